/*
 * Builds a set of text files for one date and monthly-close id, checks them with the PRIM
 * validator, zips them, encrypts the zip with a PGP public key and lets the user choose where to
 * save the result. ProcessFilesAsync drives the flow. Each Process*File method writes one
 * fixed-name file into a shared "current" folder under the temp path. The query-backed writers
 * turn records into lines through CreateFileContent, and four writers only create empty files.
 * Validation errors stop the flow before zipping and are shown in a dialog, and the finally block
 * calls CerrarEspera on every exit path.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Conami;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using PgpCore;
using System.IO;
using System.IO.Compression;

namespace BrateDor.Galdavo.API.Servicios.External;

/// <summary>
/// Gestiona el envío de información.
/// </summary>
public sealed class SendingInformationService
{
    /// <summary>
    /// Source of every query that fills the data files; it is used by one awaited query at a time.
    /// </summary>
    private readonly ConamiDbContext _context;
    private readonly ILogger<SendingInformationService> _logger;
    /// <summary>
    /// Reads the finished "current" folder, so it can only run after every file writer has
    /// completed.
    /// </summary>
    private readonly PrimSubmissionValidator _primSubmissionValidator;

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="SendingInformationService"/>.
    /// </summary>
    /// <param name="context">Recibe <see cref="ConamiDbContext"/> como dependencia para el flujo de esta operación.</param>
    public SendingInformationService(ConamiDbContext context, ILogger<SendingInformationService> logger, PrimSubmissionValidator primSubmissionValidator)
    {
        _context = context;
        _logger = logger;
        _primSubmissionValidator = primSubmissionValidator;
    }
    /// <summary>
    /// Procesa files asincrónico.
    /// </summary>
    /// <param name="parent">Recibe <see cref="XtraForm"/> como dependencia para el flujo de esta operación.</param>
    /// <param name="date">Recibe <see cref="DateOnly"/> como dependencia para el flujo de esta operación.</param>
    /// <param name="cierreMensualId">Identificador del registro que se está consultando o modificando.</param>
    /// <param name="cancellationToken">Token de cancelación para abortar la operación pendiente.</param>
    public async Task ProcessFilesAsync(XtraForm parent, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        try
        {
            // Shows the waiting splash over the parent form before any work starts; the finally
            // block below calls CerrarEspera however the method exits.
            SplashScreenManager.ShowForm(parent, typeof(CargandoListado), true, true, false);
            // Fixed folder where the public.asc key file is expected.
            string encryptionKeyPath = Path.Combine(@"D:\", "CONAMI");
            // The data files go in the "current" subfolder, while icc.zip and icc.gpg go in its
            // parent, so the archive never contains itself or an earlier encrypted output.
            string rootPath = Path.Combine(Path.GetTempPath(), "Galdavo");
            string path = Path.Combine(rootPath, "current");

            // CreateDirectory does nothing if the folder already exists, so earlier runs leave the
            // folder in place; each writer deletes its own file before writing it.
            _ = Directory.CreateDirectory(Path.Combine(rootPath, ""));
            _ = Directory.CreateDirectory(path);

            // The writers are awaited one after another because they share one DbContext, which
            // does not support concurrent operations.
            await ProcessLoanFileAsync(path, date, cierreMensualId, cancellationToken);
            await ProcessAnalystFileAsync(path, date, cierreMensualId, cancellationToken);
            await ProcessPlacementFileAsync(path, date, cierreMensualId, cancellationToken);
            await ProcessRecoveryFileAsync(path, date, cierreMensualId, cancellationToken);
            await ProcessPersonFileAsync(path, date, cierreMensualId, cancellationToken);
            await ProcessCreditPersonFileAsync(path, date, cierreMensualId, cancellationToken);
            // These four produce zero-length files and need no query, so they run synchronously.
            ProcessCreditLineFile(path);
            ProcessObligationsFile(path);
            ProcessAdjudicationsFile(path);
            ProcessTransactionObligationsFile(path);

             IReadOnlyList<string> validationErrors = await _primSubmissionValidator.ValidateAsync(path, date, cancellationToken);
            // Any validation error ends the method normally after showing the list, so nothing is
            // zipped or encrypted and the caller gets no exception.
            if (validationErrors.Count > 0)
            {
                _logger.LogWarning("La validación PRIM encontró {ErrorCount} errores", validationErrors.Count);
                Shared.Dialogos.CerrarEspera();
                ShowPrimValidationErrors(parent, validationErrors);
                return;
            }

            string zipPath = Path.Combine(rootPath, "icc.zip");

            // ZipFile refuses to overwrite an existing archive, so the zip from a previous run is
            // removed first; File.Delete does not fail when the file is absent.
            File.Delete(zipPath);
            // Entries are stored relative to "current", so the data files sit at the root of the
            // archive.
            await ZipFile.CreateFromDirectoryAsync(path, zipPath, cancellationToken);

            FileInfo encryptionKeyFile = new FileInfo(Path.Combine(encryptionKeyPath, "public.asc"));

            // A missing key throws after the zip already exists; the general catch below logs the
            // exception and rethrows it.
            if (!encryptionKeyFile.Exists)
            {
                Shared.Dialogos.CerrarEspera();
                throw new FileNotFoundException("La clave pública no se encontró en la ruta especificada.", encryptionKeyFile.FullName);
            }

            EncryptionKeys encryptionKeys = new EncryptionKeys(encryptionKeyFile);
            FileInfo file = new FileInfo(zipPath);
            FileInfo encryptedTempFile = new FileInfo(Path.Combine(rootPath, "icc.gpg"));

            // The false argument asks for binary output instead of ASCII armor, which matches the
            // .gpg extension used for the saved file.
            await new PGP(encryptionKeys).EncryptFileAsync(file, encryptedTempFile, false);

            using SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Archivos GPG (*.gpg)|*.gpg";
            saveFileDialog.FileName = "icc.gpg";
            saveFileDialog.Title = "Guardar archivo cifrado";

            // The wait is closed before the modal save dialog opens, so the user can interact with
            // the dialog.
            Shared.Dialogos.CerrarEspera();

            // If the user cancels or leaves the name empty, the method returns and icc.gpg stays
            // in the temp folder.
            if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "")
            {
                Shared.Dialogos.CerrarEspera();
                return;
            }

            // Overwrite is true, so choosing an existing file replaces it.
            File.Move(encryptedTempFile.FullName, saveFileDialog.FileName, true);
            _logger.LogInformation("Archivo cifrado guardado en {SavedFilePath}", saveFileDialog.FileName);

            Shared.Dialogos.CerrarEspera();
        }
        catch (OperationCanceledException)
        {
            // Cancellation is logged and not rethrown, so the caller sees a normal completion.
            _logger.LogWarning("Operación cancelada al procesar archivos");
        }
        catch (Exception ex)
        {
            // The bare throw rethrows the exception with its original stack after it is logged.
            _logger.LogError(ex, "Error al procesar archivos");
            throw;
        }
        finally
        {
            Shared.Dialogos.CerrarEspera();
        }
    }
    /// <summary>
    /// Writes a zero-length ICC_Trx_Obligaciones.txt; a failure is logged and rethrown to
    /// ProcessFilesAsync.
    /// </summary>
    private void ProcessTransactionObligationsFile(string path)
    {
        try
        {
            string filePath = Path.Combine(path, "ICC_Trx_Obligaciones.txt");
            File.Delete(filePath);

            // The using block disposes the stream at once, which releases the file handle before
            // the folder is validated and zipped.
            using (File.Create(filePath)) { }
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Trx_Obligaciones.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de créditos");
            throw;
        }
    }

    /// <summary>
    /// Writes a zero-length ICC_Adjudicaciones.txt in the same way, releasing the handle
    /// immediately.
    /// </summary>
    private void ProcessAdjudicationsFile(string path)
    {
        try
        {
            string filePath = Path.Combine(path, "ICC_Adjudicaciones.txt");
            File.Delete(filePath);

            using (File.Create(filePath)) { }
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Adjudicaciones.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de créditos");
            throw;
        }
    }

    /// <summary>
    /// Writes a zero-length ICC_Obligacion.txt in the same way.
    /// </summary>
    private void ProcessObligationsFile(string path)
    {
        try
        {
            string filePath = Path.Combine(path, "ICC_Obligacion.txt");
            File.Delete(filePath);

            using (File.Create(filePath)) { }
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Obligacion.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de créditos");
            throw;
        }
    }

    /// <summary>
    /// Writes a zero-length ICC_Linea_Credito.txt in the same way.
    /// </summary>
    private void ProcessCreditLineFile(string path)
    {
        try
        {
            string filePath = Path.Combine(path, "ICC_Linea_Credito.txt");
            File.Delete(filePath);

            using (File.Create(filePath)) { }
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Linea_Credito.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de créditos");
            throw;
        }
    }

    /// <summary>
    /// Lines are ordered by office, then by grant date. The query runs outside the try, so database
    /// errors skip this catch and are logged by ProcessFilesAsync.
    /// </summary>
    private async Task ProcessLoanFileAsync(string path, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        string fileContent = CreateFileContent(await _context.GetCreditosAsync(date, cierreMensualId).OrderBy(loan => loan.IdOficina).ThenBy(loan => loan.FechaOtorgamiento).ToListAsync(cancellationToken));

        try
        {
            string filePath = Path.Combine(path, "ICC_Credito.txt");

            File.Delete(filePath);
            // WriteAllTextAsync writes UTF-8 without a byte-order mark by default.
            await File.WriteAllTextAsync(filePath, fileContent, cancellationToken);
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Credito.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de créditos");
            throw;
        }
    }

    /// <summary>
    /// Analyst lines are ordered by analyst id; a query failure reaches the caller without being
    /// logged here.
    /// </summary>
    private async Task ProcessAnalystFileAsync(string path, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        string fileContent = CreateFileContent(await _context.GetAnalistasAsync(date, cierreMensualId).OrderBy(analyst => analyst.IdAnalista).ToListAsync(cancellationToken));

        try
        {
            string filePath = Path.Combine(path, "ICC_Analista.txt");

            File.Delete(filePath);
            await File.WriteAllTextAsync(filePath, fileContent, cancellationToken);
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Analista.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de analistas");
            throw;
        }
    }

    /// <summary>
    /// Placement lines are ordered by placement type, then by fund type.
    /// </summary>
    private async Task ProcessPlacementFileAsync(string path, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        string fileContent = CreateFileContent(await _context.GetColocacionesAsync(date, cierreMensualId).OrderBy(placement => placement.IdTipoColocacion).ThenBy(placement => placement.IdTipoFondo).ToListAsync(cancellationToken));

        try
        {
            string filePath = Path.Combine(path, "ICC_Colocaciones.txt");

            File.Delete(filePath);
            await File.WriteAllTextAsync(filePath, fileContent, cancellationToken);
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Colocaciones.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de colocaciones");
            throw;
        }
    }

    /// <summary>
    /// Recovery lines are ordered by payment place, then by payment form.
    /// </summary>
    private async Task ProcessRecoveryFileAsync(string path, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        string fileContent = CreateFileContent(await _context.GetRecuperacionesAsync(date, cierreMensualId).OrderBy(recovery => recovery.IdLugarPago).ThenBy(recovery => recovery.IdFormaPago).ToListAsync(cancellationToken));

        try
        {
            string filePath = Path.Combine(path, "ICC_Recuperaciones.txt");

            File.Delete(filePath);
            await File.WriteAllTextAsync(filePath, fileContent, cancellationToken);
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Recuperaciones.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de recuperaciones");
            throw;
        }
    }

    /// <summary>
    /// Person lines are ordered by person id.
    /// </summary>
    private async Task ProcessPersonFileAsync(string path, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        string fileContent = CreateFileContent(await _context.GetPersonasAsync(date, cierreMensualId).OrderBy(person => person.IdPersona).ToListAsync(cancellationToken));

        try
        {
            string filePath = Path.Combine(path, "ICC_Persona.txt");

            File.Delete(filePath);
            await File.WriteAllTextAsync(filePath, fileContent, cancellationToken);
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Persona.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de personas");
            throw;
        }
    }

    /// <summary>
    /// Lines are ordered by credit id, then by person id, so all the people on one credit are
    /// adjacent.
    /// </summary>
    private async Task ProcessCreditPersonFileAsync(string path, DateOnly date, int cierreMensualId, CancellationToken cancellationToken)
    {
        string fileContent = CreateFileContent(await _context.GetCreditosPersonasAsync(date, cierreMensualId).OrderBy(creditPerson => creditPerson.IdCredito).ThenBy(creditPerson => creditPerson.IdPersona).ToListAsync(cancellationToken));

        try
        {
            string filePath = Path.Combine(path, "ICC_Credito_Persona.txt");

            File.Delete(filePath);
            await File.WriteAllTextAsync(filePath, fileContent, cancellationToken);
            _logger.LogInformation("Archivo {FileName} creado en {FilePath}", "ICC_Credito_Persona.txt", filePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error al escribir el archivo de créditos personas");
            throw;
        }
    }

    /// <summary>
    /// Each record's ToString output becomes one line, with CRLF line endings and a final CRLF. A
    /// null record gives an empty line, because string.Join treats null as empty. For example, "A"
    /// and "B" give "A\r\nB\r\n", and no records give "". A single record whose text is empty also
    /// yields "", not "\r\n".
    /// </summary>
    private static string CreateFileContent<T>(IEnumerable<T> records)
    {
        string joinedRecords = string.Join("\r\n", records.Select(record => record?.ToString()));

        if (joinedRecords.Length > 0)
        {
            return joinedRecords + "\r\n";
        }

        return string.Empty;
    }

    private static void ShowPrimValidationErrors(XtraForm parent, IReadOnlyList<string> errors)
    {
        using XtraForm errorDialog = new XtraForm();
        // The title carries the error count, for example "Validación PRIM: 3 error(es)".
        errorDialog.Text = $"Validación PRIM: {errors.Count} error(es)";
        errorDialog.StartPosition = FormStartPosition.CenterParent;
        errorDialog.Size = new Size(900, 600);
        errorDialog.MinimizeBox = false;
        errorDialog.MaximizeBox = false;

        using MemoEdit errorListMemo = new MemoEdit
        {
            Dock = DockStyle.Fill,
            EditValue = string.Join(Environment.NewLine, errors)
        };
        errorListMemo.Properties.ReadOnly = true;
        errorListMemo.Properties.ScrollBars = ScrollBars.Both;
        // Word wrap is off, so each error stays on one line and long lines scroll horizontally.
        errorListMemo.Properties.WordWrap = false;

        using SimpleButton closeDialogButton = new SimpleButton
        {
            Text = "CERRAR",
            Dock = DockStyle.Bottom,
            Height = 36,
            DialogResult = DialogResult.OK
        };

        // The fill control is added first, so WinForms docks the bottom button before it and the
        // memo fills only the space that is left.
        errorDialog.Controls.Add(errorListMemo);
        errorDialog.Controls.Add(closeDialogButton);
        // Enter triggers the button, whose OK DialogResult closes the dialog.
        errorDialog.AcceptButton = closeDialogButton;
        // Shown modally over the parent; the call blocks until the dialog closes, and the using
        // declarations then dispose the dialog and its controls.
        errorDialog.ShowDialog(parent);
    }
}
