/*
 * Base classes for entities with a primary key Id; Keyed uses Guid keys and, when no id is given,
 * generates a fresh Guid for each instance.
 */
using System.ComponentModel.DataAnnotations;

namespace BrateDor.Galdavo.Models
{
    public abstract class Keyed : Keyed<Guid>
    {
        protected Keyed(Guid id) : base(id) { }
        protected Keyed() : this(Guid.NewGuid()) { }
    }

    public abstract partial class Keyed<TKey>
    {
        protected Keyed() : this(default!) { }

        [Key]
        [MaxLength(50)]
        public TKey Id { get; protected set; }

        protected void SetId(TKey id)
        {
            Id = id;
        }
    }
}
