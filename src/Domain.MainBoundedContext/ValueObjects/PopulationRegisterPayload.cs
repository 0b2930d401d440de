/*
 * Carries a population register record's identity data: ID and serial numbers, gender, three name
 * parts, and birth, death, issue and expiry dates. Its property names match those of
 * PopulationRegisterQuery.
 */
using System;

namespace Domain.MainBoundedContext.ValueObjects
{
    public class PopulationRegisterPayload
    {
        public string IDNumber { get; set; }

        public string SerialNumber { get; set; }

        public string Gender { get; set; }

        public string FirstName { get; set; }

        public string OtherName { get; set; }

        public string Surname { get; set; }

        public DateTime DateOfBirth { get; set; }

        public DateTime DateOfDeath { get; set; }

        public DateTime DateOfIssue { get; set; }

        public DateTime DateOfExpiry { get; set; }
    }
}
