/*
 * Entity Framework code-first mapping for petty cashiers: Id is the key, SequentialId carries the
 * clustered unique index, and the audit and description text columns are capped at 256 characters.
 */
using System.Data.Entity.ModelConfiguration;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.PettyCashierAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.Data.Entity.Infrastructure.Annotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.FrontOfficeModule
{
    internal class PettyCashierEntityConfiguration : EntityTypeConfiguration<PettyCashier>
    {
        public PettyCashierEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
               .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy)
               .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            this.Property(x => x.Description)
                .HasMaxLength(256);            

            // The table name uses the same DefaultSettings prefix as the other mappings, followed
            // by "PettyCashiers".
            this.ToTable(DefaultSettings.Instance.TablePrefix + "PettyCashiers");
        }
    }
}
