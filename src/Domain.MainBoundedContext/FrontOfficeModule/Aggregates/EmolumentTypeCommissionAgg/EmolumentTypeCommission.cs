/*
 * Declares an Entity subclass that adds no members of its own.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentTypeCommissionAgg
{
    public class EmolumentTypeCommission : Entity
    {
    }
}
