/*
 * Protected constructor through which each derived Keyed type sets Id.
 */
namespace BrateDor.Galdavo.Models
{
    public abstract partial class Keyed<TKey>
    {
        protected Keyed(TKey id)
        {
            Id = id;
        }
    }
}
