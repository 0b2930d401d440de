/*
 * Configures Entity Framework 6 storage for EmployeeTemporaryRole: key, unique clustered
 * SequentialId index, prefixed table, date-only columns for the embedded Duration value, and
 * 256-character limits on reason, role name, remarks and audit names.
 */
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeTemporaryRoleAgg;
using System.Data.Entity.ModelConfiguration;
using Infrastructure.Crosscutting.Framework.Utils;



// ReSharper disable once CheckNamespace
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class EmployeeTemporaryRoleEntityConfiguration : EntityTypeConfiguration<EmployeeTemporaryRole>
    {
        public EmployeeTemporaryRoleEntityConfiguration()
        {
            //  Primary Key
            this.HasKey(x => x.Id);

            //  Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute() { IsClustered = true, IsUnique = true }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmployeeTemporaryRoles");

            // The SQL Server date type keeps no time of day, so a start or end with a time part
            // comes back at midnight after a round trip; both bounds of Duration live in this
            // table.
            this.Property(x => x.Duration.StartDate).HasColumnType("date");
            this.Property(x => x.Duration.EndDate).HasColumnType("date");
            this.Property(x => x.Reason).HasMaxLength(256);
            this.Property(x => x.RoleName).HasMaxLength(256);
            this.Property(x => x.Remarks).HasMaxLength(256);
        }
    }
}
