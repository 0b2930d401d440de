/*
 * Holds a salary head's description and a CustomerAccountType from the ValueObjects namespace.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryHeadAgg
{
    public class SalaryHead : Entity
    {
        public string Description { get; set; }

        public CustomerAccountType CustomerAccountType { get; set; }
    }
}
