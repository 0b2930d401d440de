/*
 * Configures how Entity Framework stores EmolumentBatch entities. Besides the key, the
 * SequentialId index and 256-character limits on the reference, audit and authorization text, it
 * makes BatchNumber a database-generated identity and adds a named non-unique index on Status.
 */
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentBatchAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.FrontOfficeModule
{
    internal class EmolumentBatchEntityConfiguration : EntityTypeConfiguration<EmolumentBatch>
    {
        public EmolumentBatchEntityConfiguration()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
                .HasColumnAnnotation(IndexAnnotation.AnnotationName,
                    new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            // Properties
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            this.Property(x => x.Reference).HasMaxLength(256);
            // The audit and authorization fields, both names and remarks, share the 256-character
            // limit. Longer input fails on save.
            this.Property(x => x.AuditedBy).HasMaxLength(256);
            this.Property(x => x.AuditRemarks).HasMaxLength(256);
            this.Property(x => x.AuthorizedBy).HasMaxLength(256);
            this.Property(x => x.AuthorizationRemarks).HasMaxLength(256);

            // The database assigns BatchNumber on insert, and EF reads the new value back into the
            // entity afterwards. Any BatchNumber set in code before the insert is not sent.
            this.Property(x => x.BatchNumber)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The named index on Status is neither unique nor clustered, so many batches can share
            // a status. It helps queries that filter batches by status.
            this.Property(t => t.Status).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                    new IndexAnnotation(new IndexAttribute("IX_EmolumentBatch_Status")));

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmolumentBatches");
        }
    }
}
