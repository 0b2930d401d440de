/*
 * Holds one mobile-to-bank request as settable text fields plus an integer serial number, with an
 * audit actor and remarks alongside.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.MobileToBankRequestAgg
{
    public class MobileToBankRequest : Entity
    {
        public string SystemTraceAuditNumber { get; set; }

        public string MSISDN { get; set; }

        public string BusinessShortCode { get; set; }

        public string InvoiceNumber { get; set; }

        public string TransID { get; set; }

        public string ThirdPartyTransID { get; set; }

        /// <summary>
        /// TransTime is kept as text, so no date parsing or time-zone handling happens in this
        /// type.
        /// </summary>
        public string TransTime { get; set; }

        public string BillRefNumber { get; set; }

        public string KYCInfo { get; set; }

        public string Remarks { get; set; }

        public string AuditedBy { get; set; }

        public string AuditRemarks { get; set; }

        public int SerialNumber { get; set; }
    }
}
