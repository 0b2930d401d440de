/*
 * Maps AlternateChannelReconciliationDiscrepancy to its prefixed table. Id is the key and
 * SequentialId gets a unique clustered index. The audit names and the eight generic Column1 to
 * Column8 text fields are capped at 256 characters. Two separate non-unique indexes support
 * filtering by Status and by CreatedDate.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

using Domain.Seedwork;
using Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelReconciliationDiscrepancyAgg;
using System.ComponentModel.DataAnnotations.Schema;

using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
	internal class AlternateChannelReconciliationDiscrepancyEntityConfiguration : EntityTypeConfiguration<AlternateChannelReconciliationDiscrepancy>
	{
		public AlternateChannelReconciliationDiscrepancyEntityConfiguration()
		{
			// Primary Key
            this.HasKey(x => x.Id);

			this.Property(t => t.SequentialId)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

			this.Property(x => x.CreatedBy)
					.HasMaxLength(256);
			this.Property(x => x.ModifiedBy)
					.HasMaxLength(256);
			this.Property(x => x.Column1)
					.HasMaxLength(256);
			this.Property(x => x.Column2)
					.HasMaxLength(256);
			this.Property(x => x.Column3)
					.HasMaxLength(256);
			this.Property(x => x.Column4)
					.HasMaxLength(256);
			this.Property(x => x.Column5)
					.HasMaxLength(256);
			this.Property(x => x.Column6)
					.HasMaxLength(256);
			this.Property(x => x.Column7)
					.HasMaxLength(256);
			this.Property(x => x.Column8)
					.HasMaxLength(256);

			// Each IndexAttribute has its own name, so Status and CreatedDate get two
			// single-column indexes. Giving both the same name would merge them into one composite
			// index.
			this.Property(t => t.Status)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_AlternateChannelReconciliationDiscrepancy_Status")));

			this.Property(t => t.CreatedDate)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_AlternateChannelReconciliationDiscrepancy_CreatedDate")));


			//Table & Column Mappings
			this.ToTable(string.Format("{0}AlternateChannelReconciliationDiscrepancies", DefaultSettings.Instance.TablePrefix));
		}
	}
}
