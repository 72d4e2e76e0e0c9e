/*
 * Colours a list of DevExpress charts with a four-entry palette taken from the active skin's
 * Primary, Success, Warning and Danger fill colours. Assigning Graficos, or any style change of
 * the default look and feel, rebuilds the palette for every listed chart. The subscription to that
 * static event lasts from construction until Dispose, which also empties the list.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.Linq;

namespace BrateDor.Galdavo.Compartido
{
    /// <summary>
    /// Sincroniza la paleta azul/verde/amarillo/rojo de los gráficos DevExpress
    /// con las variables de color del skin activo.
    /// </summary>
    public sealed class PaletaGraficos : System.ComponentModel.Component
    {
        private ChartControl[] _graficos = System.Array.Empty<ChartControl>();

        public PaletaGraficos()
        {
            // The handler hangs on a process-wide event, so this component stays reachable and
            // keeps repainting its charts until it is disposed.
            UserLookAndFeel.Default.StyleChanged += Actualizar;
        }

        public PaletaGraficos(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        // Visible en el diseñador para serializar la colección de gráficos.
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public ChartControl[] Graficos
        {
            get => _graficos;
            set
            {
                // Null is stored as an empty array so Actualizar can loop without checks, and the
                // palette is applied now instead of waiting for a style change.
                _graficos = value ?? System.Array.Empty<ChartControl>();
                Actualizar(this, System.EventArgs.Empty);
            }
        }

        private void Actualizar(object? sender, System.EventArgs e)
        {
            var colores = new[]
            {
                DXSkinColors.FillColors.Primary,   // azul
                DXSkinColors.FillColors.Success,   // verde
                DXSkinColors.FillColors.Warning,   // amarillo
                DXSkinColors.FillColors.Danger     // rojo
            };

            foreach (var grafico in _graficos)
            {
                // Disposed charts stay in the array but are skipped on every refresh.
                if (grafico.IsDisposed) continue;

                var entradas = colores
                    .Select(color =>
                    {
                        var apariencia = new AppearanceObject { BackColor = color };
                        // Each colour is resolved against this chart's own LookAndFeel, so charts
                        // with different look-and-feel settings can get different colours from the
                        // same skin variable. Each entry uses the resolved colour for both of its
                        // colours.
                        var resuelto = apariencia.GetBackColor((ISkinProvider)grafico.LookAndFeel);
                        return new PaletteEntry(resuelto, resuelto);
                    })
                    .ToArray();

                // Removing before registering lets the "GALDAVO" palette be replaced on every style
                // change.
                grafico.PaletteRepository.Remove("GALDAVO");
                grafico.PaletteRepository.RegisterPalette(new Palette("GALDAVO", entradas));
                grafico.PaletteName = "GALDAVO";
                grafico.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                UserLookAndFeel.Default.StyleChanged -= Actualizar;
                _graficos = System.Array.Empty<ChartControl>();
            }
            base.Dispose(disposing);
        }
    }
}
