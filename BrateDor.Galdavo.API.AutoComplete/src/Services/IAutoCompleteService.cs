/*
 * Contract for the autocomplete lookups by identification: prefix search with optional projection,
 * exact fetch, fuzzy search, and the candidate generation the fuzzy search relies on.
 */
using BrateDor.Galdavo.API.AutoComplete.Models;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.AutoComplete.Services;

public interface IAutoCompleteService
{
    Task<List<Person>> SearchAsync(string identification, CancellationToken cancellationToken);
    Task<List<Person>> SearchSimilarAsync(string identification, CancellationToken cancellationToken);
    IReadOnlyCollection<string> GetPossibleIdentifications(string identification);
    /// <summary>
    /// The selector is an expression tree, so the query provider can apply the projection within
    /// the database query.
    /// </summary>
    Task<List<TResult>> SearchAsync<TResult>(
        string identification,
        Expression<Func<Person, TResult>> selector,
        CancellationToken cancellationToken);
    Task<Person?> GetAsync(string identification, CancellationToken cancellationToken);
}
