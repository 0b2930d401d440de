/*
 * Maps PaySlipEntry to the prefixed PaySlipEntries table with Id as the key, a unique clustered
 * index on SequentialId, and 256-character caps on Description and the two audit names.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

using Infrastructure.Crosscutting.Framework.Utils;

using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.PaySlipEntryAgg;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class PaySlipEntryEntityConfiguration : EntityTypeConfiguration<PaySlipEntry>
    {
        public PaySlipEntryEntityConfiguration()
        {

            // HasKey makes Id the primary key even though SequentialId carries the clustered
            // index, so lookups by key and the physical row order use different columns.
            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsClustered = true, IsUnique = true }));


            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            this.Property(x => x.Description).HasMaxLength(256);

            ToTable(string.Format("{0}PaySlipEntries", DefaultSettings.Instance.TablePrefix));
        }
    }
}
