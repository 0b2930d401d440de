/*
 * Maps AlternateChannelTypeCommission to its prefixed table. Id is the key, SequentialId gets a
 * unique clustered index, the audit names are capped at 256 characters, and AlternateChannelType
 * gets a named non-unique index.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

using Domain.Seedwork;
using Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelTypeCommissionAgg;
using System.ComponentModel.DataAnnotations.Schema;

using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
	internal class AlternateChannelTypeCommissionEntityConfiguration : EntityTypeConfiguration<AlternateChannelTypeCommission>
	{
		public AlternateChannelTypeCommissionEntityConfiguration()
		{
			// Primary Key
            this.HasKey(x => x.Id);

			this.Property(t => t.SequentialId)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

			this.Property(x => x.CreatedBy)
					.HasMaxLength(256);
			this.Property(x => x.ModifiedBy)
					.HasMaxLength(256);

			// The index is not unique, so several commission rows may share one channel type; it
			// only speeds up lookups by type.
			this.Property(t => t.AlternateChannelType)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_AlternateChannelTypeCommission_AlternateChannelType")));


			//Table & Column Mappings
			this.ToTable(string.Format("{0}AlternateChannelTypeCommissions", DefaultSettings.Instance.TablePrefix));
		}
	}
}
