/*
 * Holds only the reason a permission is suppressed, as free text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeSuppressedPermissionAgg
{
    public class EmployeeSuppressedPermission : Entity
    {
        public string Reason { get; set; }
    }
}
