/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.LoanProductExemptionAgg
{
    public class LoanProductExemption : Entity
    {
        public string Description { get; set; }
    }
}
