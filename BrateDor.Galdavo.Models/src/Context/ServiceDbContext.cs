/*
 * Exposes one Entity Framework Core model that combines ASP.NET Core Identity tables keyed by
 * Guid, data protection key storage and the lending domain's entity sets. OnModelCreating builds
 * on the Identity defaults: it moves the Identity tables to custom names, registers CLR methods as
 * SQL table-valued functions, and marks status and disburser columns as concurrency tokens.
 * OnConfiguring attaches a DeleteInterceptor to every instance. Two raw SQL helpers call a
 * sequence stored procedure and read a version row. The nested classes describe the rows that the
 * mapped functions return.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Catalogs;
using BrateDor.Galdavo.Models.Catalogs.Addresses;
using BrateDor.Galdavo.Models.Catalogs.Economy;
using BrateDor.Galdavo.Models.Catalogs.Funds;
using BrateDor.Galdavo.Models.Catalogs.Guarantees;
using BrateDor.Galdavo.Models.Catalogs.Loans;
using BrateDor.Galdavo.Models.Catalogs.Obligations;
using BrateDor.Galdavo.Models.Catalogs.Person;
using BrateDor.Galdavo.Models.Catalogs.Placements;
using BrateDor.Galdavo.Models.Clients;
using BrateDor.Galdavo.Models.Clients.Guarantees;
using BrateDor.Galdavo.Models.Clients.Prospects;
using BrateDor.Galdavo.Models.Interceptors;
using BrateDor.Galdavo.Models.Loans;
using BrateDor.Galdavo.Models.Organisation;
using BrateDor.Galdavo.Models.Proyecciones;
using BrateDor.Galdavo.Models.Reportes;
using BrateDor.Galdavo.Models.Security;
using BrateDor.Galdavo.Models.Transactions;
using Microsoft.AspNetCore.DataProtection.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace BrateDor.Galdavo.Models.Context;

/// <summary>
/// Abstract, so a derived context must be created; the options go straight to IdentityDbContext,
/// and implementing IDataProtectionKeyContext lets the data protection system store its key ring in
/// this database.
/// </summary>
public abstract class ServiceDbContext(DbContextOptions options)
    : IdentityDbContext<
        User, Role, Guid,
        UserClaim, UserRole, UserLogin,
        RoleClaim, UserToken>(options), IDataProtectionKeyContext
{
    /// <summary>
    /// Required by IDataProtectionKeyContext; the data protection key persistence reads and writes
    /// keys through this set.
    /// </summary>
    public DbSet<DataProtectionKey> DataProtectionKeys { get; init; }

    /// <summary>
    /// EF Core assigns these init-only sets when the context is constructed, and each one adds its
    /// entity type to the model, so removing a set can drop a type unless a navigation still
    /// reaches it.
    /// </summary>
    public DbSet<Company> Companies { get; init; }
    public DbSet<Branch> Branches { get; init; }
    public DbSet<DayOff> DayOffs { get; init; }
    public DbSet<Abono> Abonos { get; init; }
    public DbSet<ArqueoGeneral> ArqueosGenerales { get; init; }
    public DbSet<ArqueoIndividual> ArqueosIndividuales { get; init; }
    public DbSet<Cargo> Cargos { get; init; }
    public DbSet<Client> Clientes { get; init; }
    public DbSet<ClientEconomicValue> EconomicValues { get; init; }
    public DbSet<Guarantee> Guarantees { get; init; }
    public DbSet<LoanGuarantee> LoanGuarantees { get; init; }
    public DbSet<ClientAddress> ClientAddresses { get; init; }
    public DbSet<Cordoba> Cordobas { get; init; }
    public DbSet<CreditoEnAsuncion> CreditosEnAsuncion { get; init; }
    public DbSet<CronogramaComercial> CronogramasComerciales { get; init; }
    public DbSet<Deduccion> Deducciones { get; init; }
    public DbSet<Deposito> Depositos { get; init; }
    public DbSet<Minuta> Minutas { get; init; }
    public DbSet<Desembolso> Desembolsos { get; init; }
    public DbSet<DetalleImpulsado> DetalleImpulsados { get; init; }
    public DbSet<DetalleProyeccion> DetalleProyecciones { get; init; }
    public DbSet<Dispensa> Dispensas { get; init; }
    public DbSet<Dolar> Dolares { get; init; }
    public DbSet<Employee> Employees { get; init; }
    public DbSet<EntityType> EntityTypes { get; init; }
    public DbSet<EstadoDelPrestamo> EstadosDelPrestamo { get; init; }
    public DbSet<FormaRecuperacion> FormaRecuperaciones { get; init; }
    public DbSet<HistorialRecuperacion> HistorialRecuperacion { get; init; }
    public DbSet<IndicadorIndividual> IndicadorIndividuales { get; init; }
    public DbSet<ClienteNegocio> Negocios { get; init; }
    public DbSet<Obligacion> Obligaciones { get; init; }
    public DbSet<Loan> Loans { get; init; }
    public DbSet<Proyeccion> Proyecciones { get; init; }
    public DbSet<Recibo> Recibos { get; init; }
    public DbSet<ReciboEliminado> RecibosEliminados { get; init; }
    public DbSet<Restructuracion> Restructuraciones { get; init; }
    public DbSet<SolicitudImpulsado> SolicitudImpulsados { get; init; }
    public DbSet<Solicitud> Solicitudes { get; init; }
    public DbSet<SolicitudAsuncion> SolicitudesAsuncion { get; init; }
    public DbSet<TipoCambio> TipoCambio { get; init; }
    public DbSet<TipoCredito> TipoCreditos { get; init; }
    public DbSet<TipoGarantia> TipoGarantias { get; init; }
    public DbSet<ClientReference> ClientReferences { get; init; }
    public DbSet<EconomicActivity> EconomicActivities { get; init; }
    public DbSet<EconomicSector> EconomicSectors { get; init; }
    public DbSet<FundsOrigin> FundsOrigins { get; init; }
    public DbSet<FundsType> FundsTypes { get; init; }
    public DbSet<GuaranteeIndicator> GuaranteeIndicators { get; init; }
    public DbSet<GuaranteeState> GuaranteeStates { get; init; }
    public DbSet<GuaranteeType> GuaranteeTypes { get; init; }
    public DbSet<LoanClassification> LoanClassifications { get; init; }
    public DbSet<LoanGroupType> LoanGroupTypes { get; init; }
    public DbSet<LoanMethodology> LoanMethodologies { get; init; }
    public DbSet<LoanModality> LoanModalities { get; init; }
    public DbSet<LoanSituation> LoanSituations { get; init; }
    public DbSet<LoanState> LoanStates { get; init; }
    public DbSet<LoanType> LoanTypes { get; init; }
    public DbSet<PaymentMethod> PaymentMethods { get; init; }
    public DbSet<PaymentTerm> PaymentTerms { get; init; }
    public DbSet<CivilStatus> CivilStatuses { get; init; }
    public DbSet<IdentificationType> IdentificationTypes { get; init; }
    public DbSet<LegalPersonType> LegalPersonTypes { get; init; }
    public DbSet<PersonGenre> PersonGenres { get; init; }
    public DbSet<PersonType> PersonTypes { get; init; }
    public DbSet<PlacementFundsType> PlacementFundsTypes { get; init; }
    public DbSet<PlacementType> PlacementTypes { get; init; }
    public DbSet<Country> Countries { get; init; }
    public DbSet<CountryState> CountryStates { get; init; }
    public DbSet<CountryCity> CountryCities { get; init; }
    public DbSet<CurrencyType> CurrencyTypes { get; init; }
    public DbSet<PersonGroupType> PersonGroupTypes { get; init; }
    public DbSet<LoanLineType> LoanLineTypes { get; init; }
    public DbSet<LoanLineState> LoanLineStates { get; init; }
    public DbSet<ObligationSituation> ObligationSituations { get; init; }
    public DbSet<ObligationTransactionType> ObligationTransactionTypes { get; init; }
    public DbSet<PlaceType> PlaceTypes { get; init; }
    public DbSet<PortfolioType> PortfolioTypes { get; init; }
    public DbSet<ResourceOrigin> ResourceOrigins { get; init; }
    public DbSet<ZoneType> ZoneTypes { get; init; }
    public DbSet<Prospect> Prospects { get; init; }
    public DbSet<ProspectAddress> ProspectAddresses { get; init; }
    public DbSet<ProspectBusiness> ProspectBusinesses { get; init; }
    public DbSet<PlacementRejectionGroupType> PlacementRejectionGroupTypes { get; init; }
    public DbSet<PlacementRejectionType> PlacementRejectionTypes { get; init; }

    /// <summary>
    /// Returns the next code for a branch and category, generated by the stored procedure rather
    /// than in .NET, and returns it as text.
    /// </summary>
    public async Task<string> NextSequenceAsync(int sucursalId, string category)
    {
        // An output NVarChar parameter needs a nonzero Size, or SqlClient rejects the command; the
        // procedure's value is cut to 50 characters.
        var output = new SqlParameter
        {
            ParameterName = "Codigo",
            SqlDbType = global::System.Data.SqlDbType.NVarChar,
            Size = 50,
            Direction = global::System.Data.ParameterDirection.Output
        };

        // Interpolated values become parameters rather than SQL text, so category is never spliced
        // into the statement; the SqlParameter instance is passed through as is, keeping its
        // Output direction.
        await Database.ExecuteSqlInterpolatedAsync(
            @$"EXEC [sp_next_sequence] {sucursalId}, {category}, {output} OUTPUT"
        );

        // The output value is filled only after execution completes; a database NULL comes back as
        // DBNull, whose ToString gives an empty string, not null.
        return output.Value?.ToString();
    }

    /// <summary>
    /// Configuration here runs once per model and is cached, not rebuilt for each context instance.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Must run first: the base call sets the default Identity table names and keys, and
        // calling it later would overwrite the ToTable renames below.
        base.OnModelCreating(builder);

        // Pairs each custom collection navigation with its inverse and the existing UserId key, so
        // EF uses one relationship per pair instead of inferring a separate one.
        builder.Entity<User>(b =>
        {
            // Each User can have many UserClaims
            b.HasMany(e => e.Claims)
                .WithOne(e => e.User)
                .HasForeignKey(e => e.UserId)
                .IsRequired();

            // Each User can have many UserLogins
            b.HasMany(e => e.Logins)
                .WithOne(e => e.User)
                .HasForeignKey(e => e.UserId)
                .IsRequired();

            // Each User can have many UserTokens
            b.HasMany(e => e.Tokens)
                .WithOne(e => e.User)
                .HasForeignKey(e => e.UserId)
                .IsRequired();

            // Each User can have many entries in the UserRole join table
            b.HasMany(e => e.UserRoles)
                .WithOne(e => e.User)
                .HasForeignKey(e => e.UserId)
                .IsRequired();

            // No schema is given, so Usuarios uses the model's default schema, unlike the other
            // Identity tables placed in Security.
            b.ToTable("Usuarios");
        });

        builder.Entity<Role>(b =>
        {
            // Each Role can have many entries in the UserRole join table
            b.HasMany(e => e.UserRoles)
                .WithOne(e => e.Role)
                .HasForeignKey(e => e.RoleId)
                .IsRequired();

            // Each Role can have many associated RoleClaims
            b.HasMany(e => e.RoleClaims)
                .WithOne(e => e.Role)
                .HasForeignKey(e => e.RoleId)
                .IsRequired();

            // Roles sits in the Security schema next to the join and claim tables configured
            // below.
            b.ToTable("Roles", "Security");
        });
        

        // The dot is part of the table name, not a schema separator; EF quotes it as one
        // identifier, giving [Security].[Users.Roles].
        builder.Entity<UserRole>()
            .ToTable("Users.Roles", "Security");

        builder.Entity<UserClaim>()
            .ToTable("Users.Claims", "Security");

        builder.Entity<UserLogin>()
            .ToTable("Users.Logins", "Security");

        builder.Entity<UserToken>()
            .ToTable("Users.Tokens", "Security");

        builder.Entity<RoleClaim>()
            .ToTable("Roles.Claims", "Security");

        // Used by EF, never invoked on the client
        builder.HasDbFunction(() => LogIn(null!, null!))
            .HasName("fn_login");

        // Only the method reached in the lambda matters; its placeholder arguments are never
        // evaluated. Each registered method returns IQueryable through FromExpression, so it maps
        // to a table-valued function with the given SQL name.
        builder.HasDbFunction(() => ClienteProspectar(null!))
            .HasName("fn_clientes_prospectar");
        builder.HasDbFunction(() => PrestamoProspecto(null!))
            .HasName("fn_clientes_prestamo");

        // The -1 only makes the call compile so EF can identify the method; the real branch id
        // comes from the caller's query.
        builder.HasDbFunction(() => LoanByGenreStats(-1))
            .HasName("fn_stats_loans_genre");
        builder.HasDbFunction(() => LoanByCollectorStats(-1))
            .HasName("fn_stats_loans_employee");
        builder.HasDbFunction(() => PaymentsByCollectorStats(-1))
            .HasName("fn_stats_payments_employee");
        builder.HasDbFunction(() => WeeklyPaymentsByCollectorStats(-1))
            .HasName("fn_stats_payments_weekly");
        builder.HasDbFunction(() => PlacementTypeByProjectionStats(default!))
            .HasName("fn_stats_projection_placements");

        // EF adds the loaded values of DesembolsadorId and EstadoId to the WHERE of each UPDATE or
        // DELETE. If two users load a row with the same EstadoId and one saves a new state first,
        // the other's update matches zero rows and SaveChanges throws
        // DbUpdateConcurrencyException.
        builder.Entity<DetalleProyeccion>()
            .Property(x => x.DesembolsadorId)
            .IsConcurrencyToken()
            ;
        builder.Entity<DetalleProyeccion>()
            .Property(x => x.EstadoId)
            .IsConcurrencyToken()
            ;

        // Same optimistic check for DetalleImpulsado: a concurrent change to the disburser or
        // state causes the later save to fail instead of overwriting.
        builder.Entity<DetalleImpulsado>()
            .Property(x => x.DesembolsadorId)
            .IsConcurrencyToken()
            ;
        builder.Entity<DetalleImpulsado>()
            .Property(x => x.EstadoId)
            .IsConcurrencyToken()
            ;
    }

    /// <summary>
    /// Runs for each context instance and adds a new DeleteInterceptor next to any interceptors
    /// already in the options.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.AddInterceptors(new DeleteInterceptor());

    /// <summary>
    /// Reads the Version column of row Id 1 and returns null when that row is missing.
    /// </summary>
    public async Task<string> GetGaldavoVersionAsync()
    {
        var query = Database.SqlQueryRaw<string>(
            """
            SELECT [Version] 
            FROM [Catalogs].[System.Version] 
            WHERE [Id] = 1;
            """);

        // Materialising the whole list keeps the raw SQL uncomposed; a LINQ operator such as
        // FirstOrDefaultAsync would wrap it in a subquery, which the trailing semicolon and a
        // column not named Value do not suit.
        var versions = await query.ToListAsync();

        return versions
            .FirstOrDefault();
    }

    /// <summary>
    /// Row shape returned by fn_login; EmployeeId is the key, so tracked results with the same
    /// employee id resolve to one instance.
    /// </summary>
    public sealed class UserSession
    {
        [Key]
        public string EmployeeId { get; init; }
        public string EmployeeName { get; init; }
        public int BranchId { get; init; }
        public string BranchName { get; init; }
        public string BranchPhone { get; init; }
        public string UserName { get; init; }
        /// <summary>
        /// Carried as raw bytes and matched against the byte array passed to LogIn inside the SQL
        /// function.
        /// </summary>
        public byte[] PasswordHash { get; init; }
        public DateTimeOffset LastUpdatedAt { get; init; }
        public string RoleName { get; init; }
        public int RoleId { get; init; }
    }
    
    /// <summary>
    /// The self-reference sits inside an expression tree that is never compiled, so there is no
    /// recursion: EF translates the call into fn_login, and SQL is sent only when the result is
    /// enumerated.
    /// </summary>
    public IQueryable<UserSession> LogIn(string userName, byte[] passwordHash)
        => FromExpression(() => LogIn(userName, passwordHash));
    
    /// <summary>
    /// Each stats wrapper takes a branch id and is translated into its registered function; the
    /// result can be filtered or sorted further in LINQ before it runs.
    /// </summary>
    public IQueryable<DataByCountStat> LoanByGenreStats(int branchId)
        => FromExpression(() => LoanByGenreStats(branchId));

    public IQueryable<DataByCountStat> LoanByCollectorStats(int branchId)
        => FromExpression(() => LoanByCollectorStats(branchId));

    public IQueryable<DataByTotalStat> PaymentsByCollectorStats(int branchId)
        => FromExpression(() => PaymentsByCollectorStats(branchId));

    public IQueryable<DataByDateStat> WeeklyPaymentsByCollectorStats(int branchId)
        => FromExpression(() => WeeklyPaymentsByCollectorStats(branchId));

    /// <summary>
    /// Unlike the branch-based stats, this one is keyed by a projection id string.
    /// </summary>
    public IQueryable<DataExtendedByStat> PlacementTypeByProjectionStats(string projectionId)
        => FromExpression(() => PlacementTypeByProjectionStats(projectionId));
    
    /// <summary>
    /// Translated into fn_clientes_prospectar with the identification as its argument.
    /// </summary>
    public IQueryable<ClienteViewModel> ClienteProspectar(string identification)
        => FromExpression(() => ClienteProspectar(identification));

    /// <summary>
    /// Translated into fn_clientes_prestamo; the id is passed through unchanged.
    /// </summary>
    public IQueryable<LoanViewModel> PrestamoProspecto(string id)
        => FromExpression(() => PrestamoProspecto(id));

    // Result types
    public sealed class DataByCountStat
    {
        /// <summary>
        /// Rows of one result must have distinct Id values, or tracked queries merge them into a
        /// single instance.
        /// </summary>
        [Key]
        [MaxLength(32)]
        public string Id { get; init; }
        public int Count { get; init; }
    }

    public sealed class DataByTotalStat
    {
        [Key]
        [MaxLength(32)]
        public string Id { get; init; }
        /// <summary>
        /// Declared as decimal(18,4), so totals keep four decimal places.
        /// </summary>
        [Precision(18, 4)]
        public decimal Total { get; init; }
    }

    public sealed class DataByDateStat
    {
        [Key]
        [MaxLength(32)]
        public DateOnly Id { get; init; }
        public int Count { get; init; }
    }

    public sealed class DataExtendedByStat
    {
        [Key]
        [MaxLength(32)]
        public string Id { get; init; }

        /// <summary>
        /// Total has a public setter, unlike the other members, so callers can adjust it after
        /// materialisation.
        /// </summary>
        public int Count { get; init; }
        [Precision(18, 4)]
        public decimal Total { get; set; }
    }

    /// <summary>
    /// There is no [Key] attribute, but EF's convention makes the property named Id the key.
    /// </summary>
    public sealed class LoanViewModel
    {
        /// <summary>
        /// The required members must be set in object initialisers written in code; EF fills them
        /// through their init setters when reading rows.
        /// </summary>
        [MaxLength( 50 )]
        public required string Id { get; init; }
        [MaxLength( 50 )]
        public required string Tipo { get; init; } 
        public bool SobreSaldo { get; init; }

        /// <summary>
        /// Column attributes map the English property names onto the function's columns Saldo,
        /// Cuota and InteresDiario.
        /// </summary>
        [Column("Saldo")]
        [Precision(18, 4)]
        public decimal Balance { get; init; }

        [Column("Cuota")]
        [Precision(18, 4)]
        public decimal PaymentAmount { get; init; }

        [Column("InteresDiario")]
        [Precision(18, 4)]
        public decimal DailyTax { get; init; }
        
        /// <summary>
        /// Has no Column attribute, so the function must return a column with exactly this name.
        /// </summary>
        public DateTimeOffset FechaVencimiento { get; init; }
    }

    /// <summary>
    /// Also keyed by its Id property through convention.
    /// </summary>
    public sealed class ClienteViewModel
    {
        /// <summary>
        /// EF binds constructor parameters to mapped properties by matching names, so renaming a
        /// parameter away from its property breaks materialisation; the unmapped members are not
        /// parameters and are left for callers to set.
        /// </summary>
        public ClienteViewModel(
            string id,
            string businessId,
            string firstName,
            string secondName,
            string lastName,
            string secondLastName,
            Guid genreId,
            Guid civilStatusId,
            DateTimeOffset? lastCancellationDate
            )
        {
            Id = id;
            BusinessId = businessId;
            FirstName = firstName;
            SecondName = secondName;
            LastName = lastName;
            SecondLastName = secondLastName;
            GenreId = genreId;
            CivilStatusId = civilStatusId;
            LastCancellationDate = lastCancellationDate;
        }

        [MaxLength(50)]
        public string Id { get; init; }

        [Column("NegocioId")]
        [MaxLength(50)]
        public string BusinessId { get; init; }

        [Column("PrimerNombre")]
        [MaxLength(50)]
        public string FirstName { get; init; }

        [Column("SegundoNombre")]
        [MaxLength(50)]
        public string SecondName { get; init; }

        [Column("PrimerApellido")]
        [MaxLength(50)]
        public string LastName { get; init; }

        [Column("SegundoApellido")]
        [MaxLength(50)]
        public string SecondLastName { get; init; }

        [Column("GeneroId")]
        public Guid GenreId { get; init; }

        [Column("EstadoCivilId")]
        public Guid CivilStatusId { get; init; }

        [Column("FechaCancelado")]
        public DateTimeOffset? LastCancellationDate { get; init; }

        /// <summary>
        /// Not read from the function result; it stays false until code that loads the client sets
        /// it.
        /// </summary>
        [NotMapped]
        public bool HasCancelledLoans { get; init; }

        /// <summary>
        /// Excluded from the model, so EF never treats it as a navigation; it is null after the
        /// query and has a setter so a loan row can be attached afterwards.
        /// </summary>
        [NotMapped]
        public LoanViewModel Loan { get; set; }
    }
}
