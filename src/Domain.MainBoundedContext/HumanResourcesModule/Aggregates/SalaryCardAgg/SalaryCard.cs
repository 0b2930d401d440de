/*
 * Holds remarks and an integer card number, which defaults to 0.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryCardAgg
{
    public class SalaryCard : Entity
    {
        public string Remarks { get; set; }

        public int CardNumber { get; set; }
    }
}
