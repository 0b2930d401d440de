/*
 * Holds a guarantor's account number and identity number from a credit information query as text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryGuarantorAgg
{
    public class CreditInformationQueryGuarantor : Entity
    {
        public string AccountNumber { get; set; }

        public string IdentityNumber { get; set; }
    }
}
