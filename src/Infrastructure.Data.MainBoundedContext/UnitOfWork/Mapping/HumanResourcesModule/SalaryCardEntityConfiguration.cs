/*
 * Maps SalaryCard to its prefixed table with Id as the key and a clustered, unique SequentialId.
 * Remarks and the audit names are capped at 256 characters, and CardNumber is indexed.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

using Infrastructure.Crosscutting.Framework.Utils;

using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryCardAgg;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class SalaryCardEntityConfiguration : EntityTypeConfiguration<SalaryCard>
    {
        public SalaryCardEntityConfiguration()
        {

            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsClustered = true, IsUnique = true }));


            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            this.Property(x => x.Remarks).HasMaxLength(256);
            // The CardNumber index is named but not unique, so it speeds up searches by card
            // number without stopping two cards from sharing one.
            this.Property(t => t.CardNumber).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("IX_SalaryCard_CardNumber")));
            ToTable(string.Format("{0}SalaryCards", DefaultSettings.Instance.TablePrefix));
        }
    }
}
