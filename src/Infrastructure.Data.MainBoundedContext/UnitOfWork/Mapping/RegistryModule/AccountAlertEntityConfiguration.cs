/*
 * Tells Entity Framework how to store the AccountAlert entity: the constructor sets its key,
 * indexes, column length limits and table name. Entity Framework calls it once, when it builds the
 * model.
 */
using Domain.MainBoundedContext.RegistryModule.Aggregates.AccountAlertAgg;
using Infrastructure.Crosscutting.Framework.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.RegistryModule
{
    /// <summary>
    /// Defines the <see cref="AccountAlertEntityConfiguration" />
    /// </summary>
    internal class AccountAlertEntityConfiguration : EntityTypeConfiguration<AccountAlert>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountAlertEntityConfiguration"/> class.
        /// </summary>
        public AccountAlertEntityConfiguration()
        {
            // Id is the primary key, but the clustered unique index below is on SequentialId, so
            // the table's rows are ordered by SequentialId rather than by Id.
            this.HasKey(x => x.Id);

            this.Property(t => t.SequentialId)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute { IsUnique = true, IsClustered = true }));

            this.Property(x => x.CreatedBy)
                .HasMaxLength(256);

            this.Property(x => x.ModifiedBy)
                .HasMaxLength(256);

            // This index is named and not unique, so many alerts can share a Type while lookups by
            // Type still use it.
            this.Property(t => t.Type)
           .HasColumnAnnotation("Index", new IndexAnnotation(new IndexAttribute("IX_AccountAlert_Type")));

            // The prefix is read when this constructor runs, so it must be set before the model is
            // first built.
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}AccountAlerts");
        }
    }
}
