/*
 * Maps next-of-kin history records. It sets the usual key and clustered unique SequentialId index,
 * bounds personal, address, audit and environment text columns to 256 characters, and stores two
 * dates as date-only columns, all in the NextOfKinHistoryRegister table. Address members are
 * configured through the navigation expression, so their limits land on columns of this same
 * table.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using Domain.MainBoundedContext.RegistryModule.Aggregates.NextOfKinHistoryAgg;
using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
	
	
	internal class NextOfKinHistoryEntityConfiguration : EntityTypeConfiguration<NextOfKinHistory>
    {
		public NextOfKinHistoryEntityConfiguration()
		{
			
	this.HasKey(x => x.Id);
	//Index
			
	this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

	this.Property(x => x.CreatedBy).HasMaxLength(256);
	this.Property(x => x.ModifiedBy).HasMaxLength(256);
	this.Property(x => x.FirstName).HasMaxLength(256);
	this.Property(x => x.LastName).HasMaxLength(256);
	this.Property(x => x.IdentityCardNumber).HasMaxLength(256);
	// These nested expressions configure members of the Address complex type. Its columns live in
	// this entity's table, and each is limited separately to 256 characters.
	this.Property(x => x.Address.AddressLine1).HasMaxLength(256);
	this.Property(x => x.Address.AddressLine2).HasMaxLength(256);
	this.Property(x => x.Address.Street).HasMaxLength(256);
	this.Property(x => x.Address.PostalCode).HasMaxLength(256);
	this.Property(x => x.Address.City).HasMaxLength(256);
	this.Property(x => x.Address.Email).HasMaxLength(256);
	this.Property(x => x.Address.LandLine).HasMaxLength(256);
	this.Property(x => x.Address.MobileLine).HasMaxLength(256);
	this.Property(x => x.Address.Internet).HasMaxLength(256);
	// HasColumnType("date") stores only the calendar day. A value of 14:30 on some day is read
	// back as midnight of that day, so callers must not rely on the time part.
	this.Property(x => x.BirthDate).HasColumnType("date");
	this.Property(x => x.VitalStatusDate).HasColumnType("date");
	this.Property(x => x.Remarks).HasMaxLength(256);
	// These application and environment fields record where a change was made. Each is bounded to
	// 256 characters, like the audit fields.
	this.Property(x => x.ApplicationUserName).HasMaxLength(256);
	this.Property(x => x.EnvironmentUserName).HasMaxLength(256);
	this.Property(x => x.EnvironmentMachineName).HasMaxLength(256);
	this.Property(x => x.EnvironmentDomainName).HasMaxLength(256);
	this.Property(x => x.EnvironmentOSVersion).HasMaxLength(256);
	this.Property(x => x.EnvironmentMACAddress).HasMaxLength(256);
	this.Property(x => x.EnvironmentMotherboardSerialNumber).HasMaxLength(256);
	this.Property(x => x.EnvironmentProcessorId).HasMaxLength(256);
	this.Property(x => x.EnvironmentIPAddress).HasMaxLength(256);
	            // Unlike most sibling tables, this name ends in Register rather than a plural of
	            // the entity name. The prefix is applied once, when the model is built.
	            this.ToTable(DefaultSettings.Instance.TablePrefix + "NextOfKinHistoryRegister");
        }
    }
}
