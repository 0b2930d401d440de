/*
 * Holds only a reference string on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeLeaveHistoryAgg
{
    public class EmployeeLeaveHistory : Entity
    {
        public string Reference { get; set; }
    }
}
