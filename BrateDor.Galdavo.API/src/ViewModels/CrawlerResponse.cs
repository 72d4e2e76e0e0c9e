/*
 * Holds an array of results read from the JSON property "JResponse". The parameterless constructor
 * sets an empty array instead of null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.API.ViewModels;

public sealed partial class CrawlerResponse<TResponse>
{
    public CrawlerResponse()
        : this(Array.Empty<TResponse>())
    {
    }

    public CrawlerResponse(TResponse[] content) => Content = content;

    [JsonPropertyName("JResponse")]
    public TResponse[] Content { get; init; }
}
