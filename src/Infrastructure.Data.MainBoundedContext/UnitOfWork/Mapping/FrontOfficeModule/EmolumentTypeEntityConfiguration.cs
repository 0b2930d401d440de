/*
 * Configures how Entity Framework stores EmolumentType entities. It sets Id as the key, adds a
 * unique clustered index on SequentialId, limits CreatedBy, ModifiedBy and Description to 256
 * characters, and maps the entity to the prefixed EmolumentTypes table.
 */
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentTypeAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.FrontOfficeModule
{
    internal class EmolumentTypeEntityConfiguration : EntityTypeConfiguration<EmolumentType>
    {
        public EmolumentTypeEntityConfiguration()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
                .HasColumnAnnotation(IndexAnnotation.AnnotationName,
                    new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            // Properties
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            // Description has a length limit but no index or uniqueness rule, so two emolument
            // types may share the same description.
            this.Property(x => x.Description).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmolumentTypes");
        }
    }
}
