/*
 * Maps Holiday with Id as the key, a unique clustered index on SequentialId, 256-character limits
 * on the audit and description strings, and date-only columns for the Duration bounds.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

using Infrastructure.Crosscutting.Framework.Utils;

using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.HolidayAgg;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class HolidayEntityConfiguration : EntityTypeConfiguration<Holiday>
    {
        public HolidayEntityConfiguration()
        {

            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsClustered = true, IsUnique = true }));


            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            this.Property(x => x.Description).HasMaxLength(256);
            // Duration is reached through a nested property, so its bounds become columns of this
            // table; storing them as date drops the time, e.g. a start at 14:30 reads back as
            // midnight of the same day.
            this.Property(x => x.Duration.StartDate).HasColumnType("date");
            this.Property(x => x.Duration.EndDate).HasColumnType("date");

            ToTable(string.Format("{0}Holidays", DefaultSettings.Instance.TablePrefix));
        }
    }
}
