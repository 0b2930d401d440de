/*
 * Entity Framework code-first mapping for petty cash requisitions, applied when this configuration
 * is instantiated: it sets the key, caps the descriptive and audit text columns at 256 characters,
 * lets the database generate SerialNumber, adds single-column indexes for lookups, and names the
 * table with the shared prefix.
 */
using System.Data.Entity.ModelConfiguration;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.PettyCashRequisitionAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.FrontOfficeModule
{
    internal class PettyCashRequisitionEntityConfiguration : EntityTypeConfiguration<PettyCashRequisition>
    {
        public PettyCashRequisitionEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            // Physical row order follows SequentialId, not the Id key, because the clustered
            // unique index is placed on SequentialId.
            this.Property(t => t.SequentialId)
               .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy)
               .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            this.Property(x => x.PrimaryDescription)
                .HasMaxLength(256);

            this.Property(x => x.SecondaryDescription)
                .HasMaxLength(256);

            this.Property(x => x.Reference)
                .HasMaxLength(256);

            this.Property(x => x.DocumentReferenceNumber)
                .HasMaxLength(256);

            this.Property(x => x.AuthorizedBy)
                .HasMaxLength(256);

            this.Property(x => x.AuthorizationRemarks)
                .HasMaxLength(256);

            this.Property(x => x.PaidBy)
                .HasMaxLength(256);

            // The database assigns SerialNumber on insert, so Entity Framework sends no value for
            // it and reads the generated value back after saving.
            this.Property(x => x.SerialNumber)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            //NOTE: Indicates that a columns will have index, helpful for queries optimizations 
            this.Property(t => t.Status)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_PettyCashRequisition_Status")));

            // CreatedBy also has the 256-character cap set above, which keeps the column
            // indexable, since SQL Server cannot use nvarchar(max) as an index key.
            this.Property(t => t.CreatedBy)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_PettyCashRequisition_CreatedBy")));

            this.Property(t => t.CreatedDate)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_PettyCashRequisition_CreatedDate")));

            // The table name is the configured prefix plus "PettyCashRequisitions", so a prefix of
            // "fo_" yields "fo_PettyCashRequisitions".
            this.ToTable(DefaultSettings.Instance.TablePrefix + "PettyCashRequisitions");
        }
    }
}
