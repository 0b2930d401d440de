/*
 * Holds an alternate-channel activation request as settable properties: a bill reference,
 * rejection and verification actors with their remarks, and three payload value objects.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelActivationRequestAgg
{
    public class AlternateChannelActivationRequest : Entity
    {
        public string BillReference { get; set; }

        public string RejectedBy { get; set; }

        public string RejectionRemarks { get; set; }

        public string VerifiedBy { get; set; }

        public string VerificationRemarks { get; set; }

        /// <summary>
        /// The three payload types come from the ValueObjects namespace, and nothing here requires
        /// any of them to be set.
        /// </summary>
        public ActivationRequestPayload ActivationRequestPayload { get; set; }

        public PopulationRegisterPayload PopulationRegisterPayload { get; set; }

        public ConsumerToBusinessPayload ConsumerToBusinessPayload { get; set; }
    }
}
