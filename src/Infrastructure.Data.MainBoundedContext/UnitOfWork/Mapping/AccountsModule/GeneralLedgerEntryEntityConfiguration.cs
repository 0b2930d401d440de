/*
 * Maps GeneralLedgerEntry to its prefixed table for Entity Framework 6. Id is the primary key and
 * SequentialId gets a clustered unique index, as in the other accounts mappings here;
 * descriptions, reference and audit names are capped at 256 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerEntryAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
    internal class GeneralLedgerEntryEntityConfiguration : EntityTypeConfiguration<GeneralLedgerEntry>
    {
        public GeneralLedgerEntryEntityConfiguration()
        {
            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId)
                .HasColumnAnnotation("Index", new IndexAnnotation(new[] { new IndexAttribute() { IsClustered = true, IsUnique = true } }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            this.Property(x => x.PrimaryDescription).HasMaxLength(256);
            this.Property(x => x.SecondaryDescription).HasMaxLength(256);
            this.Property(x => x.Reference).HasMaxLength(256);
            // ValueDate is stored as a SQL date, so any time of day is dropped on save; 14:30 on a
            // given day reads back as midnight of that day.
            this.Property(x => x.ValueDate).HasColumnType("date");
            // For example, a prefix of acc_ yields acc_GeneralLedgerEntries.
            this.ToTable(string.Format("{0}GeneralLedgerEntries", DefaultSettings.Instance.TablePrefix));
        }
    }
}
