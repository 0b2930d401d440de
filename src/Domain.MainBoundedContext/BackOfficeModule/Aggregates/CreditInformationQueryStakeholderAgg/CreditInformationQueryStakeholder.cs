/*
 * Holds a stakeholder's identity number, identity type and stakeholder type from a credit
 * information query, all as text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryStakeholderAgg
{
    public class CreditInformationQueryStakeholder : Entity
    {
        public string IdentityNumber { get; set; }

        public string IdentityType { get; set; }

        public string StakeholderType { get; set; }
    }
}
