/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.MobileLoanAgg
{
    public class MobileLoan : Entity
    {
        public string Description { get; set; }
    }
}
