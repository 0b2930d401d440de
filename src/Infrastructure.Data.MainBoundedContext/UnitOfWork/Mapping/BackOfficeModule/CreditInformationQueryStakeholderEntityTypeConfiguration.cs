/*
 * Maps stakeholder rows to their prefixed table, keyed on Id, with a unique clustered index on
 * SequentialId and 256-character caps on the audit fields and the three identifying text fields.
 */
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryStakeholderAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.BackOfficeModule
{
    internal class CreditInformationQueryStakeholderEntityConfiguration : EntityTypeConfiguration<CreditInformationQueryStakeholder>
    {
        public CreditInformationQueryStakeholderEntityConfiguration()
        {
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId).HasColumnAnnotation(
                IndexAnnotation.AnnotationName,
                new IndexAnnotation(new IndexAttribute() { IsClustered = true, IsUnique = true }));

            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Properties
            this.Property(x => x.IdentityNumber).HasMaxLength(256);
            this.Property(x => x.IdentityType).HasMaxLength(256);
            // Each of these columns is fixed at 256 characters. Longer values are rejected on save
            // by Entity Framework's length validation before any insert is sent.
            this.Property(x => x.StakeholderType).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable(DefaultSettings.Instance.TablePrefix + "CreditInformationQueryStakeholders");
        }
    }
}
