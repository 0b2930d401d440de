/*
 * Holds a loan case's reference and remarks and, for each stage from appraisal through approval,
 * audit, batching, disbursement, cancellation, reversal and deferral, the acting user and remarks.
 * No code here orders the stages or checks that one is set before another. Id, CreatedBy and
 * CreatedDate, set by the example program, come from Entity.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseAgg
{
    public class LoanCase : Entity
    {
        public string OriginIdentifier { get; set; }

        public string Reference { get; set; }

        public string Remarks { get; set; }

        public string SystemAppraisalRemarks { get; set; }

        public string AppraisedBy { get; set; }

        public string AppraisalRemarks { get; set; }

        public string AppraisedAmountRemarks { get; set; }

        public string ApprovedBy { get; set; }

        public string ApprovalRemarks { get; set; }

        public string ApprovedAmountRemarks { get; set; }

        public string AuditedBy { get; set; }

        public string AuditRemarks { get; set; }

        public string BatchedBy { get; set; }

        public string DisbursementRemarks { get; set; }

        public string DisbursedBy { get; set; }

        public string CancelledBy { get; set; }

        public string CancellationRemarks { get; set; }

        public string ReversalRemarks { get; set; }

        public string ReversedBy { get; set; }

        public string DeferredBy { get; set; }

        public string DeferralRemarks { get; set; }

        public string DocumentReferenceNumber { get; set; }

        /// <summary>
        /// SerialNumber defaults to 0; nothing in this class assigns it.
        /// </summary>
        public int SerialNumber { get; set; }
    }
}
