/*
 * Holds one account line from a credit information query, with every field, amounts and dates
 * included, stored as text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryEntryAgg
{
    public class CreditInformationQueryEntry : Entity
    {
        public string AccountNumber { get; set; }

        public string AccountStatusName { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Balances and amounts are strings, so sums or comparisons need parsing first, and a value
        /// such as 1,500.00 stays exactly as written.
        /// </summary>
        public string CurrentBalance { get; set; }

        public string DateOpened { get; set; }

        public string DelinquencyCode { get; set; }

        public string LastPaymentAmount { get; set; }

        public string LastPaymentDate { get; set; }

        public string LoadedAt { get; set; }

        public string ProductTypeName { get; set; }

        public string OriginalAmount { get; set; }

        public string OverdueBalance { get; set; }

        public string OverdueDate { get; set; }
    }
}
