/*
 * Holds a loan aging spool's reference and cut-off date, the date being non-nullable.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanAgingSpoolAgg
{
    public class LoanAgingSpool : Entity
    {
        public string Reference { get; set; }

        public DateTime CutOffDate { get; set; }
    }
}
