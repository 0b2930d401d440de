/*
 * Holds a corporation member's names, lineage fields, identity card numbers, an Address value
 * object, remarks and four images as raw byte arrays.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.CorporationMemberAgg
{
    public class CorporationMember : Entity
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Family { get; set; }

        public string Clan { get; set; }

        public string EthnicGroup { get; set; }

        public string IdentityCardNumber { get; set; }

        public string IdentityCardSerialNumber { get; set; }

        public Address Address { get; set; }

        public string Remarks { get; set; }

        /// <summary>
        /// Passport, signature and both card sides are byte arrays with no format or size recorded,
        /// so their encoding must be agreed outside this class.
        /// </summary>
        public byte[] Passport { get; set; }

        public byte[] Signature { get; set; }

        public byte[] IdentityCardFrontSide { get; set; }

        public byte[] IdentityCardBackSide { get; set; }
    }
}
