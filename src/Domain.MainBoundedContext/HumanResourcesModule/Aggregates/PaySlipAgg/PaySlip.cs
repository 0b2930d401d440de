/*
 * Holds a payslip's remarks and an integer status that defaults to 0.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.PaySlipAgg
{
    public class PaySlip : Entity
    {
        public string Remarks { get; set; }

        public int Status { get; set; }
    }
}
