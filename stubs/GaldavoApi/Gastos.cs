// Stand-in for the Galdavo backend, Gastos API: api/operaciones/gastos (operating expenses with their
// invoice file, corrections and accounting state).
using System.Globalization;
using static GaldavoApi.Db;

namespace GaldavoApi;

public static class Gastos
{
    private static readonly string[] Campos = ["FechaHecho", "FechaDocumento", "ConceptoId", "Descripcion", "MonedaCodigo", "TotalBase", "Descuento",
        "TotalImpuestos", "TotalRetenciones", "FormaPago", "ReferenciaPago", "ProveedorNombre", "NumeroFactura"];
    private static readonly string[] TiposFactura = ["application/pdf", "image/jpeg", "image/png"];

    public static decimal Numero(Gasto g, string campo) => decimal.TryParse(g.Campos.GetValueOrDefault(campo), NumberStyles.Number, CultureInfo.InvariantCulture, out var n) ? n : 0;
    public static DateOnly Fecha(Gasto g, string campo) => DateOnly.TryParseExact(g.Campos.GetValueOrDefault(campo), "yyyy-MM-dd", out var f) ? f : default;

    /// <summary>Reads the multipart capture into the expense; null when it is valid.</summary>
    private static async Task<string?> Leer(HttpRequest request, Gasto g)
    {
        if (!request.HasFormContentType) return "SE ESPERABA UN FORMULARIO CON LA FACTURA.";
        var form = await request.ReadFormAsync();
        foreach (var campo in Campos) g.Campos[campo] = form[campo].ToString();
        if (Cat("conceptosGasto").All(c => c.Code.ToString(CultureInfo.InvariantCulture) != g.Campos["ConceptoId"])) return "EL CONCEPTO DE GASTO NO EXISTE.";
        if (Fecha(g, "FechaHecho") == default || Fecha(g, "FechaDocumento") == default) return "LAS FECHAS DEL GASTO NO SON VÁLIDAS.";
        if (Numero(g, "TotalBase") <= 0) return "EL TOTAL BASE DEBE SER MAYOR QUE CERO.";
        if (string.IsNullOrWhiteSpace(g.Campos["NumeroFactura"]) || string.IsNullOrWhiteSpace(g.Campos["Descripcion"])) return "LA DESCRIPCIÓN Y EL NÚMERO DE FACTURA SON REQUERIDOS.";
        if (form.Files.GetFile("Factura") is not { Length: > 0 and <= 10 * 1024 * 1024 } archivo || !TiposFactura.Contains(archivo.ContentType))
            return "LA FACTURA DEBE SER PDF, JPEG O PNG DE HASTA 10 MIB.";
        using var memoria = new MemoryStream();
        await archivo.CopyToAsync(memoria);
        (g.Factura, g.FacturaNombre) = (memoria.ToArray(), archivo.FileName);
        return null;
    }

    public static void Map(WebApplication app)
    {
        var g = app.MapGroup("api/operaciones/gastos");

        g.MapGet("conceptos", (string? monedaCodigo, string? formaPago, DateOnly? fecha) =>
            Cat("conceptosGasto").Select(c => new { Id = (long)c.Code, Codigo = c.Descripcion ?? c.Code.ToString(CultureInfo.InvariantCulture), c.Nombre }));

        g.MapPost("", async (HttpRequest request, HttpContext ctx) =>
        {
            var gasto = new Gasto { Id = Guid.NewGuid(), SucursalId = ctx.Ses().SucursalId, EmpleadoId = ctx.Ses().Empleado().Id, RegistradoUtc = DateTime.UtcNow };
            if (await Leer(request, gasto) is { } error) return Falla(error);
            D.Gastos.Add(gasto);
            return Results.Ok(new { gasto.Id, gasto.EstadoIntegracion, gasto.RegistradoUtc });
        });

        // Only an expense the accountants observed can be corrected; each correction is a new version.
        g.MapPut("{id:guid}/subsanaciones", async (Guid id, HttpRequest request) =>
        {
            if (D.Gastos.FirstOrDefault(x => x.Id == id) is not { } gasto) return Results.NotFound();
            if (gasto.EstadoContable != "OBSERVADO") return Falla("SOLO SE PUEDE SUBSANAR UN GASTO OBSERVADO.", 409);
            var corregido = new Gasto { Id = gasto.Id, SucursalId = gasto.SucursalId, EmpleadoId = gasto.EmpleadoId, RegistradoUtc = DateTime.UtcNow, VersionOrigen = gasto.VersionOrigen + 1 };
            if (await Leer(request, corregido) is { } error) return Falla(error);
            Reemplazar(D.Gastos, gasto, corregido);
            return Results.Ok(new { corregido.Id, corregido.VersionOrigen, corregido.EstadoIntegracion });
        });

        g.MapGet("{id:guid}", (Guid id) => D.Gastos.FirstOrDefault(x => x.Id == id) is not { } x ? Results.NotFound() : Results.Ok(new
        {
            x.Id, x.EstadoIntegracion, x.EstadoContable, x.Observacion, AsientoId = (long?)null, ReferenciaAsiento = (string?)null, FechaContable = (DateOnly?)null,
            x.VersionOrigen, x.SucursalId, x.EmpleadoId, FechaHecho = Fecha(x, "FechaHecho"), FechaDocumento = Fecha(x, "FechaDocumento"), ConceptoId = (long)Numero(x, "ConceptoId"),
            Descripcion = x.Campos["Descripcion"], MonedaCodigo = x.Campos["MonedaCodigo"], TotalBase = Numero(x, "TotalBase"), Descuento = Numero(x, "Descuento"),
            TotalImpuestos = Numero(x, "TotalImpuestos"), TotalRetenciones = Numero(x, "TotalRetenciones"), FormaPago = x.Campos["FormaPago"],
            ReferenciaPago = x.Campos["ReferenciaPago"], ProveedorNombre = x.Campos["ProveedorNombre"], NumeroFactura = x.Campos["NumeroFactura"], x.FacturaNombre
        }));
    }
}
