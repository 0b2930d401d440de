/*
 * Maps SalaryHead to its prefixed table with Id as the key and a unique clustered SequentialId
 * index. Description and the audit names are limited to 256 characters, and two properties of its
 * CustomerAccountType part are indexed.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

using Infrastructure.Crosscutting.Framework.Utils;

using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryHeadAgg;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class SalaryHeadEntityConfiguration : EntityTypeConfiguration<SalaryHead>
    {
        public SalaryHeadEntityConfiguration()
        {

            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsClustered = true, IsUnique = true }));


            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            this.Property(x => x.Description).HasMaxLength(256);
            // ProductCode and TargetProductId are reached through CustomerAccountType, so they are
            // columns of this table. Each gets its own index name, giving two single-column
            // indexes, whereas a shared name would merge them into one composite index.
            this.Property(t => t.CustomerAccountType.ProductCode).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("IX_CustomerAccountType_ProductCode")));
            this.Property(t => t.CustomerAccountType.TargetProductId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("IX_CustomerAccountType_TargetProductId")));
            ToTable(string.Format("{0}SalaryHeads", DefaultSettings.Instance.TablePrefix));
        }
    }
}
