/*
 * Maps the AlternateChannelActivationRequest entity onto its table with Entity Framework's fluent
 * API. The constructor sets Id as the key, puts a unique clustered index on SequentialId, caps the
 * string columns and stores the population-register dates as date columns. The properties reached
 * through ActivationRequestPayload, PopulationRegisterPayload and ConsumerToBusinessPayload belong
 * to complex types, so their columns sit in the request's own row. The table name is built last
 * from the configured prefix.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

using Domain.Seedwork;
using Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelActivationRequestAgg;
using System.ComponentModel.DataAnnotations.Schema;

using Infrastructure.Crosscutting.Framework.Utils;


namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.AccountsModule
{
	internal class AlternateChannelActivationRequestEntityConfiguration : EntityTypeConfiguration<AlternateChannelActivationRequest>
	{
		public AlternateChannelActivationRequestEntityConfiguration()
		{
			// Primary Key
            this.HasKey(x => x.Id);

			// The clustered, unique index orders rows by SequentialId rather than by the Id key,
			// and it rejects two rows that share a SequentialId.
			this.Property(t => t.SequentialId)
				.HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsClustered = true, IsUnique = true }));

			this.Property(x => x.CreatedBy)
					.HasMaxLength(256);
			this.Property(x => x.ModifiedBy)
					.HasMaxLength(256);

            this.Property(x => x.BillReference)
                    .HasMaxLength(256);

            this.Property(x => x.RejectedBy)
					.HasMaxLength(256);
			this.Property(x => x.RejectionRemarks)
					.HasMaxLength(256);
			this.Property(x => x.VerifiedBy)
					.HasMaxLength(256);
			this.Property(x => x.VerificationRemarks)
					.HasMaxLength(256);
			this.Property(x => x.ActivationRequestPayload.TransactionCode)
					.HasMaxLength(256);
			this.Property(x => x.ActivationRequestPayload.IdentityNumber)
					.HasMaxLength(256);
			this.Property(x => x.ActivationRequestPayload.FirstName)
					.HasMaxLength(256);
			this.Property(x => x.ActivationRequestPayload.MiddleName)
					.HasMaxLength(256);
			this.Property(x => x.ActivationRequestPayload.LastName)
					.HasMaxLength(256);
			// HasMaxLength only applies to string or binary properties, so YearOfBirth is stored
			// as length-capped text and not as a number.
			this.Property(x => x.ActivationRequestPayload.YearOfBirth)
					.HasMaxLength(256);
			this.Property(x => x.PopulationRegisterPayload.IDNumber)
					.HasMaxLength(256);
			this.Property(x => x.PopulationRegisterPayload.SerialNumber)
					.HasMaxLength(256);
			// Gender has a cap of 10 characters instead of the 256 used elsewhere, so longer
			// values fail when changes are saved.
			this.Property(x => x.PopulationRegisterPayload.Gender)
					.HasMaxLength(10);
			this.Property(x => x.PopulationRegisterPayload.FirstName)
					.HasMaxLength(256);
			this.Property(x => x.PopulationRegisterPayload.OtherName)
					.HasMaxLength(256);
			this.Property(x => x.PopulationRegisterPayload.Surname)
					.HasMaxLength(256);
			// The "date" column type keeps only the calendar day, so any time of day on these four
			// values is lost on a round trip.
			this.Property(x => x.PopulationRegisterPayload.DateOfBirth)
					.HasColumnType("date");
			this.Property(x => x.PopulationRegisterPayload.DateOfDeath)
					.HasColumnType("date");
			this.Property(x => x.PopulationRegisterPayload.DateOfIssue)
					.HasColumnType("date");
			this.Property(x => x.PopulationRegisterPayload.DateOfExpiry)
					.HasColumnType("date");
			this.Property(x => x.ConsumerToBusinessPayload.MSISDN)
					.HasMaxLength(256);
			this.Property(x => x.ConsumerToBusinessPayload.BusinessShortCode)
					.HasMaxLength(256);
			this.Property(x => x.ConsumerToBusinessPayload.TransID)
					.HasMaxLength(256);
			this.Property(x => x.ConsumerToBusinessPayload.TransTime)
					.HasMaxLength(256);
			this.Property(x => x.ConsumerToBusinessPayload.BillRefNumber)
					.HasMaxLength(256);
			// KYCInfo allows 1024 characters, four times the usual cap in this mapping.
			this.Property(x => x.ConsumerToBusinessPayload.KYCInfo)
					.HasMaxLength(1024);


			//Table & Column Mappings
			this.ToTable(string.Format("{0}AlternateChannelActivationRequests", DefaultSettings.Instance.TablePrefix));
		}
	}
}
