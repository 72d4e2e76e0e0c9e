/*
 * Checks on in-memory SQLite that removing an IDeletable entity is saved as a flagged, timestamped
 * row, while an entity of another type is deleted outright.
 */
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Models.Interceptors;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Tests;

// Runs on SQLite in memory: the interceptor is provider-independent and SQL Server can't be had here.
public sealed class DeleteInterceptorTests
{
    public sealed class Nota : IDeletable
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public DateTimeOffset? DeletedAt { get; set; }
    }

    public sealed class Etiqueta
    {
        public int Id { get; set; }
    }

    private sealed class NotasContext(DbContextOptions options) : DbContext(options)
    {
        public DbSet<Nota> Notas => Set<Nota>();
        public DbSet<Etiqueta> Etiquetas => Set<Etiqueta>();
    }

    [Fact]
    public async Task Delete_of_IDeletable_becomes_soft_delete_and_others_are_removed()
    {
        // The in-memory database exists only while this connection stays open, so both contexts
        // reach the same data through it.
        using var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        var options = new DbContextOptionsBuilder().UseSqlite(connection).AddInterceptors(new DeleteInterceptor()).Options;
        using (var context = new NotasContext(options))
        {
            context.Database.EnsureCreated();
            context.AddRange(new Nota { Id = 1 }, new Etiqueta { Id = 1 });
            context.SaveChanges();
            // Both removals go into one SaveChangesAsync, so the interceptor sees a Nota and an
            // Etiqueta in the same save.
            context.RemoveRange(context.Notas.Single(), context.Etiquetas.Single());
            await context.SaveChangesAsync(TestContext.Current.CancellationToken);
        }

        // A fresh context tracks nothing, so it reads what the save actually wrote rather than the
        // first context's entities.
        using var check = new NotasContext(options);
        var nota = check.Notas.Single();
        Assert.True(nota.IsDeleted);
        Assert.NotNull(nota.DeletedAt);
        Assert.Empty(check.Etiquetas);
    }
}
