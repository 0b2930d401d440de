/*
 * Holds only a description on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.DataAttachmentRemarkAgg
{
    public class DataAttachmentRemark : Entity
    {
        public string Description { get; set; }
    }
}
