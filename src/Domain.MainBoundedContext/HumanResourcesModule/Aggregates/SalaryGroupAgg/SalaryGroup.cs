/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryGroupAgg
{
    public class SalaryGroup : Entity
    {
        public string Description { get; set; }
    }
}
