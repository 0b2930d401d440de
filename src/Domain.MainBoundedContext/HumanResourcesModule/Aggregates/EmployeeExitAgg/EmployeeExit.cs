/*
 * Holds an exit's reason, audit and authorization actors with remarks, and one attached file kept
 * as raw bytes with its name, title, MIME type and description; nothing here orders audit before
 * authorization.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeExitAgg
{
    public class EmployeeExit : Entity
    {
        public string Reason { get; set; }

        public string AuditedBy { get; set; }

        public string AuditRemarks { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }

        public string FileName { get; set; }

        public string FileTitle { get; set; }

        public string FileMIMEType { get; set; }

        public string FileDescription { get; set; }

        public byte[] File { get; set; }
    }
}
