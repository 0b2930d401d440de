/*
 * Describes how score trend records are stored: Id as the key, SequentialId under a unique
 * clustered index, four value columns capped at 256 characters, and a table name built from the
 * shared prefix.
 */
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryMetroScoreTrendAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    internal class CreditInformationQueryMetroScoreTrendEntityConfiguration : EntityTypeConfiguration<CreditInformationQueryMetroScoreTrend>
    {
        public CreditInformationQueryMetroScoreTrendEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Properties
            this.Property(x => x.CreditScore).HasMaxLength(256);
            this.Property(x => x.Month).HasMaxLength(256);
            // HasMaxLength compiles only for string or binary properties, so CreditScore, PPI and
            // PPIRank are held as text. Any sorting or comparison on them in queries is textual,
            // where "10" sorts before "9".
            this.Property(x => x.PPI).HasMaxLength(256);
            this.Property(x => x.PPIRank).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable(DefaultSettings.Instance.TablePrefix + "CreditInformationQueryMetroScoreTrends");
        }
    }
}
