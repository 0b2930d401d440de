/*
 * Records an application user name and a set of machine environment details, from network
 * addresses to hardware identifiers, all stored as unchecked text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseDeductionAgg
{
    public class LoanCaseDeduction : Entity
    {
        public string ApplicationUserName { get; set; }

        public string EnvironmentUserName { get; set; }

        public string EnvironmentMachineName { get; set; }

        public string EnvironmentDomainName { get; set; }

        public string EnvironmentOSVersion { get; set; }

        /// <summary>
        /// MAC and IP addresses are plain strings, so no format is enforced.
        /// </summary>
        public string EnvironmentMACAddress { get; set; }

        public string EnvironmentMotherboardSerialNumber { get; set; }

        public string EnvironmentProcessorId { get; set; }

        public string EnvironmentIPAddress { get; set; }
    }
}
