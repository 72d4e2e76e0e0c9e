// Stand-in for the outside hosts the program calls, reached through settings that point here:
// ipify (the caller's public address) and the msservice risk crawler (msservice.aspx).
using System.Text.Json.Serialization;

namespace GaldavoApi;

public static class External
{
    private static readonly Dictionary<string, int> Codigos = [];

    public sealed record CrawlerItem([property: JsonPropertyName("id")] string Id, [property: JsonPropertyName("Message")] string Message);
    public sealed record CrawlerReply([property: JsonPropertyName("JResponse")] CrawlerItem[] JResponse);

    public static void Map(WebApplication app)
    {
        // ipify answers the caller's address as plain text, or as {"ip": ...} with format=json.
        IResult Ip(HttpContext ctx, string? format)
        {
            var ip = ctx.Connection.RemoteIpAddress?.MapToIPv4().ToString() ?? "127.0.0.1";
            return format == "json" ? Results.Json(new { ip }) : Results.Text(ip);
        }
        app.MapGet("/", Ip);
        app.MapGet("/ipify", Ip);

        // The crawler gives each record code (the r query after the API key) a stable external id.
        IResult Crawler(string? r)
        {
            if (string.IsNullOrWhiteSpace(r)) return Results.Json(new CrawlerReply([new("0", "PARAMETRO r REQUERIDO")]));
            if (!Codigos.TryGetValue(r, out var codigo)) Codigos[r] = codigo = Codigos.Count + 1000;
            return Results.Json(new CrawlerReply([new(codigo.ToString(), "OK")]));
        }
        app.MapGet("/msservice/msservice.aspx", Crawler);
        app.MapGet("/msservice.aspx", Crawler);
    }
}
