/*
 * Entity Framework 6 mapping for CompanyDashboardSetting. It makes Id the primary key and gives
 * SequentialId a unique clustered index, so stored rows are ordered by SequentialId rather than by
 * Id. It caps the two audit name columns at 256 characters and names the table from the configured
 * prefix.
 */
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AdministrationModule
{
    using Crosscutting.Framework.Utils;
    using Domain.MainBoundedContext.AdministrationModule.Aggregates.CompanyDashboardSettingAgg;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Infrastructure.Annotations;

    internal class CompanyDashboardSettingEntityConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<CompanyDashboardSetting>
    {
        public CompanyDashboardSettingEntityConfiguration()
        {
            // Only Id forms the key; SequentialId, indexed next, is a separate column and not part
            // of the key.
            this.HasKey(x => x.Id);
            
            // Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation(IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // The prefix is read when this constructor runs; a prefix of "x_" would give the table
            // name "x_CompanyDashboardSettings".
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}CompanyDashboardSettings");
        }
    }
}
