/*
 * Entity Framework 6 mapping for LoaningRemark. It sets Id as the key, puts a unique clustered
 * index on SequentialId and caps CreatedBy, ModifiedBy and Description at 256 characters. The
 * table is LoaningRemarks after the configured prefix.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoaningRemarkAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class LoaningRemarkEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LoaningRemark>
    {
        public LoaningRemarkEntityConfiguration()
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

            // Description is limited to 256 characters, so a remark longer than that cannot be
            // stored.
            this.Property(x => x.Description)
                .HasMaxLength(256);

            // Table & Column Mapping
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}LoaningRemarks");
        }
    }
}
