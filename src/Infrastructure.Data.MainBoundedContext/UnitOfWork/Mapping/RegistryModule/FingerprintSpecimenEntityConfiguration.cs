/*
 * Maps fingerprint specimens: key, clustered unique SequentialId index, bounded text columns, and
 * a secondary index on FingerDigit. Together these let the specimens of one digit be found without
 * a full table scan.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using Domain.MainBoundedContext.RegistryModule.Aggregates.FingerprintSpecimenAgg;
using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
	
	
	internal class FingerprintSpecimenEntityConfiguration : EntityTypeConfiguration<FingerprintSpecimen>
    {
		public FingerprintSpecimenEntityConfiguration()
		{
			
	this.HasKey(x => x.Id);
	//Index
			
	this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

	this.Property(x => x.MinutiaeTemplateFormatDesc).HasMaxLength(256);
	this.Property(x => x.Remarks).HasMaxLength(256);
	this.Property(x => x.ModifiedBy).HasMaxLength(256);
	this.Property(x => x.CreatedBy).HasMaxLength(256);
	// This is a named, non-unique, non-clustered index. Many specimens may share the same
	// FingerDigit, and the name must stay unique within the database.
	this.Property(t => t.FingerDigit).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_FingerprintSpecimen_FingerDigit")));
	            this.ToTable(DefaultSettings.Instance.TablePrefix + "FingerprintSpecimens");
        }
    }
}
