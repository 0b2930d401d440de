/*
 * Sets how IdentityVerificationQuery rows are stored: the key on Id, a clustered unique index on
 * SequentialId, 256-character caps on most text columns, date-only birth, death and issue dates,
 * and separate non-unique indexes on IdentityNumber and TransactionId.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.IdentityVerificationQueryAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
	internal class IdentityVerificationQueryEntityConfiguration : EntityTypeConfiguration<IdentityVerificationQuery>
	{
		public IdentityVerificationQueryEntityConfiguration()
		{
			this.HasKey(x => x.Id);
			// The clustered index fixes the physical row order by SequentialId, while Id remains
			// the key Entity Framework uses to track and relate entities.
			this.Property(t => t.SequentialId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));
			this.Property(x => x.CreatedBy).HasMaxLength(256);
			this.Property(x => x.ModifiedBy).HasMaxLength(256);
			this.Property(x => x.IdentityNumber).HasMaxLength(256);
			this.Property(x => x.FirstName).HasMaxLength(256);
			this.Property(x => x.LastName).HasMaxLength(256);
			this.Property(x => x.OtherName).HasMaxLength(256);
			this.Property(x => x.Surname).HasMaxLength(256);
			this.Property(x => x.Gender).HasMaxLength(256);
			this.Property(x => x.TransactionId).HasMaxLength(256);
			this.Property(x => x.Citizenship).HasMaxLength(256);
			this.Property(x => x.Clan).HasMaxLength(256);
			// Error is the only column here allowed 1024 characters.
			this.Property(x => x.Error).HasMaxLength(1024);
			this.Property(x => x.EthnicGroup).HasMaxLength(256);
			this.Property(x => x.Family).HasMaxLength(256);
			this.Property(x => x.Occupation).HasMaxLength(256);
			this.Property(x => x.PlaceOfBirth).HasMaxLength(256);
			this.Property(x => x.PlaceOfLive).HasMaxLength(256);
			this.Property(x => x.PlaceOfDeath).HasMaxLength(256);
			this.Property(x => x.RegOffice).HasMaxLength(256);
			this.Property(x => x.SerialNumber).HasMaxLength(256);
			this.Property(x => x.APICode).HasMaxLength(256);
			// Stored as date, so these three columns lose any time of day.
			this.Property(x => x.DateOfBirth).HasColumnType("date");
			this.Property(x => x.DateOfDeath).HasColumnType("date");
			this.Property(x => x.DateOfIssue).HasColumnType("date");
			this.Property(t => t.IdentityNumber)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_IdentityVerificationQuery_IdentityNumber")));
			// Each index has its own name, and giving both the same name would make Entity
			// Framework build one composite index over the two columns instead.
			this.Property(t => t.TransactionId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_IdentityVerificationQuery_TransactionId")));
			// The table prefix is read when this constructor runs, so it must be set before the
			// model is built.
			this.ToTable(String.Format("{0}IdentityVerificationQueries", DefaultSettings.Instance.TablePrefix));
		}
	}
}
