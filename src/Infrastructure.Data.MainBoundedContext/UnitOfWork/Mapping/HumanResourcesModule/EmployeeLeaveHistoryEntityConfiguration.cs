/*
 * Configures Entity Framework 6 storage for EmployeeLeaveHistory: key, unique clustered index on
 * SequentialId, a prefixed table and 256-character audit columns.
 */
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeLeaveHistoryAgg;
using System.Data.Entity.ModelConfiguration;
using Infrastructure.Crosscutting.Framework.Utils;



// ReSharper disable once CheckNamespace
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class EmployeeLeaveHistoryEntityConfiguration : EntityTypeConfiguration<EmployeeLeaveHistory>
    {
        /// <summary>
        /// The unique index means two rows with the same SequentialId are refused by the database
        /// on insert.
        /// </summary>
        public EmployeeLeaveHistoryEntityConfiguration()
        {
            //  Primary Key
            this.HasKey(x => x.Id);

            //  Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute() { IsClustered = true, IsUnique = true }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmployeeLeaveHistories");

            // Reference is limited to 256 characters; longer text fails validation on save.
            this.Property(x => x.Reference).HasMaxLength(256);
        }
    }
}
