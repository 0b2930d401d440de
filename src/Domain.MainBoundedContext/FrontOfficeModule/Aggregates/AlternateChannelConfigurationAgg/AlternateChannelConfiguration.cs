/*
 * Holds a configuration's description and a type stored as a plain int with no range check.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.AlternateChannelConfigurationAgg
{
    public class AlternateChannelConfiguration : Entity
    {
        public string Description { get; set; }

        public int Type { get; set; }
    }
}
