/*
 * Tells Entity Framework how to store the PopulationRegisterQuery entity. The constructor sets the
 * key, a clustered unique index on SequentialId and size limits on many personal-detail text
 * columns. Four date properties become date-only columns, four image and biometric properties are
 * left out of the table, and Status gets a named index.
 */
using Domain.MainBoundedContext.RegistryModule.Aggregates.PopulationRegisterQueryAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
    /// <summary>
    /// Defines the <see cref="PopulationRegisterQueryEntityConfiguration" />
    /// </summary>
    internal class PopulationRegisterQueryEntityConfiguration : EntityTypeConfiguration<PopulationRegisterQuery>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PopulationRegisterQueryEntityConfiguration"/> class.
        /// </summary>
        public PopulationRegisterQueryEntityConfiguration()
        {
            // Id is the primary key; the clustered unique index below is on SequentialId.
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsUnique = true, IsClustered = true }));

            // IdentityNumber, IdentitySerialNumber, IDNumber and SerialNumber are four separate
            // columns, each limited to 256 characters.
            this.Property(x => x.IdentityNumber)
                .HasMaxLength(256);

            this.Property(x => x.IdentitySerialNumber)
                .HasMaxLength(256);

            this.Property(x => x.IDNumber)
                .HasMaxLength(256);

            this.Property(x => x.SerialNumber)
                .HasMaxLength(256);

            // Gender is capped at 10 characters, far below the 256 used for most text here.
            this.Property(x => x.Gender)
                .HasMaxLength(10);

            this.Property(x => x.FirstName)
                .HasMaxLength(256);

            this.Property(x => x.OtherName)
                .HasMaxLength(256);

            this.Property(x => x.Surname)
                .HasMaxLength(256);

            // Pin is capped at 16 characters.
            this.Property(x => x.Pin)
                .HasMaxLength(16);

            this.Property(x => x.Citizenship)
                .HasMaxLength(256);

            this.Property(x => x.Family)
                .HasMaxLength(256);

            this.Property(x => x.Clan)
                .HasMaxLength(256);

            this.Property(x => x.EthnicGroup)
                .HasMaxLength(256);

            this.Property(x => x.Occupation)
                .HasMaxLength(256);

            // The place columns (birth, death and residence) allow up to 1000 characters, four
            // times the usual 256.
            this.Property(x => x.PlaceOfBirth)
                .HasMaxLength(1000);

            this.Property(x => x.PlaceOfDeath)
                .HasMaxLength(1000);

            this.Property(x => x.PlaceOfLive)
                .HasMaxLength(1000);

            this.Property(x => x.RegOffice)
                .HasMaxLength(256);

            this.Property(x => x.Remarks)
                .HasMaxLength(256);

            // The authorization and audit columns keep the standard 256-character limit.
            this.Property(x => x.AuthorizedBy)
                .HasMaxLength(256);

            this.Property(x => x.AuthorizationRemarks)
                .HasMaxLength(256);

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            this.Property(x => x.PlaceOfLive)
                .HasMaxLength(1000);

            // A "date" column keeps only the calendar day, so any time of day on DateOfBirth,
            // DateOfDeath, DateOfIssue or DateOfExpiry is lost when saved.
            this.Property(x => x.DateOfBirth)
                .HasColumnType("date");

            this.Property(x => x.DateOfDeath)
                .HasColumnType("date");

            this.Property(x => x.DateOfIssue)
                .HasColumnType("date");

            this.Property(x => x.DateOfExpiry)
                .HasColumnType("date");

            // Photo, PhotoFromPassport, Signature and Fingerprint are ignored, so they get no
            // columns and Entity Framework does not save or load them.
            this.Ignore(x => x.Photo);

            this.Ignore(x => x.PhotoFromPassport);

            this.Ignore(x => x.Signature);

            this.Ignore(x => x.Fingerprint);

            // This named, non-unique index lets queries that filter by Status avoid scanning the
            // table.
            this.Property(t => t.Status)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_PopulationRegisterQuery_Status")));

            // The prefix is read once when the model is built and is shared with the other
            // mappings.
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}PopulationRegisterQueries");
        }
    }
}
