/*
 * Holds a salary period's value date, integer status, remarks, and audit and authorization actors
 * with their remarks; the non-nullable date defaults to DateTime.MinValue.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryPeriodAgg
{
    public class SalaryPeriod : Entity
    {
        public string AuditedBy { get; set; }

        public string AuditRemarks { get; set; }

        public string Remarks { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }

        public DateTime ValueDate { get; set; }

        public int Status { get; set; }
    }
}
