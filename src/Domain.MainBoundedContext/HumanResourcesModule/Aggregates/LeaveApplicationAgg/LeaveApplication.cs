/*
 * Holds a leave application's Duration, reason, authorizing user and recall actor with remarks;
 * nothing here checks that a recall follows authorization.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.LeaveApplicationAgg
{
    public class LeaveApplication : Entity
    {
        public Duration Duration { get; set; }

        public string Reason { get; set; }

        public string RecalledBy { get; set; }

        public string RecallRemarks { get; set; }

        public string AuthorizedBy { get; set; }
    }
}
