/*
 * Holds a general ledger's remarks plus audit and authorization actors with their remarks, all as
 * settable text with no workflow checks.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerAgg
{
    public class GeneralLedger : Entity
    {
        public string Remarks { get; set; }

        public string AuditedBy { get; set; }

        public string AuditRemarks { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }
    }
}
