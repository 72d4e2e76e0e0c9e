/*
 * Builds the SQL Server EF Core model without connecting to a server and checks it: every DbSet
 * entity declared on ServiceDbContext is mapped, client locations use a geography column, the
 * prospect, business and address keys leave one link optional, and the default payment terms carry
 * their day counts.
 */
using System.Reflection;
using BrateDor.Galdavo.Models.Catalogs.Loans;
using BrateDor.Galdavo.Models.Clients;
using BrateDor.Galdavo.Models.Clients.Prospects;
using BrateDor.Galdavo.Models.Context;
using BrateDor.Galdavo.Models.Proyecciones;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Tests;

public sealed class ServiceDbContextModelTests
{
    // Building the model needs no server; the connection string is never opened.
    private static SqlServerDbContext Contexto() => new(new DbContextOptionsBuilder<SqlServerDbContext>()
        .UseSqlServer("Server=127.0.0.1;Database=Galdavo;Integrated Security=true", sql => sql.UseNetTopologySuite())
        .Options);

    [Fact]
    public void SqlServer_model_builds_with_every_DbSet_entity()
    {
        using var context = Contexto();

        // Takes the T of each public DbSet<T> property declared directly on ServiceDbContext;
        // DeclaredOnly leaves out inherited properties, and a newly added set is checked without
        // changing the test.
        var setTypes = typeof(ServiceDbContext).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .Select(p => p.PropertyType.GetGenericArguments()[0])
            .ToList();
        // Proves the reflection found real sets, since Assert.All over an empty list would pass.
        Assert.Contains(typeof(SolicitudImpulsado), setTypes);
        Assert.All(setTypes, type => Assert.NotNull(context.Model.FindEntityType(type)));
        // Location must map to SQL Server's geography type, which the UseNetTopologySuite option
        // in Contexto makes available.
        Assert.Equal("geography", context.Model.FindEntityType(typeof(ClientAddress))!
            .FindProperty(nameof(ClientAddress.Location))!.GetColumnType());
    }

    [Fact]
    public void Prospecto_negocio_y_direccion_no_forman_un_ciclo_de_claves_requeridas()
    {
        // Prospect requires its business and each address its prospect: SQL Server could never insert the three
        // if the business also required its address.
        using var context = Contexto();
        // A key counts as required when its model property is not nullable.
        bool Requerida<T>(string clave) => !context.Model.FindEntityType(typeof(T))!.FindProperty(clave)!.IsNullable;
        // In order: Prospect.BusinessId required, ProspectAddress.ProspectId required,
        // ProspectBusiness.AddressId optional, so the third can be filled in after the rows exist.
        Assert.Equal((true, true, false), (Requerida<Prospect>(nameof(Prospect.BusinessId)),
            Requerida<ProspectAddress>(nameof(ProspectAddress.ProspectId)), Requerida<ProspectBusiness>(nameof(ProspectBusiness.AddressId))));
    }

    [Fact]
    public void Terminos_de_pago_por_defecto_llevan_sus_dias()
    {
        var terminos = PaymentTerm.GetDefaults().ToDictionary(t => t.Name, t => t.Term);
        // Term is the period length in days, with a year counted as 360 days rather than 365.
        Assert.Equal((1, 7, 14, 15, 30, 360), (terminos["Diario"], terminos["Semanal"], terminos["Catorcenal"], terminos["Quincenal"], terminos["Mensual"], terminos["Anual"]));
    }
}
