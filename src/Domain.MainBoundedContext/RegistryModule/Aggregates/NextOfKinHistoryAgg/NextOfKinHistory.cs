/*
 * Records a next-of-kin snapshot: first and last name, identity card number, an Address value,
 * birth and vital-status dates, and remarks. It also stores who wrote the record and where from:
 * the application user name and environment details such as user, machine, domain, OS version, MAC
 * address, motherboard serial, processor id and IP address. Both dates are non-nullable, so an
 * unset one reads as DateTime.MinValue.
 */
using System;
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.NextOfKinHistoryAgg
{
    public class NextOfKinHistory : Entity
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string IdentityCardNumber { get; set; }

        public Address Address { get; set; }

        public DateTime BirthDate { get; set; }

        public DateTime VitalStatusDate { get; set; }

        public string Remarks { get; set; }

        public string ApplicationUserName { get; set; }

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
