/*
 * Tells Entity Framework 6 how to store EmployeeDependant: the constructor sets the key, a unique
 * clustered index, the prefixed table name and a width for each text column, including members of
 * the embedded Address value. The prefix is read from DefaultSettings.Instance when the
 * constructor runs.
 */
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeDependantAgg;
using System.Data.Entity.ModelConfiguration;
using Infrastructure.Crosscutting.Framework.Utils;



// ReSharper disable once CheckNamespace
namespace Infrastructure.Data.MainBoundedContext.UnitOfWork.Mapping.HumanResourcesModule
{
    internal class EmployeeDependantEntityConfiguration : EntityTypeConfiguration<EmployeeDependant>
    {
        /// <summary>
        /// SequentialId, not the Id key, carries the clustered index, so the table's row order
        /// follows SequentialId and the database refuses two rows with the same value.
        /// </summary>
        public EmployeeDependantEntityConfiguration()
        {
            //  Primary Key
            this.HasKey(x => x.Id);

            //  Properties
            this.Property(t => t.SequentialId).HasColumnAnnotation("Index", new System.Data.Entity.Infrastructure.Annotations.IndexAnnotation(new System.ComponentModel.DataAnnotations.Schema.IndexAttribute() { IsClustered = true, IsUnique = true }));
            // HasMaxLength(256) gives an nvarchar(256) column instead of nvarchar(max); a longer
            // string fails Entity Framework validation when changes are saved.
            this.Property(x => x.CreatedBy).HasMaxLength(256);
            this.Property(x => x.ModifiedBy).HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable($"{DefaultSettings.Instance.TablePrefix}EmployeeDependants");

            this.Property(x => x.FirstName).HasMaxLength(256);
            this.Property(x => x.LastName).HasMaxLength(256);

            // ValueObject Mappings
            this.Property(x => x.Address.AddressLine1).HasMaxLength(256);
            this.Property(x => x.Address.AddressLine2).HasMaxLength(256);
            this.Property(x => x.Address.Street).HasMaxLength(256);
            this.Property(x => x.Address.PostalCode).HasMaxLength(256);
            this.Property(x => x.Address.City).HasMaxLength(256);
            this.Property(x => x.Address.Email).HasMaxLength(256);
            this.Property(x => x.Address.LandLine).HasMaxLength(256);
            this.Property(x => x.Address.MobileLine).HasMaxLength(256);
            this.Property(x => x.Address.Internet).HasMaxLength(256);

            this.Property(x => x.Remarks).HasMaxLength(256);
        }
    }
}
