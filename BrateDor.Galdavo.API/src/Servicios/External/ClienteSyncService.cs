/*
 * Links local client, loan and evaluation records to an external web service. Each public method
 * first runs a stored procedure whose NVarChar output parameter supplies a query fragment, which
 * is appended after the API key to the service's msservice.aspx address. The client and loan paths
 * fetch that address with the injected HttpClient, read the first entry of the JSON content and
 * write its positive integer id into the record's ExternalCode. Their failures are logged and
 * shown in a message box rather than thrown. The report path opens the address in the default
 * browser.
 */
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.ViewModels;
using BrateDor.Galdavo.Models.Context;
using System.Diagnostics;
using System.Text.Json;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using Microsoft.Extensions.Logging;
using System.Data;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Servicios.External;

public sealed class ClienteSyncService {

    private HttpClient client;
    private SqlServerDbContext db;
    private ILogger<ClienteSyncService> logger;
    const string ApiKey = "YOUR_API_KEY";

    public ClienteSyncService(HttpClient httpClient, SqlServerDbContext context, ILogger<ClienteSyncService> logger) {

        client = httpClient;
        db = context;
        this.logger = logger;
    }

    public async Task AddClientAsync(string id) {
        // The output parameter holds up to 1000 characters and is read only after the procedure
        // has finished.
        var output = new SqlParameter("Codigo", SqlDbType.NVarChar, 1000) { Direction = ParameterDirection.Output }; 

        // Interpolated values become DbParameters, so id is sent as a parameter, while the
        // prepared output parameter is passed as-is to receive the OUTPUT value.
        await db.Database.ExecuteSqlInterpolatedAsync($"EXEC [Clients].[sp_sync_cliente] {id}, {output} OUTPUT");

        var response = output.Value as string;

        // A null or empty fragment stops before any HTTP call, and the method returns normally, so
        // the caller sees no error.
        if (response is null || string.IsNullOrEmpty(response)) {
            logger.LogWarning("No se pudo obtener el código de sincronización para el cliente con Id {Id}", id);
            Dialogos.MostrarMensaje("NO SE PUDO PREPARAR LA SINCRONIZACION DEL CLIENTE. EL PROCEDIMIENTO NO DEVOLVIO EL ENDPOINT REQUERIDO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return;
        }

        // Only the HTTP call, the parsing and the update sit inside the try, so exceptions from
        // the stored procedure call propagate to the caller.
        try {
            // The relative path resolves against the client's BaseAddress, and the fragment is
            // appended directly after the key with no separator, so the procedure must return it
            // already formatted.
            var content = await client.GetStringAsync($"msservice.aspx?r={ApiKey}{response}");
            // A JSON null, a missing Content or an empty list all leave clientResponse null, which
            // then fails the id check below.
            var clientResponse = JsonSerializer.Deserialize<CrawlerResponse<CrawlerLoanResponse>>(content)?.Content?.FirstOrDefault();

            // TryParse returns false for a null Id. For example, "42" is accepted, while "0", "-3"
            // and "abc" are all rejected.
            if (!int.TryParse(clientResponse?.Id, out var crawlerClientId) || crawlerClientId <= 0) {
                var message = string.IsNullOrWhiteSpace(clientResponse?.Message) ? "La respuesta no contiene un identificador válido." : clientResponse.Message;
                logger.LogWarning("El servicio externo no devolvió un código válido para el cliente {Id}. Respuesta: {Response}", id, content);
                Dialogos.MostrarMensaje($"EL SERVICIO EXTERNO NO DEVOLVIO UN CODIGO VALIDO PARA EL CLIENTE. {message}", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return;
            }

            // ExecuteUpdateAsync sends a single UPDATE straight to the database without loading
            // entities or calling SaveChanges.
            var rowsAffected = await db.Clientes.AsNoTracking()
                .Where(cliente => cliente.Id == id)
                .ExecuteUpdateAsync(setters => setters
                    .SetProperty(x => x.ExternalCode, crawlerClientId));

            // Zero rows means no record matched the id, for example because it was removed after
            // the procedure ran.
            if (rowsAffected == 0) {
                logger.LogWarning("No se actualizó el código externo del cliente {Id}", id);
                Dialogos.MostrarMensaje("EL SERVICIO DEVOLVIO UN CODIGO, PERO NO FUE POSIBLE GUARDARLO EN EL CLIENTE.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        } catch (Exception error) {
            // Any exception in the block lands here, including HTTP failures and malformed JSON.
            Dialogos.MostrarMensaje("OCCURRIO UN ERROR AL SINCRONIZAR EL CLIENTE.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            logger.LogError(error, "Error al sincronizar el cliente con ID {Id}", id);
        }
    }

    /// <summary>
    /// Follows the same steps as AddClientAsync, using sp_sync_prestamo and writing to the Loans
    /// set.
    /// </summary>
    public async Task AddLoanAsync(string id) {
        var output = new SqlParameter("Codigo", SqlDbType.NVarChar, 1000) { Direction = ParameterDirection.Output };

        await db.Database.ExecuteSqlInterpolatedAsync($"EXEC [Clients].[sp_sync_prestamo] {id}, {output} OUTPUT");

        var response = output.Value as string;

        if (response is null || string.IsNullOrEmpty(response)) {
            logger.LogWarning("No se pudo obtener el código de sincronización para el cliente con ID {Id}", id);
            Dialogos.MostrarMensaje("NO SE PUDO PREPARAR LA SINCRONIZACION DEL PRESTAMO. EL PROCEDIMIENTO NO DEVOLVIO EL ENDPOINT REQUERIDO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            return;
        }

        try {
            var content = await client.GetStringAsync($"msservice.aspx?r={ApiKey}{response}");
            var loanResponse = JsonSerializer.Deserialize<CrawlerResponse<CrawlerLoanResponse>>(content)?.Content?.FirstOrDefault();
            if (!int.TryParse(loanResponse?.Id, out var crawlerLoanId) || crawlerLoanId <= 0) {
                var message = string.IsNullOrWhiteSpace(loanResponse?.Message) ? "La respuesta no contiene un identificador válido." : loanResponse.Message;

                logger.LogWarning("El servicio externo no devolvió un código válido para el préstamo {Id}. Respuesta: {Response}", id, content);
                Dialogos.MostrarMensaje($"EL SERVICIO EXTERNO NO DEVOLVIO UN CODIGO VALIDO PARA EL PRESTAMO. {message}", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                return;
            }

            var rowsAffected = await db.Loans.AsNoTracking()
                .Where(loan => loan.Id == id)
                .ExecuteUpdateAsync(setters => setters
                    .SetProperty(x => x.ExternalCode, crawlerLoanId));

            if (rowsAffected == 0) {
                logger.LogWarning("No se actualizó el código externo del préstamo {Id}", id);
                Dialogos.MostrarMensaje("EL SERVICIO DEVOLVIO UN CODIGO, PERO NO FUE POSIBLE GUARDARLO EN EL PRESTAMO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        } catch (Exception error) {
            Dialogos.MostrarMensaje("OCCURRIO UN ERROR AL SINCRONIZAR EL PRESTAMO.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            logger.LogError(error, "Error al sincronizar el prestamo con ID {Id}", id);
        }
    }

    public async Task<bool> LaunchReportAsync(string id) {
        // This output parameter is capped at 600 characters instead of 1000.
        var output = new SqlParameter("Codigo", SqlDbType.NVarChar, 600){ Direction = ParameterDirection.Output };

        await db.Database.ExecuteSqlInterpolatedAsync($"EXEC [Clients].[sp_sync_evaluacion] {id}, {output} OUTPUT");

        var response = output.Value as string;

        if (response is null || string.IsNullOrEmpty(response)) {
            logger.LogWarning("No se pudo obtener el código de sincronización para el cliente con ID {Id}", id);
            // False means only that no fragment was returned; true means the browser launch was
            // requested.
            return false;
        }

        // The link is opened in the browser, not requested by the client, so the absolute address
        // is built from the client's configured base address.
        var url = $"{client.BaseAddress}msservice.aspx?r={ApiKey}{response}";
        // UseShellExecute must be true for a URL to open in the default handler on .NET Core.
        // Exceptions from Process.Start propagate.
        var processInfo = new ProcessStartInfo(url) { UseShellExecute = true };

        Process.Start(processInfo);
        return true;
    }

    /// <summary>
    /// Id is mapped from the lowercase "id" key. Message relies on the default case-sensitive
    /// match, because Deserialize is called without options.
    /// </summary>
    private sealed class CrawlerLoanResponse {

        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public string? Id { get; init; }
        public string? Message { get; init; }
    }
}
