/*
 * Entity Framework 6 mapping for TemporaryAccessControlRole. It sets Id as the key and puts a
 * unique clustered index on SequentialId. It caps CreatedBy, ModifiedBy and RoleName at 256
 * characters and places the rows in the prefixed TemporaryAccessControlRoles table.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AdministrationModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.AdministrationModule.Aggregates.TemporaryAccessControlRoleAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class TemporaryAccessControlRoleEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TemporaryAccessControlRole>
    {
        public TemporaryAccessControlRoleEntityConfiguration()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // RoleName is bounded like the audit columns, so a role name over 256 characters
            // cannot be saved here.
            this.Property(x => x.RoleName)
                .HasMaxLength(256);

            // Table & Column Mapping
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}TemporaryAccessControlRoles");
        }
    }
}
