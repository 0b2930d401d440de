/*
 * Describes a reconciliation period by a Duration value object plus remarks and who authorized it,
 * with no checks of its own.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelReconciliationPeriodAgg
{
    public class AlternateChannelReconciliationPeriod : Entity
    {
        public Duration Duration { get; set; }

        public string Remarks { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }
    }
}
