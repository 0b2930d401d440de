/*
 * Registry entity that adds only a free-text Remarks string to the identity and audit fields it
 * inherits from Entity.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.LoanProductExemptionEntryAgg
{
    public class LoanProductExemptionEntry : Entity
    {
        public string Remarks { get; set; }
    }
}
