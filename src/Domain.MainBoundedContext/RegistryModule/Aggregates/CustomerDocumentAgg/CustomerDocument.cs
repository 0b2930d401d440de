/*
 * Holds one customer document: an integer type, a document reference and the file itself as raw
 * bytes with its name, title, MIME type and description.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.CustomerDocumentAgg
{
    public class CustomerDocument : Entity
    {
        public int Type { get; set; }

        public string FileName { get; set; }

        public string FileTitle { get; set; }

        public string FileMIMEType { get; set; }

        public string FileDescription { get; set; }

        public string DocumentReference { get; set; }

        public byte[] File { get; set; }
    }
}
