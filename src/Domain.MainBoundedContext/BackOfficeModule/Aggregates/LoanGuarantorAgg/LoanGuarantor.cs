/*
 * Holds only an integer serial number on top of Entity, defaulting to 0.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanGuarantorAgg
{
    public class LoanGuarantor : Entity
    {
        public int SerialNumber { get; set; }
    }
}
