/*
 * Holds a temporary access grant's Duration value object, reason and remarks, with no checks on
 * the duration here.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.AdministrationModule.Aggregates.TemporaryAccessControlAgg
{
    public class TemporaryAccessControl : Entity
    {
        public Duration Duration { get; set; }

        public string Reason { get; set; }

        public string Remarks { get; set; }
    }
}
