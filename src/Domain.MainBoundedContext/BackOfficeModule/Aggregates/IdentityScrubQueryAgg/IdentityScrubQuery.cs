/*
 * Holds the personal and employment details returned by an identity scrub query, as text fields
 * plus two dates.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.IdentityScrubQueryAgg
{
    public class IdentityScrubQuery : Entity
    {
        public string IdentityNumber { get; set; }

        public string FullName { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Gender { get; set; }

        public string EmploymentName { get; set; }

        public string PostalAddress { get; set; }

        public string PhysicalAddress { get; set; }

        public string TransactionId { get; set; }

        public string APICode { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so a missing birth or employment date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        public DateTime EmploymentDate { get; set; }
    }
}
