/*
 * Holds a requisition's descriptions, references, authorization and payment actors, plus an
 * integer serial number and status; nothing here enforces that authorization precedes payment.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.PettyCashRequisitionAgg
{
    public class PettyCashRequisition : Entity
    {
        public string PrimaryDescription { get; set; }

        public string SecondaryDescription { get; set; }

        public string Reference { get; set; }

        public string DocumentReferenceNumber { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }

        public string PaidBy { get; set; }

        /// <summary>
        /// SerialNumber and Status both default to 0 until set.
        /// </summary>
        public int SerialNumber { get; set; }

        public int Status { get; set; }
    }
}
