/*
 * Holds a service enquiry's transaction code, remarks and the users who fulfilled and utilized it,
 * all as unchecked text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelServiceEnquiryAgg
{
    public class AlternateChannelServiceEnquiry : Entity
    {
        public string TransactionCode { get; set; }

        public string Remarks { get; set; }

        public string FulFilledBy { get; set; }

        public string UtilizedBy { get; set; }
    }
}
