/*
 * Maps the entry entity onto its own prefixed table for Entity Framework code-first. The
 * constructor declares the Id key, a unique clustered index on SequentialId, 256-character limits
 * on every listed text column, and the table name. These settings apply only once an instance is
 * registered with the model builder. They reach the schema through database creation or
 * migrations.
 */
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryEntryAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    internal class CreditInformationQueryEntryEntityConfiguration : EntityTypeConfiguration<CreditInformationQueryEntry>
    {
        public CreditInformationQueryEntryEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Properties
            this.Property(x => x.AccountNumber).HasMaxLength(256);
            this.Property(x => x.AccountStatusName).HasMaxLength(256);
            this.Property(x => x.CurrencyCode).HasMaxLength(256);
            // HasMaxLength compiles only for string and binary properties, so balances, amounts
            // and dates here are stored as text of up to 256 characters. Turning one into a number
            // or date type means replacing its line.
            this.Property(x => x.CurrentBalance).HasMaxLength(256);
            this.Property(x => x.DateOpened).HasMaxLength(256);
            this.Property(x => x.DelinquencyCode).HasMaxLength(256);
            this.Property(x => x.LastPaymentAmount).HasMaxLength(256);
            this.Property(x => x.LastPaymentDate).HasMaxLength(256);
            this.Property(x => x.LoadedAt).HasMaxLength(256);
            this.Property(x => x.ProductTypeName).HasMaxLength(256);
            this.Property(x => x.OriginalAmount).HasMaxLength(256);
            this.Property(x => x.OverdueBalance).HasMaxLength(256);
            this.Property(x => x.OverdueDate).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable(DefaultSettings.Instance.TablePrefix + "CreditInformationQueryEntries");
        }
    }
}
