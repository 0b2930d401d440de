/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.CommissionExemptionAgg
{
    public class CommissionExemption : Entity
    {
        public string Description { get; set; }
    }
}
