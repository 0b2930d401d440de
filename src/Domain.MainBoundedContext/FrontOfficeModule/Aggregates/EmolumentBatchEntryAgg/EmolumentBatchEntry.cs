/*
 * Holds one batch entry's beneficiary, reference, autowire account number and integer status, with
 * no validation.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentBatchEntryAgg
{
    public class EmolumentBatchEntry : Entity
    {
        public string Beneficiary { get; set; }

        public string Reference { get; set; }

        public string AutowireAccountNumber { get; set; }

        public int Status { get; set; }
    }
}
