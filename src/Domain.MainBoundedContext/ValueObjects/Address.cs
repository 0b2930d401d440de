/*
 * Value object with no Id that groups two address lines, street, postal code and city with email,
 * landline, mobile and internet contacts. NextOfKinHistory holds one as a property.
 */
namespace Domain.MainBoundedContext.ValueObjects
{
    public class Address
    {
        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string Street { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public string Email { get; set; }

        public string LandLine { get; set; }

        public string MobileLine { get; set; }

        public string Internet { get; set; }
    }
}
