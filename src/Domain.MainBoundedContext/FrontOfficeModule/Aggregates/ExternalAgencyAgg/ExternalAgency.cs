/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.ExternalAgencyAgg
{
    public class ExternalAgency : Entity
    {
        public string Description { get; set; }
    }
}
