/*
 * Holds remarks and a value date; the non-nullable DateTime defaults to DateTime.MinValue when
 * unset.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.BankReconciliationDiscrepancyAgg
{
    public class BankReconciliationDiscrepancy : Entity
    {
        public string Remarks { get; set; }

        public DateTime ValueDate { get; set; }
    }
}
