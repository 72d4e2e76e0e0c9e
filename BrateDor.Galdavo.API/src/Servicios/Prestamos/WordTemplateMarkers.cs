using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Word may split a template marker such as PRESTAMO_MONTO across several runs; this moves each
/// split marker whole into the first Text element it starts in, so text replacement finds it.
/// </summary>
public static partial class WordTemplateMarkers
{
    [GeneratedRegex("[A-Z]+(?:_[A-Z]+)+")]
    private static partial Regex Marcador();

    public static void JoinSplitMarkers(Document document)
    {
        foreach (var parrafo in document.Descendants<Paragraph>())
        {
            var textos = parrafo.Descendants<Text>().Where(t => t.Ancestors<Paragraph>().First() == parrafo).ToList();
            if (textos.Count < 2) continue;
            var inicios = new int[textos.Count];
            for (int i = 1; i < textos.Count; i++) inicios[i] = inicios[i - 1] + textos[i - 1].Text.Length;
            // From the last match back, so the texts before each match keep their offsets.
            foreach (var marca in Marcador().Matches(string.Concat(textos.Select(t => t.Text))).Reverse())
            {
                int primero = Array.FindLastIndex(inicios, x => x <= marca.Index);
                int ultimo = Array.FindLastIndex(inicios, x => x < marca.Index + marca.Length);
                if (primero == ultimo) continue;
                textos[ultimo].Text = textos[ultimo].Text[(marca.Index + marca.Length - inicios[ultimo])..];
                for (int i = primero + 1; i < ultimo; i++) textos[i].Text = string.Empty;
                textos[primero].Text = textos[primero].Text[..(marca.Index - inicios[primero])] + marca.Value;
                textos[primero].Space = textos[ultimo].Space = SpaceProcessingModeValues.Preserve;
            }
        }
    }
}
