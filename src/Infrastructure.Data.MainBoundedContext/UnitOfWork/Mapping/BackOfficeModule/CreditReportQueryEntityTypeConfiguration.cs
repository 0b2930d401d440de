/*
 * Configures stored credit report queries with an Id key, a clustered unique SequentialId index,
 * length caps on identity, reference, transaction and file metadata columns, and named lookup
 * indexes on IdentityNumber and TransactionId. The File property is excluded from the mapping, so
 * only its descriptive fields reach the table.
 */
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReportQueryAgg;
using Domain.MainBoundedContext.ValueObjects;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    internal class CreditReportQueryEntityConfiguration : EntityTypeConfiguration<CreditReportQuery>
    {
        public CreditReportQueryEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Properties
            this.Property(x => x.IdentityNumber).HasMaxLength(256);
            this.Property(x => x.ReferenceNumber).HasMaxLength(256);
            this.Property(x => x.Encoding).HasMaxLength(256);
            this.Property(x => x.TransactionId).HasMaxLength(256);
            this.Property(x => x.APICode).HasMaxLength(256);
            this.Property(x => x.FileName).HasMaxLength(256);
            this.Property(x => x.FileTitle).HasMaxLength(256);
            this.Property(x => x.FileMIMEType).HasMaxLength(256);
            // FileDescription is the one column here allowed 512 characters; the others stop at
            // 256.
            this.Property(x => x.FileDescription).HasMaxLength(512);
            // An ignored property gets no column, so whatever File holds is not saved and is back
            // at its default when the entity is reloaded from the database.
            this.Ignore(x => x.File);

            // Both indexes are non-unique, so several queries for one identity number or
            // transaction id can coexist.
            this.Property(t => t.IdentityNumber).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_CreditReportQuery_IdentityNumber")));
            this.Property(t => t.TransactionId).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(new IndexAttribute("IX_CreditReportQuery_TransactionId")));

            // Table & Column Mappings
            this.ToTable(DefaultSettings.Instance.TablePrefix + "CreditReportQueries");
        }
    }
}
