/*
 * Identity user entity with a Guid key, plus the claim, login, token and user-role link entities
 * stored in the Security schema. User adds names, a type, a creation date and required links to an
 * employee, company and branch; its related collections are private lists that init replaces with
 * copies and getters expose as read-only views.
 */
using BrateDor.Galdavo.Models.Organisation;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.Models.Security
{
    [Table("Usuarios")]
    [Index(nameof(DisplayName))]
    public sealed class User : IdentityUser<Guid>
    {
        private readonly List<UserClaim> _claims = new List<UserClaim>();
        private readonly List<UserLogin> _logins = new List<UserLogin>();
        private readonly List<UserToken> _tokens = new List<UserToken>();
        private readonly List<UserRole> _userRoles = new List<UserRole>();

        [Required]
        [JsonIgnore]
        [MaxLength(50)]
        [Column("Tipo")]
        public string Type { get; init; } = "ESTANDAR";

        /// <summary>
        /// The default is the current instant expressed at a fixed UTC-6 offset; it is the same
        /// moment as UtcNow, and only the stored offset differs.
        /// </summary>
        [JsonIgnore]
        [Column("Fecha")]
        public DateTimeOffset Date { get; init; } = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)); // GUATEMALA UTC-6

        /// <summary>
        /// Name fields default to PENDIENTE so their required columns are filled when an
        /// initializer does not set them.
        /// </summary>
        [Required]
        [MaxLength(64)]
        public string FirstName { get; init; } = "PENDIENTE";

        [Required]
        [MaxLength(64)]
        public string LastName { get; init; } = "PENDIENTE";

        [Required]
        [MaxLength(128)]
        public string DisplayName { get; init; } = "PENDIENTE";

        public User()
        {
            // Field initializers run before this body, so Id is the only value set here; each new
            // User gets a distinct Guid.
            Id = Guid.NewGuid(); // prevent ambigous Id in IdentityUser
        }

        /// <summary>
        /// String key linking to Employee through the foreign key declared on the Employee
        /// property, stored in column EmpleadoId.
        /// </summary>
        [Required]
        [MaxLength(50)]
        [Column("EmpleadoId")]
        public string EmployeeId { get; init; }

        [Required]
        [MaxLength(168)]
        [Column("Nombre")]
        public string Name { get; init; }

        [Required]
        [JsonIgnore]
        [MaxLength(300)]
        [Column("Contraseña")]
        public string Password { get; init; }

        [JsonIgnore]
        [ForeignKey(nameof(EmployeeId))]
        public Employee Employee { get; init; }

        /// <summary>
        /// NoAction means deleting a Company does not cascade to its users at the database level.
        /// </summary>
        [JsonIgnore]
        [ForeignKey(nameof(CompanyId))]
        [DeleteBehavior(DeleteBehavior.NoAction)]
        public Company Company { get; init; }

        [Required]
        [Column("EmpresaId")]
        public int CompanyId { get; init; }

        [JsonIgnore]
        [ForeignKey(nameof(BranchId))]
        [Column("SucursalId")]
        public Branch Branch { get; init; }

        [Required]
        [JsonIgnore]
        public int BranchId { get; init; }

        [JsonIgnore]
        public IReadOnlyCollection<UserClaim> Claims
        {
            get => _claims.AsReadOnly();
            // Copies the given sequence; the getters in this class all return read-only wrappers
            // over these private lists.
            init => _claims = value.ToList();
        }

        [JsonIgnore]
        public IReadOnlyCollection<UserLogin> Logins
        {
            get => _logins.AsReadOnly();
            init => _logins = value.ToList();
        }

        [JsonIgnore]
        public IReadOnlyCollection<UserToken> Tokens
        {
            get => _tokens.AsReadOnly();
            init => _tokens = value.ToList();
        }

        [JsonIgnore]
        public IReadOnlyCollection<UserRole> UserRoles
        {
            get => _userRoles.AsReadOnly();
            init => _userRoles = value.ToList();
        }
    }

    [Table("Users.Claims", Schema = nameof(Security))]
    public sealed class UserClaim : IdentityUserClaim<Guid>
    {
        [JsonIgnore]
        public User User { get; init; }
    }


    [Table("Users.Logins", Schema = nameof(Security))]
    public sealed class UserLogin : IdentityUserLogin<Guid>
    {
        [JsonIgnore]
        public User User { get; init; }
    }


    /// <summary>
    /// Join entity for the user-role many-to-many link, with navigations to both ends.
    /// </summary>
    [Table("Users.Roles", Schema = nameof(Security))]
    public sealed class UserRole : IdentityUserRole<Guid>
    {
        [JsonIgnore]
        public User User { get; init; }

        [JsonIgnore]
        public Role Role { get; init; }
    }


    [Table("Users.Tokens", Schema = nameof(Security))]
    public sealed class UserToken : IdentityUserToken<Guid>
    {
        [JsonIgnore]
        public User User { get; init; }
    }
}
