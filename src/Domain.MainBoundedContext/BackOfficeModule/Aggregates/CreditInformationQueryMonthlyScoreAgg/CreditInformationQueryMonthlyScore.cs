/*
 * Holds only a month, as text, on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryMonthlyScoreAgg
{
    public class CreditInformationQueryMonthlyScore : Entity
    {
        public string Month { get; set; }
    }
}
