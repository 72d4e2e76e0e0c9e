/*
 * Looks up persons by identification through the database context, with a five-result prefix
 * search, an exact lookup and a fuzzy search. The fuzzy search builds every identification within
 * two character substitutions of the input, loads the persons whose identification is in that set,
 * and ranks them in memory by how many positions agree with the input.
 */
using BrateDor.Galdavo.API.AutoComplete.Context;
using BrateDor.Galdavo.API.AutoComplete.Models;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.AutoComplete.Services;

public sealed class AutoCompleteService(AutoCompleteDbContext context) : IAutoCompleteService
{
    private const string Digits = "0123456789";
    private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

    public async Task<List<Person>> SearchAsync(
        string identification,
        CancellationToken cancellationToken)
    {
        return await SearchAsync(identification, person => person, cancellationToken);
    }
    /// <summary>
    /// Matches identifications that start with the input, sorts them by identification and keeps
    /// the first five before projecting, so the selector shapes only those rows. The non-generic
    /// overload passes the identity projection.
    /// </summary>
    public async Task<List<TResult>> SearchAsync<TResult>(
        string identification,
        Expression<Func<Person, TResult>> selector,
        CancellationToken cancellationToken)
    {
        return await context.Persons
            .Where(person =>
                person.Identification != null &&
                person.Identification.StartsWith(identification))
            .OrderBy(person => person.Identification)
            .Take(5)
            .Select(selector)
            .ToListAsync(cancellationToken);
    }

    public async Task<Person?> GetAsync(
        string identification,
        CancellationToken cancellationToken)
    {
        return await context.Persons
            .Where(person => person.Identification == identification)
            .FirstOrDefaultAsync(cancellationToken);
    }

    public async Task<List<Person>> SearchSimilarAsync(
        string identification,
        CancellationToken cancellationToken)
    {
        var possibleIdentifications = GetPossibleIdentifications(identification).ToArray();
        // An input in the wrong format yields no candidates, so the database is not queried.
        if (possibleIdentifications.Length == 0)
        {
            return [];
        }

        var persons = await context.Persons
            .Where(person => possibleIdentifications.Contains(person.Identification!))
            .ToListAsync(cancellationToken);

        // Ranking runs after loading because MatchingCharacters is ordinary C# code, and ties are
        // broken by identification.
        return persons
            .OrderByDescending(person => MatchingCharacters(identification, person.Identification!))
            .ThenBy(person => person.Identification)
            .ToList();
    }

    /// <summary>
    /// Accepts only 13 digits followed by one uppercase A–Z letter, and returns an empty set
    /// otherwise. The result holds the input and every variant with one or two substitutions, where
    /// digit positions take another digit and the last position takes another letter: 1 + (13×9 +
    /// 25) + (78×81 + 13×9×25) = 9386 strings.
    /// </summary>
    public IReadOnlyCollection<string> GetPossibleIdentifications(string identification)
    {
        var isValidFormat =
            identification.Length == 14 &&
            identification[..13].All(character => character is >= '0' and <= '9') &&
            identification[13] is >= 'A' and <= 'Z';

        if (!isValidFormat)
        {
            return [];
        }

        var possibleIdentifications = new HashSet<string>(StringComparer.Ordinal)
        {
            identification
        };
        var characters = identification.ToCharArray();

        for (var position = 0; position < characters.Length; position++)
        {
            foreach (var replacement in CharactersFor(position))
            {
                if (replacement == characters[position])
                {
                    continue;
                }

                var firstChange = (char[])characters.Clone();
                firstChange[position] = replacement;
                possibleIdentifications.Add(new string(firstChange));

                for (var secondPosition = position + 1; secondPosition < characters.Length; secondPosition++)
                {
                    foreach (var secondReplacement in CharactersFor(secondPosition))
                    {
                        if (secondReplacement == characters[secondPosition])
                        {
                            continue;
                        }

                        firstChange[secondPosition] = secondReplacement;
                        possibleIdentifications.Add(new string(firstChange));
                    }

                    // Restores this position before the loop moves on, so each later variant
                    // differs from the one-change array at only one more place.
                    firstChange[secondPosition] = characters[secondPosition];
                }
            }
        }

        return possibleIdentifications;
    }

    private static string CharactersFor(int position)
    {
        return position == 13 ? Letters : Digits;
    }

    /// <summary>
    /// Counts equal characters at the same index and stops at the shorter string, so "123A" against
    /// "124A" gives 3.
    /// </summary>
    private static int MatchingCharacters(string first, string second)
    {
        return first.Zip(second, (left, right) => left == right ? 1 : 0).Sum();
    }
}
