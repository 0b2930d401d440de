/*
 * Holds a delinquency status query's identity number, transaction id, API code and summary, all as
 * text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.DelinquencyStatusQueryAgg
{
    public class DelinquencyStatusQuery : Entity
    {
        public string IdentityNumber { get; set; }

        public string TransactionId { get; set; }

        public string APICode { get; set; }

        public string DelinquencySummary { get; set; }
    }
}
