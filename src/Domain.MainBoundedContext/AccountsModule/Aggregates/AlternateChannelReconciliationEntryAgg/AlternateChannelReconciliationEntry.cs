/*
 * Records one alternate-channel reconciliation entry as five text properties identifying the
 * transaction, with no validation of format or length.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelReconciliationEntryAgg
{
    public class AlternateChannelReconciliationEntry : Entity
    {
        public string PrimaryAccountNumber { get; set; }

        public string SystemTraceAuditNumber { get; set; }

        public string RetrievalReferenceNumber { get; set; }

        public string Reference { get; set; }

        public string Remarks { get; set; }
    }
}
