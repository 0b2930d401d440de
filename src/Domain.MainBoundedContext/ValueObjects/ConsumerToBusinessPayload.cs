/*
 * Plain data carrier for a consumer-to-business notice: MSISDN, business short code, transaction
 * id and time, bill reference number and KYC text, all held as strings.
 */
namespace Domain.MainBoundedContext.ValueObjects
{
    public class ConsumerToBusinessPayload
    {
        public string MSISDN { get; set; }

        public string BusinessShortCode { get; set; }

        public string TransID { get; set; }

        public string TransTime { get; set; }

        public string BillRefNumber { get; set; }

        public string KYCInfo { get; set; }
    }
}
