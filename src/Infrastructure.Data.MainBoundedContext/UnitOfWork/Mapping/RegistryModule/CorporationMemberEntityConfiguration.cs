/*
 * Tells Entity Framework how to store the CorporationMember entity. The constructor sets the key,
 * a clustered unique index on SequentialId and 256-character limits on the personal, identity-card
 * and remark columns. It also limits each field of the nested Address value and leaves four
 * image-type properties out of the table. Those four properties are never read from or written to
 * this table.
 */
using Domain.MainBoundedContext.RegistryModule.Aggregates.CorporationMemberAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
    /// <summary>
    /// Defines the <see cref="CorporationMemberEntityConfiguration" />
    /// </summary>
    internal class CorporationMemberEntityConfiguration : EntityTypeConfiguration<CorporationMember>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CorporationMemberEntityConfiguration"/> class.
        /// </summary>
        public CorporationMemberEntityConfiguration()
        {
            // Id is the primary key; the clustered index below is on SequentialId instead.
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsUnique = true, IsClustered = true }));

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // The name and lineage columns (FirstName through EthnicGroup) all share a
            // 256-character limit.
            this.Property(x => x.FirstName)
                .HasMaxLength(256);

            this.Property(x => x.LastName)
                .HasMaxLength(256);

            this.Property(x => x.Family)
                .HasMaxLength(256);

            this.Property(x => x.Clan)
                .HasMaxLength(256);

            this.Property(x => x.EthnicGroup)
                .HasMaxLength(256);

            // The identity card number and serial number are limited like plain text.
            this.Property(x => x.IdentityCardNumber)
                .HasMaxLength(256);

            this.Property(x => x.IdentityCardSerialNumber)
                .HasMaxLength(256);


            // Address is configured through its member paths, so each field becomes its own column
            // on this table, with its own 256-character limit. By Entity Framework convention
            // these columns are named with an Address_ prefix, such as Address_Street.
            this.Property(x => x.Address.AddressLine1)
                .HasMaxLength(256);

            this.Property(x => x.Address.AddressLine2)
                .HasMaxLength(256);

            this.Property(x => x.Address.Street)
                .HasMaxLength(256);

            this.Property(x => x.Address.PostalCode)
                .HasMaxLength(256);

            this.Property(x => x.Address.City)
                .HasMaxLength(256);

            this.Property(x => x.Address.Email)
                .HasMaxLength(256);

            this.Property(x => x.Address.LandLine)
                .HasMaxLength(256);

            this.Property(x => x.Address.MobileLine)
                .HasMaxLength(256);

            this.Property(x => x.Address.Internet)
                .HasMaxLength(256);

            this.Property(x => x.Remarks)
                .HasMaxLength(256);

            // An ignored property has no column, so Entity Framework does not save or load its
            // value with the member row. Passport, Signature and both identity card sides are
            // handled this way.
            this.Ignore(x => x.Passport);

            this.Ignore(x => x.Signature);

            this.Ignore(x => x.IdentityCardFrontSide);

            this.Ignore(x => x.IdentityCardBackSide);

            // The table name is the configured prefix followed by "CorporationMembers".
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}CorporationMembers");
        }
    }
}
