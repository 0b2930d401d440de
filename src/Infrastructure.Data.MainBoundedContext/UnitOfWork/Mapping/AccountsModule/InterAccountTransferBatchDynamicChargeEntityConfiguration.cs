/*
 * Maps InterAccountTransferBatchDynamicCharge for Entity Framework 6 with only a key, a clustered
 * unique SequentialId index, two audit-name lengths and a table name. No relationships or other
 * columns are configured here, so everything else follows Entity Framework's conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Domain.MainBoundedContext.AccountsModule.Aggregates.InterAccountTransferBatchDynamicChargeAgg;
using Infrastructure.Crosscutting.Framework.Utils;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
    internal class InterAccountTransferBatchDynamicChargeEntityConfiguration : EntityTypeConfiguration<InterAccountTransferBatchDynamicCharge>
    {
        public InterAccountTransferBatchDynamicChargeEntityConfiguration()
        {
            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId)
                .HasColumnAnnotation("Index", new IndexAnnotation(new[] { new IndexAttribute() { IsClustered = true, IsUnique = true } }));
            // A 256 cap makes these nvarchar(256) rather than nvarchar(max), so the column holds
            // at most 256 characters.
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);
            this.ToTable(string.Format("{0}InterAccountTransferBatchDynamicCharges", DefaultSettings.Instance.TablePrefix));
        }
    }
}
