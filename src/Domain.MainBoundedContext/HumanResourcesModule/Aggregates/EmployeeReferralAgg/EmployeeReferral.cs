/*
 * Holds only remarks on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeReferralAgg
{
    public class EmployeeReferral : Entity
    {
        public string Remarks { get; set; }
    }
}
