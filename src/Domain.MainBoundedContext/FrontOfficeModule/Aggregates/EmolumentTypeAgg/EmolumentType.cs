/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentTypeAgg
{
    public class EmolumentType : Entity
    {
        public string Description { get; set; }
    }
}
