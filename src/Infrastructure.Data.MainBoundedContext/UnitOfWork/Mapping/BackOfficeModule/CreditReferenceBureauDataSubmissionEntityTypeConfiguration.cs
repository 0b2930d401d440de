/*
 * Configures data submission records. Besides the shared key, clustered SequentialId index and
 * audit limits, it stores NextSubmissionDate as a date-only column, makes DataReference unique
 * through a named index, and indexes SubmissionType for lookups.
 */
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReferenceBureauDataSubmissionAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    internal class CreditReferenceBureauDataSubmissionEntityConfiguration : EntityTypeConfiguration<CreditReferenceBureauDataSubmission>
    {
        public CreditReferenceBureauDataSubmissionEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(x => x.SequentialId).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Properties
            this.Property(x => x.NextSubmissionDate).HasColumnType("date");
            // Because of the unique index, a second submission whose DataReference is already in
            // the table fails on save. The explicit name keeps this index separate from the
            // SubmissionType one.
            this.Property(x => x.DataReference).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_CreditReferenceBureauDataSubmission_DataReference") { IsUnique = true }));
            this.Property(x => x.SubmissionType).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_CreditReferenceBureauDataSubmission_SubmissionType")));

            // Table & Column Mappings
            this.ToTable(DefaultSettings.Instance.TablePrefix + "CreditReferenceBureauDataSubmissions");
        }
    }
}
