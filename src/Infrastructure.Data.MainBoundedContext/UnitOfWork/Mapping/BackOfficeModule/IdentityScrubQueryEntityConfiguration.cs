/*
 * Sets how IdentityScrubQuery rows are stored: the key on Id, a clustered unique index on
 * SequentialId, length caps on text columns, date-only birth and employment columns, and two
 * lookup indexes on IdentityNumber and TransactionId.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.IdentityScrubQueryAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
	internal class IdentityScrubQueryEntityConfiguration : EntityTypeConfiguration<IdentityScrubQuery>
	{
		public IdentityScrubQueryEntityConfiguration()
		{
			this.HasKey(x => x.Id);
			this.Property(t => t.SequentialId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));
			this.Property(x => x.CreatedBy).HasMaxLength(256);
			this.Property(x => x.ModifiedBy).HasMaxLength(256);
			this.Property(x => x.IdentityNumber).HasMaxLength(256);
			this.Property(x => x.FullName).HasMaxLength(256);
			this.Property(x => x.Phone).HasMaxLength(256);
			this.Property(x => x.Email).HasMaxLength(256);
			this.Property(x => x.Gender).HasMaxLength(256);
			this.Property(x => x.EmploymentName).HasMaxLength(256);
			// The address fields get 512 characters, twice the 256 used for the other text
			// columns.
			this.Property(x => x.PostalAddress).HasMaxLength(512);
			this.Property(x => x.PhysicalAddress).HasMaxLength(512);
			this.Property(x => x.TransactionId).HasMaxLength(256);
			this.Property(x => x.APICode).HasMaxLength(256);
			// The date column type keeps only the calendar day, so any time part of these values
			// is dropped when stored.
			this.Property(x => x.DateOfBirth).HasColumnType("date");
			this.Property(x => x.EmploymentDate).HasColumnType("date");
			// This index is not unique, so several rows may share an identity number, and the 256
			// cap set above keeps the column short enough for SQL Server to index it.
			this.Property(t => t.IdentityNumber)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_IdentityScrubQuery_IdentityNumber")));
			this.Property(t => t.TransactionId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_IdentityScrubQuery_TransactionId")));
			this.ToTable(String.Format("{0}IdentityScrubQueries", DefaultSettings.Instance.TablePrefix));
		}
	}
}
