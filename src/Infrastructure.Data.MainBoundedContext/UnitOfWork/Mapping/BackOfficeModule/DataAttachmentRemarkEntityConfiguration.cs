/*
 * Maps DataAttachmentRemark to its table with Entity Framework's fluent API: Id is the key,
 * SequentialId gets a clustered unique index, three text columns are capped at 256 characters, and
 * the table name carries a configurable prefix.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.DataAttachmentRemarkAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
	internal class DataAttachmentRemarkEntityConfiguration : EntityTypeConfiguration<DataAttachmentRemark>
	{
		public DataAttachmentRemarkEntityConfiguration()
		{
			this.HasKey(x => x.Id);
			// Clustered means rows are stored in SequentialId order, and unique rejects a second
			// row with the same value.
			this.Property(t => t.SequentialId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));
			this.Property(x => x.CreatedBy).HasMaxLength(256);
			this.Property(x => x.ModifiedBy).HasMaxLength(256);
			this.Property(x => x.Description).HasMaxLength(256);
			this.ToTable(String.Format("{0}DataAttachmentRemarks", DefaultSettings.Instance.TablePrefix));
		}
	}
}
