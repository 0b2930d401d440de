/*
 * Holds a temporary role assignment: a Duration value object, the role name as free text, a reason
 * and remarks.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeTemporaryRoleAgg
{
    public class EmployeeTemporaryRole : Entity
    {
        public Duration Duration { get; set; }

        public string Reason { get; set; }

        public string RoleName { get; set; }

        public string Remarks { get; set; }
    }
}
