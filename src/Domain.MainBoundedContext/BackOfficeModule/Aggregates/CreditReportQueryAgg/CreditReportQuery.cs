/*
 * Holds a credit report query's identifiers and the returned report as a file: raw bytes in File
 * together with its name, title, MIME type and description.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReportQueryAgg
{
    public class CreditReportQuery : Entity
    {
        public string IdentityNumber { get; set; }

        public string ReferenceNumber { get; set; }

        public string Encoding { get; set; }

        public string TransactionId { get; set; }

        public string APICode { get; set; }

        public string FileName { get; set; }

        public string FileTitle { get; set; }

        public string FileMIMEType { get; set; }

        public string FileDescription { get; set; }

        public byte[] File { get; set; }
    }
}
