/*
 * Maps LoanCaseDeduction to a prefixed table: the key Id, a clustered unique index on
 * SequentialId, and a 256-character cap on each text column, which hold the creating and modifying
 * users, the application user name and details of the machine environment.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseDeductionAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
	internal class LoanCaseDeductionEntityConfiguration : EntityTypeConfiguration<LoanCaseDeduction>
	{
		public LoanCaseDeductionEntityConfiguration()
		{
			this.HasKey(x => x.Id);
			this.Property(t => t.SequentialId)
			   .HasColumnAnnotation(
				   IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));
			this.Property(x => x.CreatedBy).HasMaxLength(256);
			this.Property(x => x.ModifiedBy).HasMaxLength(256);
			this.Property(x => x.ApplicationUserName).HasMaxLength(256);
			// All environment columns share the same 256 cap, so a value such as an OS version
			// string longer than that fails on save instead of being stored.
			this.Property(x => x.EnvironmentUserName).HasMaxLength(256);
			this.Property(x => x.EnvironmentMachineName).HasMaxLength(256);
			this.Property(x => x.EnvironmentDomainName).HasMaxLength(256);
			this.Property(x => x.EnvironmentOSVersion).HasMaxLength(256);
			this.Property(x => x.EnvironmentMACAddress).HasMaxLength(256);
			this.Property(x => x.EnvironmentMotherboardSerialNumber).HasMaxLength(256);
			this.Property(x => x.EnvironmentProcessorId).HasMaxLength(256);
			this.Property(x => x.EnvironmentIPAddress).HasMaxLength(256);
			// The prefix is read when this configuration is constructed.
			this.ToTable(String.Format("{0}LoanCaseDeductions", DefaultSettings.Instance.TablePrefix));
		}
	}
}
