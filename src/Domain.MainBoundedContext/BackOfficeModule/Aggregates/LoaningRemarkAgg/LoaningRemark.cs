/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoaningRemarkAgg
{
    public class LoaningRemark : Entity
    {
        public string Description { get; set; }
    }
}
