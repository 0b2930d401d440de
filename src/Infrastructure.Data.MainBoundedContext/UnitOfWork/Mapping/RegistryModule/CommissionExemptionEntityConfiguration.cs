/*
 * Tells Entity Framework how to store the CommissionExemption entity: the constructor sets its
 * key, a clustered unique index on SequentialId, length limits on its text columns and a table
 * name. The table name starts with the configured prefix.
 */
using Domain.MainBoundedContext.RegistryModule.Aggregates.CommissionExemptionAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
    /// <summary>
    /// Defines the <see cref="CommissionExemptionEntityConfiguration" />
    /// </summary>
    internal class CommissionExemptionEntityConfiguration : EntityTypeConfiguration<CommissionExemption>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommissionExemptionEntityConfiguration"/> class.
        /// </summary>
        public CommissionExemptionEntityConfiguration()
        {
            // Id is the primary key, while the clustered unique index below on SequentialId
            // decides the order in which rows are stored.
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsUnique = true, IsClustered = true }));

            // Description, CreatedBy and ModifiedBy all share the same 256-character limit.
            this.Property(x => x.Description)
                .HasMaxLength(256);

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // The prefix comes from DefaultSettings at model build time, so every mapping in this
            // set uses the same prefix.
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}CommissionExemptions");
        }
    }
}
