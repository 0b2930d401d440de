/*
 * Declares an Entity subclass that adds no members of its own.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanAgingSpoolEntryAgg
{
    public class LoanAgingSpoolEntry : Entity
    {
    }
}
