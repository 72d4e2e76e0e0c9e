/*
 * Keeps a set of charts painted with a four-color palette built from the current skin's fill
 * colors. The palette is rebuilt whenever the chart list is assigned and whenever the global
 * look-and-feel style changes. The subscription to the static StyleChanged event ties these
 * together, and Dispose removes it.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.ComponentModel;

namespace BrateDor.Galdavo.Compartido;

public sealed class PaletaGraficos : Component
{
    //Fields
    private ChartControl[] _graficos = [];

    //Constructors
    public PaletaGraficos()
    {
        UserLookAndFeel.Default.StyleChanged += Actualizar;
    }

    public PaletaGraficos(IContainer container) : this()
    {
        container.Add(this);
    }

    //Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public ChartControl[] Graficos
    {
        get => _graficos;
        set
        {
            // A null assignment becomes an empty list, and the palette is applied right away
            // rather than waiting for a style change.
            _graficos = value ?? [];
            Actualizar(this, EventArgs.Empty);
        }
    }

    //Methods
    private void Actualizar(object? sender, EventArgs e)
    {
        // Collors
        var colores = new[] {
            DXSkinColors.FillColors.Primary,// Azul
            DXSkinColors.FillColors.Success,// Verde
            DXSkinColors.FillColors.Warning,// Naranjo
            DXSkinColors.FillColors.Danger //Rojo
        };

        foreach (var grafico in _graficos)
        {
            if (grafico.IsDisposed) // Se puede borrar el chart
                continue;

            // Paleta
            grafico.PaletteRepository.Remove("GALDAVO");
            grafico.PaletteRepository.RegisterPalette(new Palette("GALDAVO",
                [.. colores.Select(color =>
                {
                    // Resolving through the chart's own LookAndFeel turns each skin color into the
                    // concrete color of the active skin.
                    var backColor = new AppearanceObject() { BackColor = color }.GetBackColor(grafico.LookAndFeel);

                    return new PaletteEntry(backColor, backColor);
                })]));
            grafico.PaletteName = "GALDAVO";
            grafico.Invalidate();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Unsubscribing here stops the static event from holding on to this component and
            // repainting its charts.
            UserLookAndFeel.Default.StyleChanged -= Actualizar;
            _graficos = [];
        }

        base.Dispose(disposing);
    }
}
