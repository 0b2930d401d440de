/*
 * Describes to Entity Framework 6 how GeneralLedger rows are stored. Id is the primary key, and
 * SequentialId carries a clustered unique index, so rows are physically ordered by it. Seven text
 * columns are capped at 256 characters, and the table name takes a configurable prefix.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
    internal class GeneralLedgerEntityConfiguration : EntityTypeConfiguration<GeneralLedger>
    {
        public GeneralLedgerEntityConfiguration()
        {
            this.HasKey(x => x.Id);
            // Because this index is both clustered and unique, no two ledgers may share a
            // SequentialId, and stored rows follow SequentialId order rather than Id order.
            this.Property(t => t.SequentialId)
                .HasColumnAnnotation("Index", new IndexAnnotation(new[] { new IndexAttribute() { IsClustered = true, IsUnique = true } }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            this.Property(x => x.Remarks).HasMaxLength(256);
            this.Property(x => x.AuditedBy).HasMaxLength(256);
            this.Property(x => x.AuditRemarks).HasMaxLength(256);
            this.Property(x => x.AuthorizedBy).HasMaxLength(256);
            this.Property(x => x.AuthorizationRemarks).HasMaxLength(256);
            this.ToTable(string.Format("{0}GeneralLedgers", DefaultSettings.Instance.TablePrefix));
        }
    }
}
