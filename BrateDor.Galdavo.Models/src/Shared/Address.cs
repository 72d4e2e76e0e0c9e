/*
 * Abstract address entity with a Guid key, street lines and required links to country, state and
 * city catalogs.
 */
using BrateDor.Galdavo.Models.Catalogs.Addresses;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Shared
{
    public abstract class Address : Keyed
    {
        /// <summary>
        /// The implicit base call to Keyed gives every address a new Guid Id before these
        /// assignments run.
        /// </summary>
        protected Address(Guid countryId, Guid stateId, Guid cityId, string firstLine)
        {
            FirstLine = firstLine;
            CountryId = countryId;
            StateId = stateId;
            CityId = cityId;
        }

        /// <summary>
        /// Leaves all three catalog ids as Guid.Empty and FirstLine empty until object initializers
        /// set them.
        /// </summary>
        protected Address() : this(Guid.Empty, Guid.Empty, Guid.Empty, string.Empty)
        {

        }

        /// <summary>
        /// NoAction on the three catalog links keeps deletes of a country, state or city from
        /// cascading to addresses.
        /// </summary>
        [ForeignKey(nameof(CountryId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Country Country { get; init; }

        [ForeignKey(nameof(StateId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public CountryState State { get; init; }

        [ForeignKey(nameof(CityId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public CountryCity City { get; init; }

        [Required]
        [MaxLength(250)]
        public string FirstLine { get; init; }

        [MaxLength(250)]
        public string SecondLine { get; init; }

        [Required]
        public Guid CountryId { get; init; }

        [Required]
        public Guid StateId { get; init; }

        [Required]
        public Guid CityId { get; init; }
    }
}
