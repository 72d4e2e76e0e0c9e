// Stand-in for the word processor that Windows opens a .docx with: ./start.sh registers it for .docx in the Wine
// prefix, so the program's own Process.Start(path) shows the document's text, one line a paragraph, read-only.
using DocumentFormat.OpenXml.Packaging;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;

ApplicationConfiguration.Initialize();
var ruta = args.FirstOrDefault() ?? "";
string texto;
try
{
    using var documento = WordprocessingDocument.Open(ruta, false);
    texto = string.Join(Environment.NewLine, documento.MainDocumentPart?.Document?.Body?.Descendants<Paragraph>().Select(p => p.InnerText) ?? []);
}
catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or OpenXmlPackageException or ArgumentException)
{
    texto = "NO SE PUDO ABRIR EL DOCUMENTO: " + ex.Message;
}
var ventana = new Form { Text = Path.GetFileName(ruta), Size = new Size(800, 700), StartPosition = FormStartPosition.CenterScreen };
var caja = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = texto, Font = new Font("Tahoma", 10F) };
ventana.Controls.Add(caja);
ventana.Shown += (_, _) => caja.Select(0, 0);
Application.Run(ventana);
