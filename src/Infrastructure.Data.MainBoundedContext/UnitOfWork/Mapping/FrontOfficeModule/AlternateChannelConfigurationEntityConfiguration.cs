/*
 * Maps the AlternateChannelConfiguration entity to its table with the Entity Framework fluent API.
 * Id becomes the key, SequentialId and Type get indexes, and the audit and description strings are
 * capped at 256 characters. The constructor only records these rules; they shape the schema once
 * an instance is added to a model builder's configurations.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

using Infrastructure.Crosscutting.Framework.Utils;

using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.AlternateChannelConfigurationAgg;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.FrontOfficeModule
{
    internal class AlternateChannelConfigurationEntityConfiguration : EntityTypeConfiguration<AlternateChannelConfiguration>
    {
        public AlternateChannelConfigurationEntityConfiguration()
        {

            this.HasKey(x => x.Id);
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute { IsClustered = true, IsUnique = true }));


            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            this.Property(x => x.Description).HasMaxLength(256);
            // The unique index on Type allows at most one row per Type value, so saving a second
            // configuration with an existing Type fails at the database.
            this.Property(t => t.Type).HasColumnAnnotation("Index",
                    new IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute("IX_AlternateChannelConfiguration_Type") { IsUnique = true }));
            ToTable(string.Format("{0}AlternateChannelConfigurations", DefaultSettings.Instance.TablePrefix));
        }
    }
}
