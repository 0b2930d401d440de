/*
 * Tells Entity Framework how to store the CustomerDocument entity. The constructor sets the key, a
 * clustered unique index on SequentialId, a named index on Type and length limits on the file
 * metadata columns. The File property itself is left out of the table.
 */
using Domain.MainBoundedContext.RegistryModule.Aggregates.CustomerDocumentAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
    /// <summary>
    /// Defines the <see cref="CustomerDocumentEntityConfiguration" />
    /// </summary>
    internal class CustomerDocumentEntityConfiguration : EntityTypeConfiguration<CustomerDocument>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerDocumentEntityConfiguration"/> class.
        /// </summary>
        public CustomerDocumentEntityConfiguration()
        {
            // Id is the key, but stored rows follow SequentialId, which has the clustered index.
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsUnique = true, IsClustered = true }));

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // This named, non-unique index helps queries that filter documents by Type.
            this.Property(t => t.Type)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_CustomerDocument_Type")));

            this.Property(x => x.FileName)
                .HasMaxLength(256);

            this.Property(x => x.FileTitle)
                .HasMaxLength(256);

            this.Property(x => x.FileMIMEType)
                .HasMaxLength(256);

            // FileDescription and DocumentReference are allowed 512 characters, twice the 256
            // given to the file name, title and MIME type.
            this.Property(x => x.FileDescription)
                .HasMaxLength(512);

            this.Property(x => x.DocumentReference)
                .HasMaxLength(512);

            // File has no column, so only the metadata above is saved with the row. The file
            // content is neither stored nor loaded through this table.
            this.Ignore(x => x.File);

            // The table name is the configured prefix followed by "CustomerDocuments".
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}CustomerDocuments");
        }
    }
}
