/*
 * Holds a fringe benefit tax entry's description and remarks as text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeFringeBenefitTaxEntryAgg
{
    public class EmployeeFringeBenefitTaxEntry : Entity
    {
        public string Description { get; set; }

        public string Remarks { get; set; }
    }
}
