/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.FixedDepositTypeAgg
{
    public class FixedDepositType : Entity
    {
        public string Description { get; set; }
    }
}
