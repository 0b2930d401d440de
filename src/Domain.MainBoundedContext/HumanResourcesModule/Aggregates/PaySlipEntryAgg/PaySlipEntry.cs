/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.PaySlipEntryAgg
{
    public class PaySlipEntry : Entity
    {
        public string Description { get; set; }
    }
}
