/*
 * Stores one population register lookup. It holds the identity and serial numbers queried, the
 * person details returned (names, gender, Pin, citizenship, family, clan, ethnic group,
 * occupation, places, registration office and four dates), and photo, passport photo, signature
 * and fingerprint as raw byte arrays. It also keeps authorization details and an integer Status.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.PopulationRegisterQueryAgg
{
    public class PopulationRegisterQuery : Entity
    {
        public string IdentityNumber { get; set; }

        public string IdentitySerialNumber { get; set; }

        /// <summary>
        /// IDNumber through Surname, together with the four dates below, share their names with
        /// PopulationRegisterPayload's properties and are kept apart from IdentityNumber and
        /// IdentitySerialNumber above.
        /// </summary>
        public string IDNumber { get; set; }

        public string SerialNumber { get; set; }

        public string Gender { get; set; }

        public string FirstName { get; set; }

        public string OtherName { get; set; }

        public string Surname { get; set; }

        public string Pin { get; set; }

        public string Citizenship { get; set; }

        public string Family { get; set; }

        public string Clan { get; set; }

        public string EthnicGroup { get; set; }

        public string Occupation { get; set; }

        public string PlaceOfBirth { get; set; }

        public string PlaceOfDeath { get; set; }

        public string PlaceOfLive { get; set; }

        public string RegOffice { get; set; }

        public string Remarks { get; set; }

        public string AuthorizedBy { get; set; }

        public string AuthorizationRemarks { get; set; }

        /// <summary>
        /// These DateTime fields are non-nullable, so a date never set, such as a death date for a
        /// living person, reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateOfBirth { get; set; }

        public DateTime DateOfDeath { get; set; }

        public DateTime DateOfIssue { get; set; }

        public DateTime DateOfExpiry { get; set; }

        public byte[] Photo { get; set; }

        public byte[] PhotoFromPassport { get; set; }

        public byte[] Signature { get; set; }

        public byte[] Fingerprint { get; set; }

        public int Status { get; set; }
    }
}
