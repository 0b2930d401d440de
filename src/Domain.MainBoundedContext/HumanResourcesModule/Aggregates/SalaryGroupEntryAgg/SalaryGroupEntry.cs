/*
 * Declares an Entity subclass that adds no members of its own.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryGroupEntryAgg
{
    public class SalaryGroupEntry : Entity
    {
    }
}
