/*
 * Entity Framework Core context that exposes the Person table as the Persons set used by the
 * autocomplete queries.
 */
using BrateDor.Galdavo.API.AutoComplete.Models;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.AutoComplete.Context;

public sealed class AutoCompleteDbContext(DbContextOptions<AutoCompleteDbContext> options) : DbContext(options)
{
    public required DbSet<Person> Persons { get; init; }
}
