/*
 * Base class for every domain entity, giving each a Guid Id, a database-generated integer
 * SequentialId, and creation and modification audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Domain.Seedwork
{
    public abstract class Entity
    {
        public Guid Id { get; set; }

        /// <summary>
        /// With Identity, the database assigns this value on insert and EF leaves it out of INSERT
        /// statements, so a value set before saving is not stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SequentialId { get; set; }

        public string CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public string ModifiedBy { get; set; }
    }
}
