/*
 * Holds only remarks on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.CommissionExemptionEntryAgg
{
    public class CommissionExemptionEntry : Entity
    {
        public string Remarks { get; set; }
    }
}
