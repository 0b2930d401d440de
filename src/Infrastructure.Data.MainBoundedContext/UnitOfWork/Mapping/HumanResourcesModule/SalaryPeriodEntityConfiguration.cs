/*
 * Maps SalaryPeriod to its prefixed table with Id as the key and a unique clustered index on
 * SequentialId. The audit, authorization and remarks texts are capped at 256 characters, ValueDate
 * keeps only the day, and Status is indexed.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

using Infrastructure.Crosscutting.Framework.Utils;

using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryPeriodAgg;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class SalaryPeriodEntityConfiguration : EntityTypeConfiguration<SalaryPeriod>
    {
        public SalaryPeriodEntityConfiguration()
        {

            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsClustered = true, IsUnique = true }));


            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            this.Property(x => x.AuditedBy).HasMaxLength(256);
            this.Property(x => x.AuditRemarks).HasMaxLength(256);
            this.Property(x => x.Remarks).HasMaxLength(256);
            this.Property(x => x.AuthorizedBy).HasMaxLength(256);
            this.Property(x => x.AuthorizationRemarks).HasMaxLength(256);
            // The date column type drops any time part, so a ValueDate set at 09:15 reads back as
            // midnight of that day.
            this.Property(x => x.ValueDate).HasColumnType("date");
            // IX_SalaryPeriod_Status is non-unique, so several periods may share a status while
            // queries that filter on it use the index.
            this.Property(t => t.Status).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("IX_SalaryPeriod_Status")));
            ToTable(string.Format("{0}SalaryPeriods", DefaultSettings.Instance.TablePrefix));
        }
    }
}
