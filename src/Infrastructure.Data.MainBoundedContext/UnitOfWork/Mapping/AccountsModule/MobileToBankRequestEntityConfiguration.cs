/*
 * Maps MobileToBankRequest for Entity Framework 6. Besides the key, the clustered SequentialId
 * index and the prefixed table name shared with the other accounts mappings, it sizes the
 * transaction text fields and lets the database number SerialNumber. It also indexes TransID for
 * lookup and SystemTraceAuditNumber for uniqueness.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Domain.MainBoundedContext.AccountsModule.Aggregates.MobileToBankRequestAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
    internal class MobileToBankRequestEntityConfiguration : EntityTypeConfiguration<MobileToBankRequest>
    {
        public MobileToBankRequestEntityConfiguration()
        {
            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId)
                .HasColumnAnnotation("Index", new IndexAnnotation(new[] { new IndexAttribute() { IsClustered = true, IsUnique = true } }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            this.Property(x => x.SystemTraceAuditNumber).HasMaxLength(256);
            this.Property(x => x.MSISDN).HasMaxLength(256);
            this.Property(x => x.BusinessShortCode).HasMaxLength(256);
            this.Property(x => x.InvoiceNumber).HasMaxLength(256);
            this.Property(x => x.TransID).HasMaxLength(256);
            this.Property(x => x.ThirdPartyTransID).HasMaxLength(256);
            this.Property(x => x.TransTime).HasMaxLength(256);
            this.Property(x => x.BillRefNumber).HasMaxLength(256);
            // KYCInfo alone is allowed 1024 characters; every other capped column in this mapping
            // is held to 256.
            this.Property(x => x.KYCInfo).HasMaxLength(1024);
            this.Property(x => x.Remarks).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            this.Property(x => x.AuditedBy).HasMaxLength(256);
            this.Property(x => x.AuditRemarks).HasMaxLength(256);
            // Identity means the database assigns SerialNumber on insert and Entity Framework
            // reads it back, so any value set before saving is not what gets stored.
            this.Property(x => x.SerialNumber).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The bounded length set above lets this string column be an index key, which an
            // nvarchar(max) column cannot be. This index is non-unique, so repeated TransID values
            // are allowed.
            this.Property(t => t.TransID)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_MobileToBankRequest_TransID")));
            // Because this index is unique, saving a second row with an existing
            // SystemTraceAuditNumber fails in the database.
            this.Property(t => t.SystemTraceAuditNumber)
                .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_MobileToBankRequest_SystemTraceAuditNumber") { IsUnique = true }));
            this.ToTable(string.Format("{0}MobileToBankRequests", DefaultSettings.Instance.TablePrefix));
        }
    }
}
