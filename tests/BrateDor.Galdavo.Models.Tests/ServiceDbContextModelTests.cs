using System.Reflection;
using BrateDor.Galdavo.Models.Clients;
using BrateDor.Galdavo.Models.Context;
using BrateDor.Galdavo.Models.Proyecciones;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Tests;

public sealed class ServiceDbContextModelTests
{
    [Fact]
    public void SqlServer_model_builds_with_every_DbSet_entity()
    {
        // Building the model needs no server; the connection string is never opened.
        var options = new DbContextOptionsBuilder<SqlServerDbContext>()
            .UseSqlServer("Server=127.0.0.1;Database=Galdavo;Integrated Security=true", sql => sql.UseNetTopologySuite())
            .Options;
        using var context = new SqlServerDbContext(options);

        // DeclaredOnly takes just the DbSets declared on ServiceDbContext itself; the SQL Server
        // model must still hold each of their entity types.
        var setTypes = typeof(ServiceDbContext).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .Select(p => p.PropertyType.GetGenericArguments()[0])
            .ToList();
        // If the reflection found no sets, Assert.All below would pass with nothing checked.
        Assert.Contains(typeof(SolicitudImpulsado), setTypes);
        Assert.All(setTypes, type => Assert.NotNull(context.Model.FindEntityType(type)));
        // The geography column type comes from the UseNetTopologySuite mapping.
        Assert.Equal("geography", context.Model.FindEntityType(typeof(ClientAddress))!
            .FindProperty(nameof(ClientAddress.Location))!.GetColumnType());
    }
}
