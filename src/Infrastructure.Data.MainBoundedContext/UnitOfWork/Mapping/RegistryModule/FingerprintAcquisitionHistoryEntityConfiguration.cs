/*
 * Maps the fingerprint acquisition history entity for Entity Framework. The constructor sets Id as
 * the key and puts a clustered unique index on SequentialId. It caps the audit, device and
 * environment text columns at 256 characters and names the prefixed table. It takes effect only
 * after it is registered with the context's model builder.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using Domain.MainBoundedContext.RegistryModule.Aggregates.FingerprintAcquisitionHistoryAgg;
using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
	
	
	internal class FingerprintAcquisitionHistoryEntityConfiguration : EntityTypeConfiguration<FingerprintAcquisitionHistory>
    {
		public FingerprintAcquisitionHistoryEntityConfiguration ()
		{
			
	// Id stays the primary key, but the clustered unique index on SequentialId means rows are
	// stored in SequentialId order. A duplicate SequentialId is rejected by that index.
	this.HasKey(x => x.Id);
	//Index
			
	this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

	// HasMaxLength(256) makes these strings bounded columns instead of the unbounded default, so a
	// 257-character value fails on save.
	this.Property(x => x.CreatedBy).HasMaxLength(256);
	this.Property(x => x.ModifiedBy).HasMaxLength(256);
	this.Property(x => x.DeviceName).HasMaxLength(256);
	this.Property(x => x.TemplateFormatDesc).HasMaxLength(256);
	this.Property(x => x.ApplicationDisplayName).HasMaxLength(256);
	this.Property(x => x.ApplicationUserName).HasMaxLength(256);
	this.Property(x => x.EnvironmentUserName).HasMaxLength(256);
	this.Property(x => x.EnvironmentMachineName).HasMaxLength(256);
	this.Property(x => x.EnvironmentDomainName).HasMaxLength(256);
	this.Property(x => x.EnvironmentOSVersion).HasMaxLength(256);
	this.Property(x => x.EnvironmentMACAddress).HasMaxLength(256);
	this.Property(x => x.EnvironmentMotherboardSerialNumber).HasMaxLength(256);
	this.Property(x => x.EnvironmentProcessorId).HasMaxLength(256);
	this.Property(x => x.EnvironmentIPAddress).HasMaxLength(256);
	            // The prefix is read when the model is built, so a prefix of "abc_" gives
	            // abc_FingerprintAcquisitionHistories. Changing the prefix afterwards does not
	            // affect an already built model.
	            this.ToTable(DefaultSettings.Instance.TablePrefix + "FingerprintAcquisitionHistories");
        }
    }
}
