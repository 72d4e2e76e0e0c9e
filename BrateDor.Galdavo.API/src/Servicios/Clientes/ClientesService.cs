/*
 * Builds a client's no-debt letter as a Word document and opens it. Client data comes from the API
 * service, and an embedded .docx template is copied to a temp folder. The main document part is
 * then streamed through an OpenXmlReader/OpenXmlWriter pair that swaps placeholder tokens inside
 * text elements, and the rewritten XML is fed back into the part. The saved file is launched with
 * the shell, while a wait screen stays up throughout and is closed in a finally block on every
 * path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Properties;
using BrateDor.Galdavo.API.Shared;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

/// <summary>
/// Plain property bag: most strings start empty, but Identificacion, Correo, Telefono,
/// SegundoApellido and SegundoNombre start as null, and Guid properties start as Guid.Empty.
/// </summary>
public sealed class CrearClienteRequest
{
	public string Nombre { get; set; } = string.Empty;

	public string Celular { get; set; } = string.Empty;

	public string Estado { get; set; } = string.Empty;

	public int ObligacionId { get; set; }

	public string Tipo { get; set; } = string.Empty;

	public string PrimerApellido { get; set; } = string.Empty;

	public string PrimerNombre { get; set; } = string.Empty;

	public string Identificacion { get; set; }

	public string Correo { get; set; }

	public DateOnly FechaNacimiento { get; set; }

	public string Telefono { get; set; }

	public string DireccionPrimeraLinea { get; set; } = string.Empty;

	public int CantidadPrestamos { get; set; }

	public int DiasEnMora { get; set; }

	public bool Excluir { get; set; }

	public int SucursalId { get; set; }

	/// <summary>
	/// Both identification dates are nullable, so null means no date was given rather than a
	/// default date.
	/// </summary>
	public DateOnly? IdentificacionFechaEmision { get; set; }

	public DateOnly? IdentificacionFechaVencimiento { get; set; }

	public Guid EstadoCivilId { get; set; }

	public Guid GeneroId { get; set; }

	public bool RelacionadoPersonaExpuestaPolitica { get; set; }

	public Guid TipoIdentificacionId { get; set; }

	public Guid TipoPersonaId { get; set; }

	public string SegundoApellido { get; set; }

	public string SegundoNombre { get; set; }

	public int? CodigoExterno { get; set; }

	public Guid DireccionPaisId { get; set; }

	public Guid DireccionDepartamentoId { get; set; }

	public Guid DireccionCiudadId { get; set; }
}

public sealed class ClientesService
{
    /// <summary>
    /// Assigned once in the constructor and used only to fetch the letter data.
    /// </summary>
    private ClientesApiService _apiService;

    public ClientesService(ClientesApiService clientesApiService)
    {
        _apiService = clientesApiService;
    }

    public async Task GenerarCartaNoAdeudoAsync(XtraForm parent, string clienteId)
    {
        // Shown before the try so the finally block closes it even on early returns or exceptions.
        SplashScreenManager.ShowForm(parent, typeof(CargandoListado), true, true, false);

        try
        {
            var data = await _apiService.GetDatosDocumentoAsync(clienteId);

            // With no data the method returns without creating any file.
            if (data is null)
            {
                return;
            }
            
            var directory = Path.Combine(Path.GetTempPath(), "Galdavo");
            
            // Each letter gets its own file name, so an earlier letter still open in Word does not
            // block it.
            var filePath = Path.Combine(directory, $"carta_no_adeudo_{Guid.NewGuid():N}.docx");

            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // The template resource is copied into a new file on each call, so the edits below
            // never touch the resource itself.
            await File.WriteAllBytesAsync(filePath, Resources.cartas_no_adeudo);

            // Opened for editing; changes fed into the part are saved when the document is
            // disposed at the end of this block, before the file is launched.
            using (var doc = WordprocessingDocument.Open(filePath, true))
            {
                var mainPart = doc.MainDocumentPart;
            
                // A template without a main part is left on disk unchanged and is not opened.
                if (mainPart is null)
                {
                    return;
                }

                using var newStream = new MemoryStream();

                using (var reader = OpenXmlReader.Create(mainPart))
                {
                    using (var writer = OpenXmlWriter.Create(newStream))
                    {
                        writer.WriteStartDocument();

                        while (reader.Read())
                        {
                            // Only text elements have their content rewritten; a token is replaced
                            // only when it lies entirely inside one text element.
                            if (reader.ElementType == typeof(Text))
                            {
                                if (reader.IsStartElement)
                                {
                                    writer.WriteStartElement(reader);

                                    // A GeneroId of 1 yields "LA SEÑORA" and "PORTADORA", and any
                                    // other value yields "EL SEÑOR" and "PORTADOR". SucursalId
                                    // values 1 to 9 map to fixed names, and anything else, e.g.
                                    // 12, yields "Gerente de Sucursal". The date uses today's
                                    // weekday, day, month and year in the current culture,
                                    // uppercased.
                                    var newText = reader.GetText().Replace("CLIENTE_NOMBRE", data.NormalizedDisplayName).Replace("FECHA_TODAY", DateTime.Today.ToString("dddd ',' d 'de' MMMM yyyy").ToUpper()).Replace("CLIENTE_PREFIJO", data.GeneroId == 1 ? "LA SEÑORA" : "EL SEÑOR").Replace("CLIENTE_IDENTIFICACION", data.Cedula).Replace("GERENTE_SUCURSAL", data.SucursalId switch
                                    {
                                        1 => "JUAN PEREZ SOLIS",
                                        2 => "PEDRO RUIZ MENA",
                                        3 => "CARLOS VEGA ORTIZ",
                                        4 => "LUIS MORA CASTRO",
                                        5 => "JOSE DIAZ NUÑEZ",
                                        6 => "ANA SOTO RIVAS",
                                        7 => "MARCO LUNA ROJAS",
                                        8 => "PABLO CRUZ SALAS",
                                        9 => "RAUL PEÑA TORRES",
                                        _ => "Gerente de Sucursal"
                                    }).Replace("CLIENTE_SUFIJO", data.GeneroId == 1 ? "PORTADORA" : "PORTADOR");

                                    writer.WriteString(newText);

                                }
                                else
                                {
                                    // The end tag of a text element closes the element opened
                                    // above, which keeps the output well formed.
                                    writer.WriteEndElement();
                                }
                            }
                            else
                            {
                                // Other elements are copied tag for tag, so the document structure
                                // and formatting stay as in the template.
                                if (reader.IsStartElement)
                                {
                                    writer.WriteStartElement(reader);
                                }
                                else if (reader.IsEndElement)
                                {
                                    writer.WriteEndElement();
                                }
                            }
                        }
                    }
                }
            
                // Copies the rebuilt XML into a fresh stream positioned at the start so FeedData
                // reads all of it; without it the part would be replaced with nothing.
                using var feedStream = new MemoryStream(newStream.ToArray());
            
                // Replaces the main part's whole content with the rewritten XML.
                mainPart.FeedData(feedStream);
            }

            // UseShellExecute lets the system open the .docx with its registered application
            // instead of trying to run it as a program.
            Process.Start(new ProcessStartInfo(filePath)
            {
                UseShellExecute = true
            });
        }
        finally
        {
            Dialogos.CerrarEspera();
        }
    }
}
