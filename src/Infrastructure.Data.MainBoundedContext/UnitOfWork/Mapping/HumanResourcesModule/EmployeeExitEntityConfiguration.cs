/*
 * Configures Entity Framework 6 storage for EmployeeExit: key, unique clustered index on
 * SequentialId, prefixed table, text widths for the exit reason and the audit and authorization
 * fields, and metadata columns for an attached file whose content member is ignored.
 */
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeExitAgg;
using Domain.MainBoundedContext.ValueObjects;
using System.Data.Entity.ModelConfiguration;
using Infrastructure.Crosscutting.Framework.Utils;



// ReSharper disable once CheckNamespace
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class EmployeeExitEntityConfiguration : EntityTypeConfiguration<EmployeeExit>
    {
        public EmployeeExitEntityConfiguration()
        {
            //  Primary Key
            this.HasKey(x => x.Id);

            //  Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute() { IsClustered = true, IsUnique = true }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmployeeExits");

            // Reason allows 512 characters; the audit and authorization names and remarks that
            // follow allow 256 each, and longer values fail Entity Framework validation on save.
            this.Property(x => x.Reason).HasMaxLength(512);
            this.Property(x => x.AuditedBy).HasMaxLength(256);
            this.Property(x => x.AuditRemarks).HasMaxLength(256);
            this.Property(x => x.AuthorizedBy).HasMaxLength(256);
            this.Property(x => x.AuthorizationRemarks).HasMaxLength(256);

            this.Property(x => x.FileName).HasMaxLength(256);
            this.Property(x => x.FileTitle).HasMaxLength(256);
            this.Property(x => x.FileMIMEType).HasMaxLength(256);
            this.Property(x => x.FileDescription).HasMaxLength(512);
            // File is excluded from the model, so only the four metadata columns above reach the
            // table.
            this.Ignore(x => x.File);
        }
    }
}
