/*
 * Holds a transfer batch entry's primary and secondary descriptions and a reference, as settable
 * text without validation.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.InterAccountTransferBatchEntryAgg
{
    public class InterAccountTransferBatchEntry : Entity
    {
        public string PrimaryDescription { get; set; }

        public string SecondaryDescription { get; set; }

        public string Reference { get; set; }
    }
}
