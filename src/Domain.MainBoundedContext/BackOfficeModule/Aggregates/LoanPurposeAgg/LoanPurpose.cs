/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanPurposeAgg
{
    public class LoanPurpose : Entity
    {
        public string Description { get; set; }
    }
}
