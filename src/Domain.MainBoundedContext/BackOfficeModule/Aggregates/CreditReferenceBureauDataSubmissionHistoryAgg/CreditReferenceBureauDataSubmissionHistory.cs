/*
 * Records a submission's third-party transaction id, API code with its description, trace audit
 * number and callback status, all as plain text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReferenceBureauDataSubmissionHistoryAgg
{
    public class CreditReferenceBureauDataSubmissionHistory : Entity
    {
        public string ThirdPartyTransactionId { get; set; }

        public string ThirdPartyAPICode { get; set; }

        public string ThirdPartyAPICodeDescription { get; set; }

        public string SystemTraceAuditNumber { get; set; }

        public string CallbackStatus { get; set; }
    }
}
