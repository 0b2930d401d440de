/*
 * Holds a disciplinary case's remarks and one attached file: raw bytes in File with its name,
 * title, MIME type and description.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeDisciplinaryCaseAgg
{
    public class EmployeeDisciplinaryCase : Entity
    {
        public string FileName { get; set; }

        public string FileTitle { get; set; }

        public string FileMIMEType { get; set; }

        public string FileDescription { get; set; }

        public byte[] File { get; set; }

        public string Remarks { get; set; }
    }
}
