/*
 * Maps submission history rows with the shared key, clustered SequentialId index and 256-character
 * caps on the third-party and callback text fields. It adds two separate non-unique indexes, so
 * history can be looked up by trace audit number or by third-party transaction id.
 */
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReferenceBureauDataSubmissionHistoryAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    internal class CreditReferenceBureauDataSubmissionHistoryEntityConfiguration : EntityTypeConfiguration<CreditReferenceBureauDataSubmissionHistory>
    {
        public CreditReferenceBureauDataSubmissionHistoryEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(x => x.SequentialId).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Properties
            this.Property(x => x.ThirdPartyTransactionId).HasMaxLength(256);
            this.Property(x => x.ThirdPartyAPICode).HasMaxLength(256);
            this.Property(x => x.ThirdPartyAPICodeDescription).HasMaxLength(256);
            // The 256 cap also matters for the index below, since an unbounded text column cannot
            // serve as an index key.
            this.Property(x => x.SystemTraceAuditNumber).HasMaxLength(256);
            this.Property(x => x.CallbackStatus).HasMaxLength(256);

            // Each index gets its own name, so the two are built as single-column indexes; giving
            // both the same name would merge them into one composite index. Neither is unique, so
            // repeated trace numbers or transaction ids are allowed.
            this.Property(t => t.SystemTraceAuditNumber).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_CreditReferenceBureauDataSubmissionHistory_SystemTraceAuditNumber")));
            this.Property(t => t.ThirdPartyTransactionId).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_CreditReferenceBureauDataSubmissionHistory_ThirdPartyTransactionId")));

            // Table & Column Mappings
            this.ToTable(DefaultSettings.Instance.TablePrefix + "CreditReferenceBureauDataSubmissionHistories");
        }
    }
}
