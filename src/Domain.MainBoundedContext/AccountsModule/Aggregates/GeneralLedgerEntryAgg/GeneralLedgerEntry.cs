/*
 * Holds a ledger entry's two descriptions, reference and value date; the example program saves and
 * reloads this type by Id.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerEntryAgg
{
    public class GeneralLedgerEntry : Entity
    {
        public string PrimaryDescription { get; set; }

        public string SecondaryDescription { get; set; }

        public string Reference { get; set; }

        public DateTime ValueDate { get; set; }
    }
}
