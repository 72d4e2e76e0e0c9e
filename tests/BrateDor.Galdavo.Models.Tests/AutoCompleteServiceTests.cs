using BrateDor.Galdavo.API.AutoComplete.Context;
using BrateDor.Galdavo.API.AutoComplete.Models;
using BrateDor.Galdavo.API.AutoComplete.Services;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.Models.Tests;

// The service's queries run on SQLite in memory here (EF Core Sqlite 10.0.15), as SQL Server can't be had.
public sealed class AutoCompleteServiceTests : IDisposable
{
    private readonly SqliteConnection _connection = new("Data Source=:memory:");
    private readonly AutoCompleteDbContext _context;
    private readonly AutoCompleteService _service;

    public AutoCompleteServiceTests()
    {
        _connection.Open();
        var options = new DbContextOptionsBuilder<AutoCompleteDbContext>().UseSqlite(_connection).Options;
        // Created by reflection, as DI does, so the required DbSet is filled by EF rather than an initializer.
        _context = (AutoCompleteDbContext)Activator.CreateInstance(typeof(AutoCompleteDbContext), options)!;
        _context.Database.EnsureCreated();
        // Without this index SQLite returns rows in insertion order (not sorted below), so the results
        // show the service's own ordering rather than the index's.
        _context.Database.ExecuteSqlRaw("DROP INDEX IX_Personas_Identificacion");
        string?[] ids = ["0010101000007B", "0010101000006A", "0010101000005A", "0010101000004A",
            "0010101000003A", "0010101000002A", "0010101000001A", "0020101000001A", "0010101009999A", "1230000000000Z", null];
        _context.Persons.AddRange(ids.Select(id => new Person
        {
            Id = Guid.NewGuid(), FirstName = "ANA", FirstLastName = "RUIZ", Name = "ANA RUIZ", NormalizedName = "ANA RUIZ",
            Identification = id, City = "LEON", State = "LEON", BirthDate = new DateOnly(1990, 1, 1), Genre = 1, Address = null
        }));
        _context.SaveChanges();
        _service = new AutoCompleteService(_context);
    }

    public void Dispose()
    {
        _context.Dispose();
        _connection.Dispose();
    }

    [Fact]
    public async Task SearchAsync_returns_first_five_by_identification_that_start_with_input()
    {
        var result = await _service.SearchAsync("0010101", p => p.Identification, TestContext.Current.CancellationToken);

        Assert.Equal(["0010101000001A", "0010101000002A", "0010101000003A", "0010101000004A", "0010101000005A"], result);
    }

    [Fact]
    public async Task SearchSimilarAsync_finds_up_to_two_changes_closest_first()
    {
        var result = await _service.SearchSimilarAsync("0010101000001A", TestContext.Current.CancellationToken);

        // Exact match, then one change, then two changes; three changes (…9999A) and other formats are left out.
        Assert.Equal(["0010101000001A", "0010101000002A", "0010101000003A", "0010101000004A", "0010101000005A",
            "0010101000006A", "0020101000001A", "0010101000007B"], result.Select(p => p.Identification));
        Assert.Empty(await _service.SearchSimilarAsync("00101010000011", TestContext.Current.CancellationToken));
    }

    [Fact]
    public void GetPossibleIdentifications_gives_all_one_and_two_changes_of_valid_format_only()
    {
        Assert.Equal(9386, _service.GetPossibleIdentifications("0010101000001A").Count);
        Assert.Empty(_service.GetPossibleIdentifications("0010101000001"));
    }
}
