/*
 * Route value transformer that hyphenates lower-to-upper case changes and lowercases, so
 * GetUserById becomes get-user-by-id; null stays null.
 */
using Microsoft.AspNetCore.Routing;
using System.Text.RegularExpressions;

namespace BrateDor.Galdavo.Models;

public sealed class SlugifyParameterTransformer : IOutboundParameterTransformer
{
    /// <summary>
    /// Only lowercase-then-uppercase pairs split, so HTTPServer becomes httpserver; matching that
    /// runs over 100 ms throws a timeout exception.
    /// </summary>
    public string? TransformOutbound(object? value) =>
        value?.ToString() is string str ? Regex.Replace(str, @"([a-z])([A-Z])", "$1-$2", RegexOptions.CultureInvariant, TimeSpan.FromMilliseconds(100)).ToLowerInvariant() : null;
}
