/*
 * Holds a submission's next date, a Guid data reference and an integer submission type, none of
 * them validated here.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReferenceBureauDataSubmissionAgg
{
    public class CreditReferenceBureauDataSubmission : Entity
    {
        public DateTime NextSubmissionDate { get; set; }

        public Guid DataReference { get; set; }

        public int SubmissionType { get; set; }
    }
}
