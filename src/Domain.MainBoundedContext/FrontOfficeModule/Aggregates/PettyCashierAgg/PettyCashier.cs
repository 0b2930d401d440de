/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.PettyCashierAgg
{
    public class PettyCashier : Entity
    {
        public string Description { get; set; }
    }
}
