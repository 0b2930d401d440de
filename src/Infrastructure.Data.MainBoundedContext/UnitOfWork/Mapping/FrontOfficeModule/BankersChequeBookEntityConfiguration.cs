/*
 * Configures how Entity Framework stores BankersChequeBook entities. It sets Id as the key and a
 * unique clustered index on SequentialId, limits the audit names and Remarks to 256 characters,
 * and maps the entity to a table whose name starts with the configured prefix.
 */
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.BankersChequeBookAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.FrontOfficeModule
{
    internal class BankersChequeBookEntityConfiguration : EntityTypeConfiguration<BankersChequeBook>
    {
        /// <summary>
        /// The table name is built from DefaultSettings.Instance.TablePrefix when this constructor
        /// runs. A prefix of "fo_" would give fo_BankersChequeBooks.
        /// </summary>
        public BankersChequeBookEntityConfiguration()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
                .HasColumnAnnotation(IndexAnnotation.AnnotationName,
                    new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            // Properties
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            // A Remarks value longer than 256 characters is rejected when saved, not cut short.
            // Allowing longer text needs a schema change as well as a change here.
            this.Property(x => x.Remarks).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}BankersChequeBooks");
        }
    }
}
