/*
 * Plain data carrier for an activation request: a transaction code, an identity number, first,
 * middle and last names, and the year of birth held as a string.
 */
namespace Domain.MainBoundedContext.ValueObjects
{
    public class ActivationRequestPayload
    {
        public string TransactionCode { get; set; }

        public string IdentityNumber { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string YearOfBirth { get; set; }
    }
}
