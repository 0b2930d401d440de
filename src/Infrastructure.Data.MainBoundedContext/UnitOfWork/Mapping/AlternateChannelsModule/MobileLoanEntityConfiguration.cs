/*
 * Entity Framework 6 mapping for MobileLoan. It sets Id as the key, puts a unique clustered index
 * on SequentialId and caps Description and the two audit name columns at 256 characters. The table
 * is MobileLoans after the configured prefix.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AlternateChannelsModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.MobileLoanAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class MobileLoanEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<MobileLoan>
    {
        public MobileLoanEntityConfiguration()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

            // Description is configured before the audit columns here, but the order of these
            // Property calls does not change the resulting model.
            this.Property(x => x.Description)
                .HasMaxLength(256);

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // Table & Column Mapping
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}MobileLoans");
        }
    }
}
