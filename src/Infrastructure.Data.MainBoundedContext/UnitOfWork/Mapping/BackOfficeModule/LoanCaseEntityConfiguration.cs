/*
 * Entity Framework 6 mapping for LoanCase. It sets Id as the key and puts a unique clustered index
 * on SequentialId. Columns that hold a user name (the ...By properties) are capped at 256
 * characters, while references and remarks for each stage, from appraisal to deferral, get 512.
 * SerialNumber is a database identity column, so the database assigns it on insert and Entity
 * Framework reads it back after saving, ignoring any value set in code. A non-unique index named
 * IX_LoanCase_CreatedDate serves queries that filter or sort by creation date.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class LoanCaseEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LoanCase>
    {
        public LoanCaseEntityConfiguration()
        {
            // Primary Key
            this.HasKey(x => x.Id);

            // Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

            // The audit name columns follow the same 256-character limit as in the other mappings.
            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // OriginIdentifier is held to 256 characters, not to the 512 used for free text.
            this.Property(x => x.OriginIdentifier)
                .HasMaxLength(256);

            // Reference and each remarks column below allow 512 characters.
            this.Property(x => x.Reference)
                .HasMaxLength(512);

            this.Property(x => x.Remarks)
                .HasMaxLength(512);

            this.Property(x => x.SystemAppraisalRemarks)
                .HasMaxLength(512);

            // AppraisedBy, ApprovedBy, AuditedBy, BatchedBy, DisbursedBy, CancelledBy, ReversedBy
            // and DeferredBy all hold names, so each gets 256 characters.
            this.Property(x => x.AppraisedBy)
                .HasMaxLength(256);

            this.Property(x => x.AppraisalRemarks)
                .HasMaxLength(512);

            this.Property(x => x.AppraisedAmountRemarks)
                .HasMaxLength(512);

            this.Property(x => x.ApprovedBy)
                .HasMaxLength(256);

            this.Property(x => x.ApprovalRemarks)
                .HasMaxLength(512);

            this.Property(x => x.ApprovedAmountRemarks)
                .HasMaxLength(512);

            this.Property(x => x.AuditedBy)
                .HasMaxLength(256);

            this.Property(x => x.AuditRemarks)
                .HasMaxLength(512);

            this.Property(x => x.BatchedBy)
                .HasMaxLength(256);

            this.Property(x => x.DisbursementRemarks)
                .HasMaxLength(512);

            this.Property(x => x.DisbursedBy)
                .HasMaxLength(256);

            this.Property(x => x.CancelledBy)
                .HasMaxLength(256);

            this.Property(x => x.CancellationRemarks)
                .HasMaxLength(512);

            this.Property(x => x.ReversalRemarks)
                .HasMaxLength(512);

            this.Property(x => x.ReversedBy)
                .HasMaxLength(256);

            this.Property(x => x.DeferredBy)
                .HasMaxLength(256);

            this.Property(x => x.DeferralRemarks)
                .HasMaxLength(512);

            // DocumentReferenceNumber is capped at 256 characters, half of Reference.
            this.Property(x => x.DocumentReferenceNumber)
                .HasMaxLength(256);

            // SerialNumber, AutoNumber Configuration
            this.Property(x => x.SerialNumber).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Indexes:
            this.Property(t => t.CreatedDate).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute("IX_LoanCase_CreatedDate")));

            // Table & Column Mapping
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}LoanCases");
        }
    }
}
