/*
 * Declares an entity with no members beyond those Entity gives it.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryCardEntryAgg
{
    public class SalaryCardEntry : Entity
    {
    }
}
