/*
 * Tells Entity Framework 6 how to store EmployeeDisciplinaryCase: key, unique clustered index on
 * SequentialId, prefixed table name, and widths for the attached file's metadata and remarks,
 * while leaving the File member out.
 */
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeDisciplinaryCaseAgg;
using System.Data.Entity.ModelConfiguration;
using Infrastructure.Crosscutting.Framework.Utils;



// ReSharper disable once CheckNamespace
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class EmployeeDisciplinaryCaseEntityConfiguration : EntityTypeConfiguration<EmployeeDisciplinaryCase>
    {
        public EmployeeDisciplinaryCaseEntityConfiguration()
        {
            //  Primary Key
            this.HasKey(x => x.Id);

            //  Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute() { IsClustered = true, IsUnique = true }));
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmployeeDisciplinaryCases");

            this.Property(x => x.FileName).HasMaxLength(256);
            this.Property(x => x.FileTitle).HasMaxLength(256);
            this.Property(x => x.FileMIMEType).HasMaxLength(256);
            // The description allows 512 characters, twice the other text columns.
            this.Property(x => x.FileDescription).HasMaxLength(512);
            // With File ignored there is no column for it, so only the name, title, MIME type and
            // description are saved, and File is not filled when a case is loaded.
            this.Ignore(x => x.File);
            this.Property(x => x.Remarks).HasMaxLength(256);
        }
    }
}
