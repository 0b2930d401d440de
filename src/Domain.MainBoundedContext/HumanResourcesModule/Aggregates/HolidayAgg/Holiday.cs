/*
 * Holds a holiday's description and its Duration value object, with no overlap checks here.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.HolidayAgg
{
    public class Holiday : Entity
    {
        public string Description { get; set; }

        public Duration Duration { get; set; }
    }
}
