/*
 * Holds one trend row from a credit information query: a score, a month and two PPI values, all
 * stored as text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryMetroScoreTrendAgg
{
    public class CreditInformationQueryMetroScoreTrend : Entity
    {
        public string CreditScore { get; set; }

        public string Month { get; set; }

        public string PPI { get; set; }

        public string PPIRank { get; set; }
    }
}
