/*
 * Holds a batch's reference, integer batch number and status, plus audit and authorization actors
 * with remarks; nothing here ties status changes to those actors.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentBatchAgg
{
    public class EmolumentBatch : Entity
    {
        public string Reference { get; set; }

        public string AuditedBy { get; set; }

        public string AuditRemarks { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }

        public int BatchNumber { get; set; }

        public int Status { get; set; }
    }
}
