/*
 * Entity Framework 6 mapping for AlternateChannelMessageTypeIndicator. Besides the usual key, the
 * unique clustered SequentialId index and 256-character text limits, it adds a non-unique index
 * named IX_AlternateChannelMessageTypeIndicator_AlternateChannelType. That index serves lookups by
 * channel type. Giving another property the same index name would make Entity Framework merge both
 * into one composite index.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AlternateChannelsModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.AlternateChannelMessageTypeIndicatorAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class AlternateChannelMessageTypeIndicatorEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.AlternateChannelMessageTypeIndicatorAgg.AlternateChannelMessageTypeIndicator>
    {
        public AlternateChannelMessageTypeIndicatorEntityConfiguration()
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

            // MessageTypeIndicator and Description are both limited to 256 characters; many rows
            // may share a channel type, since its index is not unique.
            this.Property(x => x.MessageTypeIndicator)
                .HasMaxLength(256);

            this.Property(x => x.Description)
                .HasMaxLength(256);

            // Indexes:
            this.Property(t => t.AlternateChannelType).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute("IX_AlternateChannelMessageTypeIndicator_AlternateChannelType")));

            // Table & Column Mapping
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}AlternateChannelMessageTypeIndicators");
        }
    }
}
