/*
 * Holds an identity verification result: name parts, birth and death details, registry data, an
 * error message and API identifiers. Apart from three dates, every field is text.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.IdentityVerificationQueryAgg
{
    public class IdentityVerificationQuery : Entity
    {
        public string IdentityNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string OtherName { get; set; }

        public string Surname { get; set; }

        public string Gender { get; set; }

        public string TransactionId { get; set; }

        public string Citizenship { get; set; }

        public string Clan { get; set; }

        public string Error { get; set; }

        public string EthnicGroup { get; set; }

        public string Family { get; set; }

        public string Occupation { get; set; }

        public string PlaceOfBirth { get; set; }

        public string PlaceOfLive { get; set; }

        public string PlaceOfDeath { get; set; }

        public string RegOffice { get; set; }

        public string SerialNumber { get; set; }

        public string APICode { get; set; }

        public DateTime DateOfBirth { get; set; }

        /// <summary>
        /// DateOfDeath is a non-nullable DateTime, so when no death date applies the property still
        /// holds a value, DateTime.MinValue by default, and callers have to read that as absent.
        /// </summary>
        public DateTime DateOfDeath { get; set; }

        public DateTime DateOfIssue { get; set; }
    }
}
