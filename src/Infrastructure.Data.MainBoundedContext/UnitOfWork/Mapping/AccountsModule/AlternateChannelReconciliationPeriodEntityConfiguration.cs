/*
 * Maps AlternateChannelReconciliationPeriod to its prefixed table. Id is the key, SequentialId
 * gets a unique clustered index, and remarks, authorization and audit names are capped at 256
 * characters. The StartDate and EndDate of the Duration complex type are stored as date-only
 * columns in the period's own row.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

using Domain.Seedwork;
using Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelReconciliationPeriodAgg;
using System.ComponentModel.DataAnnotations.Schema;

using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
	internal class AlternateChannelReconciliationPeriodEntityConfiguration : EntityTypeConfiguration<AlternateChannelReconciliationPeriod>
	{
		public AlternateChannelReconciliationPeriodEntityConfiguration()
		{
			// Primary Key
            this.HasKey(x => x.Id);

			this.Property(t => t.SequentialId)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

			this.Property(x => x.CreatedBy)
					.HasMaxLength(256);
			this.Property(x => x.ModifiedBy)
					.HasMaxLength(256);
			// Both ends are stored as "date", so a period's bounds carry no time of day. For
			// example, an end value of 23:59 on some day reads back as midnight of that same day.
			this.Property(x => x.Duration.StartDate)
					.HasColumnType("date");
			this.Property(x => x.Duration.EndDate)
					.HasColumnType("date");
			this.Property(x => x.Remarks)
					.HasMaxLength(256);
			this.Property(x => x.AuthorizedBy)
					.HasMaxLength(256);
			this.Property(x => x.AuthorizationRemarks)
					.HasMaxLength(256);


			//Table & Column Mappings
			this.ToTable(string.Format("{0}AlternateChannelReconciliationPeriods", DefaultSettings.Instance.TablePrefix));
		}
	}
}
