/*
 * Sets how DelinquencyStatusQuery rows are stored: the key on Id, a clustered unique index on
 * SequentialId, length caps on its text columns and a prefixed table name.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.DelinquencyStatusQueryAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
	internal class DelinquencyStatusQueryEntityConfiguration : EntityTypeConfiguration<DelinquencyStatusQuery>
	{
		public DelinquencyStatusQueryEntityConfiguration()
		{
			this.HasKey(x => x.Id);
			this.Property(t => t.SequentialId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));
			this.Property(x => x.CreatedBy).HasMaxLength(256);
			this.Property(x => x.ModifiedBy).HasMaxLength(256);
			this.Property(x => x.IdentityNumber).HasMaxLength(256);
			this.Property(x => x.TransactionId).HasMaxLength(256);
			this.Property(x => x.APICode).HasMaxLength(256);
			// The summary gets 1024 characters, four times the 256 cap of the other text columns,
			// and a longer value fails when saved rather than being stored.
			this.Property(x => x.DelinquencySummary).HasMaxLength(1024);
			// With a prefix of bo_ the table is named bo_DelinquencyStatusQueries.
			this.ToTable(String.Format("{0}DelinquencyStatusQueries", DefaultSettings.Instance.TablePrefix));
		}
	}
}
