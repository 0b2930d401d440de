/*
 * Maps the obligatory products of a membership class. It keeps the shared key, clustered
 * SequentialId index and bounded audit columns, and stores rows under a table name that differs
 * from the entity name.
 */
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using Domain.MainBoundedContext.RegistryModule.Aggregates.MembershipClassObligatoryProductAgg;
using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
	
	
	internal class MembershipClassProductEntityConfiguration : EntityTypeConfiguration<MembershipClassObligatoryProduct>
    {
		public MembershipClassProductEntityConfiguration ()
		{
			
	this.HasKey(x => x.Id);
	//Index
			
	this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

	this.Property(x => x.CreatedBy).HasMaxLength(256);
	this.Property(x => x.ModifiedBy).HasMaxLength(256);
	            // The entity is stored in a table named CompanyAttachedProducts, so the table name
	            // and entity name diverge.
	            this.ToTable(DefaultSettings.Instance.TablePrefix + "CompanyAttachedProducts");
        }
    }
}
