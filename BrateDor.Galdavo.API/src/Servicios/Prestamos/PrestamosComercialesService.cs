/*
 * Fills Word templates with loan data fetched through the API service, and separately computes a
 * payment schedule from loan terms without calling anything. The three document methods follow one
 * path: show a wait form, fetch the data, write an embedded .docx resource into a Galdavo folder
 * under the temp path, and stream its main part through OpenXmlReader and OpenXmlWriter. Marker
 * text inside each Text element is replaced, and the rewritten XML is fed back into the part. Both
 * contracts then go through a save dialog and are moved to the chosen path. The notice is opened
 * straight from the temp folder.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Properties;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models.Loans;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Humanizer;
using Resources = BrateDor.Galdavo.API.Properties.Resources;
using static Microsoft.VisualBasic.Financial;
using System.Diagnostics;
using System.Net.Http;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed class PrestamosComercialesService
{
    /// <summary>
    /// Used only by the document methods; the schedule calculation needs nothing from it.
    /// </summary>
    private readonly PrestamosApiService _api;

    public PrestamosComercialesService(PrestamosApiService prestamosApiService)
    {
        _api = prestamosApiService;
    }

    /// <summary>
    /// Builds all rows in one pass. Each row's interest is the running balance times the per-term
    /// rate, its principal comes from PPmt, and only the first row carries the adjustment for days
    /// between givenDate and startDate. Idp is empty when loanId is null.
    /// </summary>
    public IReadOnlyCollection<CronogramaComercial> CalculateCronograma(string clientId, int period, DateTimeOffset givenDate, DateTimeOffset startDate, int term, decimal amount, decimal feeRate, decimal interestRate, string? loanId = null)
    {
        // Integer division at each step sets the rows per period. Term 30 gives 365/30=12, then
        // 12/12=1, so period 6 yields 6 rows. Term 15 gives 24/12=2, so 12 rows. A term above 30
        // gives 0 here, and the fee division below then throws DivideByZeroException.
        var installments = (365 / term / 12) * period;
        // This converts a monthly percentage rate to the rate for one term, using the whole number
        // of terms in a year. For interestRate 3 and term 30 it is 3 * 12 / 12 = 3. For term 15 it is 3
        // * 12 / 24 = 1.5. The value stays in percent, so it is divided by 100 wherever it is
        // used.
        var periodicRate = interestRate * 12 / ((int)(365m / term));
        // Percent per day, used only for the first-row adjustment. dailyRate * term returns to
        // periodicRate within decimal rounding, so ordinary rows charge balance * periodicRate /
        // 100. Term 30 at rate 3 is 0.1 a day.
        var dailyRate = periodicRate / term;
        // Captured and lowered by the Select lambda below; it still equals amount when the day
        // adjustments are computed.
        var balance = amount;
        // Spread evenly over all rows, unrounded: amount 10000, feeRate 5 and 12 rows give 10000 *
        // 0.05 / 12, about 41.67 each.
        var fee = amount * (feeRate / 100) / installments;

        // Dias adelantados, días atrasados, dias de firma a 1o cuota.
        int addedDays = Math.Max((startDate.Date - givenDate.Date).Days - term, 0);
        // At most one of the two is nonzero. With term 30 and startDate 45 days after givenDate,
        // addedDays is 15. With startDate 20 days after, removedDays is 10. Times of day are
        // dropped.
        int removedDays = Math.Max(term - (startDate.Date - givenDate.Date).Days, 0);
        // On the full amount: 10000 at 0.1 a day for 15 days is 10000 * 1.5 / 100 = 150, added to
        // row 1 only.
        decimal addedDaysInterest = addedDays == 0 ? 0 : balance * (dailyRate * addedDays / 100);
        decimal removedDaysInterest = removedDays == 0 ? 0 : balance * (dailyRate * removedDays / 100);
        
        #region Calcular
        // Set inside each initializer so Balance subtracts the same principal written to Capital.
        decimal capital;
        // ToList enumerates the lazy Select once and in order, so each row sees the balance left
        // by the one before. Initializers run top to bottom, so Interes uses the balance before
        // this row's principal. Row 1 keeps startDate with its time. For term 30, later rows count
        // calendar months from startDate: a start on the 31st lands on February's last day, then
        // on March 31. Other terms step by term days. PPmt with negative present value returns
        // positive principal; the rows sum to amount, so the last Balance ends near zero.
        return Enumerable.Range(1, installments).Select(payment => new CronogramaComercial
        {
            Idc = clientId,
            Idp = loanId ?? string.Empty,
            Fecha = payment == 1
            ? startDate
            : term == 30
                ? startDate.AddMonths(payment - 1).Date
                : startDate.AddDays(term * (payment - 1)).Date,
            Estado = "PENDIENTE",
            OtrosCargos = fee,
            Interes = balance * (dailyRate * term / 100) + (payment == 1 ? addedDaysInterest : 0) - (payment == 1 ? removedDaysInterest : 0),
            Capital = capital = (decimal)PPmt((double)periodicRate / 100, payment, installments, (double)-amount),
            Balance = balance -= capital
        }).ToList();
        #endregion
    }

    /// <summary>
    /// Returns the data, or null when no data comes back, the template has no main document, or the
    /// save dialog is cancelled or left with an empty name.
    /// </summary>
    public async Task<ContratoPrestamoDatos?> GetContratoComercioAsync(XtraForm parent, string id, CancellationToken cancellationToken = default)
    {
        SplashScreenManager.ShowForm(parent, typeof(CargandoListado), true, true, false);
        try
        {
            #region datos
            // Null data ends the method before any file is written.
            var data = await _api.GetDatosContratoAsync(id, cancellationToken);
            if (data == null)
                return null;
            #endregion

            #region Plantilla de Wordo
            // The working copy has a fixed name, so every run reuses the same path.
            var tempFolder = Path.Combine(Path.GetTempPath(), "Galdavo");
            var filePath = Path.Combine(tempFolder, "Contrato_comercio.docx");

            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);

            // Removes a copy left by an earlier run, such as one whose save dialog was cancelled.
            // File.Delete does nothing if the file is absent, but throws if another program holds
            // it open.
            File.Delete(filePath);
            await File.WriteAllBytesAsync(filePath, Resources.Contrato_comercio, cancellationToken);

            using (WordprocessingDocument document = WordprocessingDocument.Open(filePath, true))
            {
                var part = document.MainDocumentPart;
                if (part?.Document is null)
                    return null;

                // Runs on the DOM before the text pass. Save writes the DOM back to the part; the
                // OpenXmlReader below reads the part's stored XML and would otherwise not see the
                // change.
                WordTemplateMarkers.JoinSplitMarkers(part.Document);
                part.Document.Save();
                // Fixed UTC-6 offset, so HOY_DIA, HOY_MES and HOY_YEAR do not depend on the
                // machine's time zone.
                DateTimeOffset hoy = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

                using Stream stream = new MemoryStream();
                // Copies every element start and end as it is read; only the contents of Text
                // elements change.
                using (var reader = OpenXmlReader.Create(part))
                using (var writer = OpenXmlWriter.Create(stream))
                {
                    writer.WriteStartDocument();
                    while (reader.Read())
                    {
                        // A Text element's start gets the replaced string, and its matching end
                        // only closes the element.
                        if (reader.ElementType == typeof(Text))
                        {
                            if (reader.IsStartElement)
                            {
                                writer.WriteStartElement(reader);
                                // Replacements run in sequence on plain substrings, so a longer
                                // marker must precede any marker that is its prefix. If
                                // PRESTAMO_TCE ran before PRESTAMO_TCEA, the latter would become
                                // the monthly value plus A. Amounts in words take the integer
                                // part, then NETOS, or CON and the cents truncated to two digits:
                                // 1500.25 gives 1500 and 25, and 10.999 gives 10 and 99. Day
                                // names, month names and ToWords follow the current culture.
                                var text = reader.GetText()
                                .Replace("CLIENTE_NOMBRE", data.Nombre)
                                .Replace("ESTADO_CIVIL", data.EstadoCivil)
                                .Replace("SECTOR_ECONOMICO", data.Sector)
                                .Replace("CLIENTE_DIRECCION", data.Direccion ?? "N/A")

                                .Replace("CLIENTE_IDENTIFICACION_TIPO", data.DocumentoTipo)
                                .Replace("CLIENTE_IDENTIFICACION", data.Cedula)

                                .Replace("PRESTAMO_MONTO_LETRAS", $"{((int)data.Cantidad).ToWords().ToUpper()} CÓRDOBAS {(data.Cantidad - (int)data.Cantidad == 0.0m ? "NETOS" : "CON " + ((int)((data.Cantidad - (int)data.Cantidad) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("PRESTAMO_MONTO", $"{data.Cantidad:N2}")
                                .Replace("PRESTAMO_TASA_ANUAL_LETRAS", TasaEnLetras(data.TasaAnual))
                                .Replace("PRESTAMO_TASA_ANUAL", $"{data.TasaAnual:N2}")
                                .Replace("PRESTAMO_TASA_MENSUAL_LETRAS", TasaEnLetras(data.TasaMensual))
                                .Replace("PRESTAMO_TASA_MENSUAL", $"{data.TasaMensual:N2}")
                                .Replace("PRESTAMO_OTROS_CARGOS", $"{data.OtrosCargos:N2}")
                                .Replace("PRESTAMO_PLAZO_LETRAS", $"{data.Plazo.ToWords()}")
                                .Replace("PRESTAMO_PLAZO", $"{data.Plazo}")
                                .Replace("PRESTAMO_DESEMBOLSO", data.FechaDesembolso.ToString("dddd dd 'de' MMMM 'de' yyyy"))
                                .Replace("PRESTAMO_VENCIMIENTO", data.FechaVencimiento.ToString("dddd dd 'de' MMMM 'de' yyyy"))
                                .Replace("PRESTAMO_TOTAL_LETRAS", $"{((int)data.Total).ToWords().ToUpper()} CÓRDOBAS {(data.Total - (int)data.Total == 0.0m ? "NETOS" : "CON " + ((int)((data.Total - (int)data.Total) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("PRESTAMO_TOTAL", $"{data.Total:N2}")
                                .Replace("PRESTAMO_CUOTA_LETRAS", $"{((int)data.Cuota).ToWords().ToUpper()} CÓRDOBAS {(data.Cuota - (int)data.Cuota == 0.0m ? "NETOS" : "CON " + ((int)((data.Cuota - (int)data.Cuota) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("PRESTAMO_CUOTA", $"{data.Cuota:N2}")
                                .Replace("PRESTAMO_PERIODO", data.PeriodoLetras)
                                .Replace("PRESTAMO_PRIMER_PAGO", data.PrimerPago?.ToString("dddd dd 'de' MMMM 'de' yyyy") ?? "")
                                .Replace("PRESTAMO_TCEA_LETRAS", TasaEnLetras(data.TceAnual))
                                .Replace("PRESTAMO_TCEA", $"{data.TceAnual:N2}")
                                .Replace("PRESTAMO_TCE_LETRAS", TasaEnLetras(data.TceMensual))
                                .Replace("PRESTAMO_TCE", $"{data.TceMensual:N2}")
                                .Replace("GARANTIAS_RESUMEN", string.Join(", ", data.Garantias))
                                .Replace("GARANTIAS_VALOR_LETRAS", $"{((int)data.GarantiasValor).ToWords().ToUpper()} CÓRDOBAS {(data.GarantiasValor - (int)data.GarantiasValor == 0.0m ? "NETOS" : "CON " + ((int)((data.GarantiasValor - (int)data.GarantiasValor) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("GARANTIAS_VALOR", $"{data.GarantiasValor:N2}")
                                .Replace("SUCURSAL_CIUDAD", data.Ciudad)
                                .Replace("SUCURSAL_DEPARTAMENTO", data.Departamento)
                                .Replace("CLIENTE_CORREO", data.Correo ?? "N/A")

                                .Replace("HOY_DIA", hoy.ToString("dd"))
                                .Replace("HOY_MES", hoy.ToString("MMMM"))
                                .Replace("HOY_YEAR", (hoy.Year - 2000).ToWords())
                                ;

                                writer.WriteString(text);
                            }
                            else
                            {
                                writer.WriteEndElement();
                            }
                        }
                        else
                        {
                            if (reader.IsStartElement)
                                writer.WriteStartElement(reader);
                            else if (reader.IsEndElement)
                                writer.WriteEndElement();
                        }
                    }
                }

                // Rewinds the buffer so FeedData reads it from the start. The rewritten content is
                // saved when the document is disposed.
                stream.Position = 0;
                part.FeedData(stream);
            }
            #endregion

            #region Guardar archivo
            using SaveFileDialog dialog = new();
            dialog.Filter = "Documentos de Word (*.docx)|*.docx";
            dialog.FileName = $"Contrato {data.Nombre} - {id}.docx";
            dialog.Title = "Guardar Contrato";

            // Runs before the modal dialog opens and again in finally, so it also runs on early
            // returns and exceptions.
            Dialogos.CerrarEspera();
            if (dialog.ShowDialog() != DialogResult.OK || dialog.FileName == "")
                return null;

            // Overwrite true replaces any file already at the chosen path; the temp copy no longer
            // exists after the move.
            File.Move(filePath, dialog.FileName, true);
            // Shell execute opens the file with the application associated with .docx.
            Process.Start(new ProcessStartInfo(dialog.FileName) { UseShellExecute = true });
            #endregion
            return data;
        }
        finally
        {
            Dialogos.CerrarEspera();
        }
    }

    /// <summary>
    /// Same steps as GetContratoComercioAsync, using the consumer template. Its marker list adds
    /// client city, client department and business address. Changes to the shared steps have to be
    /// made in both methods.
    /// </summary>
    public async Task<ContratoPrestamoDatos?> GetContratoConsumoAsync(XtraForm parent, string id, CancellationToken cancellationToken = default)
    {
        SplashScreenManager.ShowForm(parent, typeof(CargandoListado), true, true, false);
        try
        {
            #region datos
            var data = await _api.GetDatosContratoAsync(id, cancellationToken);
            if (data == null)
                return null;
            #endregion

            #region Plantilla de Wordo
            var tempFolder = Path.Combine(Path.GetTempPath(), "Galdavo");
            var filePath = Path.Combine(tempFolder, "Contrato_consumo.docx");

            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);

            // Its own fixed file name, so the two contract types never share a working copy.
            File.Delete(filePath);
            await File.WriteAllBytesAsync(filePath, Resources.Contrato_consumo, cancellationToken);

            using (WordprocessingDocument document = WordprocessingDocument.Open(filePath, true))
            {
                var part = document.MainDocumentPart;
                if (part?.Document is null)
                    return null;

                WordTemplateMarkers.JoinSplitMarkers(part.Document);
                part.Document.Save();
                DateTimeOffset hoy = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

                using Stream stream = new MemoryStream();
                using (var reader = OpenXmlReader.Create(part))
                using (var writer = OpenXmlWriter.Create(stream))
                {
                    writer.WriteStartDocument();
                    while (reader.Read())
                    {
                        if (reader.ElementType == typeof(Text))
                        {
                            if (reader.IsStartElement)
                            {
                                writer.WriteStartElement(reader);
                                // CLIENTE_CIUDAD and CLIENTE_DEPARTAMENTO fall back to N/A when
                                // null; NEGOCIO_DIRECCION takes the value as is.
                                var text = reader.GetText()
                                .Replace("CLIENTE_NOMBRE", data.Nombre)
                                .Replace("ESTADO_CIVIL", data.EstadoCivil)
                                .Replace("SECTOR_ECONOMICO", data.Sector)
                                .Replace("CLIENTE_DIRECCION", data.Direccion ?? "N/A")
                                .Replace("CLIENTE_CIUDAD", data.ClienteCiudad ?? "N/A")
                                .Replace("CLIENTE_DEPARTAMENTO", data.ClienteDepartamento ?? "N/A")

                                .Replace("CLIENTE_IDENTIFICACION_TIPO", data.DocumentoTipo)
                                .Replace("CLIENTE_IDENTIFICACION", data.Cedula)

                                .Replace("NEGOCIO_DIRECCION", data.ClienteDireccionNegocio)

                                .Replace("PRESTAMO_MONTO_LETRAS", $"{((int)data.Cantidad).ToWords().ToUpper()} CÓRDOBAS {(data.Cantidad - (int)data.Cantidad == 0.0m ? "NETOS" : "CON " + ((int)((data.Cantidad - (int)data.Cantidad) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("PRESTAMO_MONTO", $"{data.Cantidad:N2}")
                                .Replace("PRESTAMO_TASA_ANUAL_LETRAS", TasaEnLetras(data.TasaAnual))
                                .Replace("PRESTAMO_TASA_ANUAL", $"{data.TasaAnual:N2}")
                                .Replace("PRESTAMO_TASA_MENSUAL_LETRAS", TasaEnLetras(data.TasaMensual))
                                .Replace("PRESTAMO_TASA_MENSUAL", $"{data.TasaMensual:N2}")
                                .Replace("PRESTAMO_OTROS_CARGOS", $"{data.OtrosCargos:N2}")
                                .Replace("PRESTAMO_PLAZO_LETRAS", $"{data.Plazo.ToWords()}")
                                .Replace("PRESTAMO_PLAZO", $"{data.Plazo}")
                                .Replace("PRESTAMO_DESEMBOLSO", data.FechaDesembolso.ToString("dddd dd 'de' MMMM 'de' yyyy"))
                                .Replace("PRESTAMO_VENCIMIENTO", data.FechaVencimiento.ToString("dddd dd 'de' MMMM 'de' yyyy"))
                                .Replace("PRESTAMO_TOTAL_LETRAS", $"{((int)data.Total).ToWords().ToUpper()} CÓRDOBAS {(data.Total - (int)data.Total == 0.0m ? "NETOS" : "CON " + ((int)((data.Total - (int)data.Total) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("PRESTAMO_TOTAL", $"{data.Total:N2}")
                                .Replace("PRESTAMO_CUOTA_LETRAS", $"{((int)data.Cuota).ToWords().ToUpper()} CÓRDOBAS {(data.Cuota - (int)data.Cuota == 0.0m ? "NETOS" : "CON " + ((int)((data.Cuota - (int)data.Cuota) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("PRESTAMO_CUOTA", $"{data.Cuota:N2}")
                                .Replace("PRESTAMO_PERIODO", data.PeriodoLetras)
                                .Replace("PRESTAMO_PRIMER_PAGO", data.PrimerPago?.ToString("dddd dd 'de' MMMM 'de' yyyy") ?? "")
                                .Replace("PRESTAMO_TCEA_LETRAS", TasaEnLetras(data.TceAnual))
                                .Replace("PRESTAMO_TCEA", $"{data.TceAnual:N2}")
                                .Replace("PRESTAMO_TCE_LETRAS", TasaEnLetras(data.TceMensual))
                                .Replace("PRESTAMO_TCE", $"{data.TceMensual:N2}")
                                .Replace("GARANTIAS_RESUMEN", string.Join(", ", data.Garantias))
                                .Replace("GARANTIAS_VALOR_LETRAS", $"{((int)data.GarantiasValor).ToWords().ToUpper()} CÓRDOBAS {(data.GarantiasValor - (int)data.GarantiasValor == 0.0m ? "NETOS" : "CON " + ((int)((data.GarantiasValor - (int)data.GarantiasValor) * 100)).ToWords().ToUpper() + " CENTAVOS")}")
                                .Replace("GARANTIAS_VALOR", $"{data.GarantiasValor:N2}")
                                .Replace("SUCURSAL_CIUDAD", data.Ciudad)
                                .Replace("SUCURSAL_DEPARTAMENTO", data.Departamento)
                                .Replace("CLIENTE_CORREO", data.Correo ?? "N/A")

                                .Replace("HOY_DIA", hoy.ToString("dd"))
                                .Replace("HOY_MES", hoy.ToString("MMMM"))
                                .Replace("HOY_YEAR", (hoy.Year - 2000).ToWords());

                                writer.WriteString(text);
                            }
                            else
                            {
                                writer.WriteEndElement();
                            }
                        }
                        else
                        {
                            if (reader.IsStartElement)
                                writer.WriteStartElement(reader);
                            else if (reader.IsEndElement)
                                writer.WriteEndElement();
                        }
                    }
                }

                stream.Position = 0;
                part.FeedData(stream);
            }
            #endregion

            #region Guardar archivo
            using SaveFileDialog dialog = new();
            dialog.Filter = "Documentos de Word (*.docx)|*.docx";
            dialog.FileName = $"Contrato {data.Nombre} - {id}.docx";
            dialog.Title = "Guardar Contrato";

            Dialogos.CerrarEspera();
            if (dialog.ShowDialog() != DialogResult.OK || dialog.FileName == "")
                return null;

            File.Move(filePath, dialog.FileName, true);
            Process.Start(new ProcessStartInfo(dialog.FileName) { UseShellExecute = true });
            #endregion
            return data;
        }
        finally
        {
            Dialogos.CerrarEspera();
        }
    }

    /// <summary>
    /// This builds the overdue notice and opens it straight from the temp folder, without a save
    /// dialog. Each call writes to its own file name, so an open earlier notice does not block it.
    /// </summary>
    public async Task GenerarCartaAvisoCobro1_30(XtraForm parent, string prestamoId)
    {
        SplashScreenManager.ShowForm(parent, typeof(CargandoListado), true, true, false);
        try
        {
            // No cancellation token is passed, here or to the file write.
            var data = await _api.GetDatosAvisoCobroAsync(prestamoId);
            if (data == null)
                return;

            #region Plantilla de Word
            var tempFolder = Path.Combine(Path.GetTempPath(), "Galdavo");
            // The Guid in N format makes each path unique, so no delete is needed first. This
            // method never removes these files.
            var filePath = Path.Combine(tempFolder, $"aviso_de_cobro_1_30_{Guid.NewGuid():N}.docx");

            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);

            await File.WriteAllBytesAsync(filePath, Resources.aviso_de_cobro_1_30);

            // There is no JoinSplitMarkers call or Save here, so a marker is replaced only when it
            // sits whole within one Text element of the stored template.
            using (WordprocessingDocument document = WordprocessingDocument.Open(filePath, true))
            {
                var part = document.MainDocumentPart;
                // Returns without opening anything; the written copy stays in the temp folder.
                if (part == null)
                    return;

                using Stream stream = new MemoryStream();
                using (var reader = OpenXmlReader.Create(part))
                using (var writer = OpenXmlWriter.Create(stream))
                {
                    writer.WriteStartDocument();
                    while (reader.Read())
                    {
                        if (reader.ElementType == typeof(Text))
                        {
                            if (reader.IsStartElement)
                            {
                                // The moratory amount shows SaldoEnMora only when Fake is true and
                                // zero otherwise; TOTAL_ATRASADO uses TotalMora in both cases.
                                decimal interesMoratorio = data.Fake ? data.SaldoEnMora : 0;

                                writer.WriteStartElement(reader);
                                // Amounts use C2, the current culture's currency format.
                                // FECHA_TODAY comes from the local DateTime.Today, not the UTC-6
                                // time used by the contracts. NOMBRE_EMPLEADO maps BranchId 1
                                // through 9 to a fixed name each, and any other value to Gerente
                                // de Sucursal. CARGO_EMPLEADO is constant.
                                var text = reader.GetText()

                                .Replace("CLIENTE_NOMBRE", data.Nombre)
                                .Replace("FECHA_TODAY", DateTime.Today.ToString("dddd ',' d 'de' MMMM yyyy").ToUpper())
                                .Replace("NUMERO_DIAS", data.DiasEnMora.ToString())
                                .Replace("SALDO_CAPITAL", data.SaldoCapital.ToString("C2"))
                                .Replace("SALDO_INTERES_CORRIENTE", data.SaldoInteres.ToString("C2"))
                                .Replace("SALDO_OTROS_CARGOS", data.SaldoOtrosCargos.ToString("C2"))
                                .Replace("SALDO_INTERES_MORATORIO", interesMoratorio.ToString("C2"))
                                .Replace("TOTAL_ATRASADO", data.TotalMora.ToString("C2"))
                                .Replace("NOMBRE_EMPLEADO", data.BranchId switch
                                {
                                    1 => "JUAN PEREZ SOLIS",
                                    2 => "PEDRO RUIZ MORA",
                                    3 => "CARLOS DIAZ VEGA",
                                    4 => "LUIS TORRES NUÑEZ",
                                    5 => "JORGE CASTRO RIOS",
                                    6 => "ANA MENDEZ SOTO",
                                    7 => "MARCOS ORTIZ LARA",
                                    8 => "RAUL MEJIA PONCE",
                                    9 => "OSCAR REYES LEON",
                                    _ => "Gerente de Sucursal",
                                })
                                .Replace("CARGO_EMPLEADO", "GERENTE DE SUCURSAL")
                                .Replace("NUMERO_TELEFONO", data.Phone);

                                writer.WriteString(text);
                            }
                            else
                            {
                                writer.WriteEndElement();
                            }
                        }
                        else
                        {
                            if (reader.IsStartElement)
                                writer.WriteStartElement(reader);
                            else if (reader.IsEndElement)
                                writer.WriteEndElement();
                        }
                    }
                }

                stream.Position = 0;
                part.FeedData(stream);
            }
            #endregion

            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }
        finally
        {
            // Runs after the file opens and also after any early return or exception.
            Dialogos.CerrarEspera();
        }
    }

    /// <summary>
    /// A rate in words, its hundredths after PUNTO with a leading CERO below ten: 2.05 is DOS PUNTO CERO CINCO.
    /// </summary>
    private static string TasaEnLetras(decimal tasa)
    {
        // Hundredths are truncated, not rounded: 2.057 gives 5, shown with CERO first. 2.5 gives
        // 50, so the word after PUNTO is fifty, not five. Whole rates get no PUNTO part.
        var centesimas = (int)((tasa - (int)tasa) * 100);
        return ((int)tasa).ToWords().ToUpper()
            + (tasa - (int)tasa == 0.0m ? "" : " PUNTO " + (centesimas < 10 ? 0.ToWords().ToUpper() + " " : "") + centesimas.ToWords().ToUpper());
    }
}
