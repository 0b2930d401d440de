/*
 * Records one fingerprint capture: the device, template format, application display and user
 * names, and the capturing machine's environment details, all as text.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.FingerprintAcquisitionHistoryAgg
{
    public class FingerprintAcquisitionHistory : Entity
    {
        public string DeviceName { get; set; }

        public string TemplateFormatDesc { get; set; }

        public string ApplicationDisplayName { get; set; }

        public string ApplicationUserName { get; set; }

        /// <summary>
        /// The Environment fields mirror those on LoanCaseDeduction and are plain strings with no
        /// format checks.
        /// </summary>
        public string EnvironmentUserName { get; set; }

        public string EnvironmentMachineName { get; set; }

        public string EnvironmentDomainName { get; set; }

        public string EnvironmentOSVersion { get; set; }

        public string EnvironmentMACAddress { get; set; }

        public string EnvironmentMotherboardSerialNumber { get; set; }

        public string EnvironmentProcessorId { get; set; }

        public string EnvironmentIPAddress { get; set; }
    }
}
