/*
 * Entity Framework 6 mapping for TemporaryAccessControl. It sets the key, the unique clustered
 * SequentialId index and the 256-character limits on text columns. It also stores the two dates of
 * the Duration value as date-only columns of the same table, under the prefixed table name.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AdministrationModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.AdministrationModule.Aggregates.TemporaryAccessControlAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class TemporaryAccessControlEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TemporaryAccessControl>
    {
        public TemporaryAccessControlEntityConfiguration()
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

            // Duration's members become columns of this table, named Duration_StartDate and
            // Duration_EndDate by default. The date type keeps only the day, so a start at 14:30
            // reads back as midnight of that day.
            this.Property(x => x.Duration.StartDate).HasColumnType("date");
            this.Property(x => x.Duration.EndDate).HasColumnType("date");
            
            // Reason and Remarks share the 256-character cap used for the audit name columns.
            this.Property(x => x.Reason)
                .HasMaxLength(256);

            this.Property(x => x.Remarks)
                .HasMaxLength(256);

            // Table & Column Mapping
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}TemporaryAccessControls");
        }
    }
}
