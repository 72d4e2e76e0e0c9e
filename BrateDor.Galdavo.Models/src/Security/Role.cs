/*
 * Identity role entities with Guid keys: Role holds its user links and claims as private lists
 * exposed read-only, RoleClaim defaults every claim to the role claim type, and two static tables
 * map role names to preset claims.
 */
using Microsoft.AspNetCore.Identity;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Security.Claims;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Security
{
    [Table("Roles", Schema = nameof(Security))]
    public sealed class Role : IdentityRole<Guid>
    {
        private readonly List<UserRole> _userRoles = new List<UserRole>();
        private readonly List<RoleClaim> _roleClaims = new List<RoleClaim>();
        public Role() : base()
        {
        }

        /// <summary>
        /// Sets NormalizedName by upper-casing name with current culture rules; a null name throws
        /// when ToUpper is called.
        /// </summary>
        public Role(string name) : this()
        {
            this.Name = name;
            this.NormalizedName = name.ToUpper();
        }

        [JsonIgnore]
        public IReadOnlyCollection<RoleClaim> RoleClaims
        {
            get => _roleClaims;
            // Init copies the given sequence into a new list, so later changes to the caller's
            // collection are not seen here.
            init => _roleClaims = value.ToList();
        }

        [JsonIgnore]
        public IReadOnlyCollection<UserRole> UserRoles
        {
            get => _userRoles.AsReadOnly();
            init => _userRoles = value.ToList();
        }
    }

    [Table("Roles.Claims", Schema = nameof(Security))]
    public sealed class RoleClaim : IdentityRoleClaim<Guid>
    {
        /// <summary>
        /// The four Admin claims get ClaimType from the parameterless constructor, so every entry
        /// here is a role-type claim; only ClaimValue is set and RoleId stays at its default.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, IEnumerable<RoleClaim>> GlobalClaims = new System.Collections.ObjectModel.ReadOnlyDictionary<string, IEnumerable<RoleClaim>>(
                                            new Dictionary<string, IEnumerable<RoleClaim>>
                                            {
                                                ["Admin"] = new List<RoleClaim>
                                                {
                                                    new RoleClaim { ClaimValue = "Company" },
                                                    new RoleClaim { ClaimValue = "Branches" },
                                                    new RoleClaim { ClaimValue = "Currencies" },
                                                    new RoleClaim { ClaimValue = "Addresses" }
                                                },
                                                ["User"] = new List<RoleClaim>
                                                {
                                                    new RoleClaim { ClaimValue = "User", ClaimType = ClaimTypes.Role }
                                                },
                                            });

        /// <summary>
        /// A separate read-only dictionary with the same keys, but each value is the same list
        /// instance held by GlobalClaims, not a copy.
        /// </summary>
        public static readonly IReadOnlyDictionary<string, IEnumerable<RoleClaim>> DefaultClaims = new System.Collections.ObjectModel.ReadOnlyDictionary<string, IEnumerable<RoleClaim>>(
                                            GlobalClaims.ToDictionary(kv => kv.Key, kv => kv.Value));

        public RoleClaim() : base()
        {
            // Every claim starts as ClaimTypes.Role; the two-argument constructor overwrites it
            // afterwards.
            ClaimType = ClaimTypes.Role;
        }

        public RoleClaim(string value) : this()
        {
            ClaimValue = value;
        }

        public RoleClaim(string type, string value) : this()
        {
            this.ClaimType = type;
            ClaimValue = value;
        }

        [JsonIgnore]
        public Role Role { get; init; }
    }
}
