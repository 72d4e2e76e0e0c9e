/*
 * Loads the start-screen indicators from the loan and payment API services and draws them in four
 * charts. When the form is shown, CargarDatos cancels any earlier load, then fetches loan
 * indicators and payment indicators one after the other. It checks that both responses belong to
 * the session's branch and passes each list to its Cargar method, which replaces that chart's
 * series. HTTP, JSON and cancellation failures become a warning built by
 * DescribirErrorIndicadores. The _cancellationToken field is shared by CargarDatos and
 * CancelAsync, so a newer load can stop an older one.
 */
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Compartido;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Properties;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Principal;

public partial class Inicio : BaseForm, ICancellable, IRefreshable
{
    private readonly PrestamosApiService _prestamos;
    private readonly AbonosApiService _abonos;
    /// <summary>
    /// Source of the load in progress, or null when none is running; CargarDatos sets and clears
    /// it, and CancelAsync reads it.
    /// </summary>
    private CancellationTokenSource _cancellationToken;

    /// <summary>
    /// Only stores the services; nothing is fetched until the Shown event runs CargarDatos.
    /// </summary>
    public Inicio(PrestamosApiService prestamos, AbonosApiService abonos)
    {
        InitializeComponent();

        _prestamos = prestamos;
        _abonos = abonos;
    }

    #region LLENAR GRÁFICOS

    private void CargarClientesActivosPorGenero(List<IndicadorCantidad> stats)
    {
        // One pie slice per indicator, with Id as the argument and Count as the value.
        var serie = new Series("Distribución por Género", ViewType.Pie);
        serie.Points.AddRange(stats.Select(stat => new SeriesPoint(stat.Id, stat.Count)).ToArray());

        // Clearing first makes a reload replace the previous series instead of adding a second
        // pie.
        ccCantidadGeneros.Series.Clear();
        ccCantidadGeneros.Series.Add(serie);

        // The legend shows the raw count and the slice label shows the share with one decimal,
        // e.g. 30 of 120 clients shows as 25.0 %.
        serie.LegendTextPattern = "{A}: {V}";
        serie.Label.TextPattern = "{A}: {VP:p1}";

        ccCantidadGeneros.AnimationStartMode = ChartAnimationMode.OnDataChanged;
    }

    private void CargarCantidadCreditosPorGestor(List<IndicadorCantidad> stats)
    {
        // ColorEach gives every bar its own color, and the descending sort by value puts the
        // gestor with the most active loans first.
        Series serie = new("Clientes activos por gestor", ViewType.Bar)
        {
            View = new SideBySideBarSeriesView
            {
                ColorEach = true,
                BarWidth = .6
            },

            SeriesPointsSorting = SortingMode.Descending,
            SeriesPointsSortingKey = SeriesPointKey.Value_1,

            LabelsVisibility = DefaultBoolean.True,
        };

        // "#,0" prints whole numbers with group separators, so 1234 shows as "1,234".
        serie.Label.TextPattern = "{V:#,0}";
        ((BarSeriesLabel)serie.Label).Position = BarSeriesLabelPosition.InsideEnd;

        ccActivosPorGestor.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
        // {HINT} is each point's ToolTipHint, the full Id, so the tooltip names the gestor even
        // when the axis label is shortened.
        serie.ToolTipPointPattern = "{HINT}: {V:#,0}";

        // The bar's argument is the first word of Id, which keeps the axis short, unless another Id
        // shares that first word; then the full Id is used. The full Id goes to the tooltip, for
        // example "Ana Pérez" is shown as "Ana".
        serie.Points.AddRange(stats.Select(stat => new SeriesPoint(Argumento(stats.Select(s => s.Id), stat.Id), stat.Count)
        {
            ToolTipHint = stat.Id,
        }).ToArray());

        ccActivosPorGestor.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        ccActivosPorGestor.Series.Clear();
        ccActivosPorGestor.Series.Add(serie);
        ccActivosPorGestor.Legend.Visibility = DefaultBoolean.False;

        // The diagram is an XYDiagram only once a bar series is present, so this block follows
        // Series.Add; with no XY diagram it is skipped.
        if (ccActivosPorGestor.Diagram is XYDiagram diagram)
        {
            diagram.Rotated = false;
            diagram.AxisX.Label.TextPattern = "{V:#,0}";
            diagram.AxisY.Label.ResolveOverlappingOptions.AllowHide = true;
        }

        if (ccActivosPorGestor.Diagram is XYDiagram diagram2)
        {
            diagram2.Rotated = false;
            diagram2.AxisX.Label.TextPattern = "{V:#,0}";
            diagram2.AxisY.Label.ResolveOverlappingOptions.AllowHide = true;
        }
    }

    /// <summary>
    /// Same bar setup as the loans-per-gestor chart, but the value is Total and Rotated is true, so
    /// bars run horizontally with gestor names on the vertical axis.
    /// </summary>
    private void CargarRecuperacionPorGestor(List<IndicadorRecuperacion> stats)
    {
        Series serie = new("Recuperacion del dia por gestor", ViewType.Bar)
        {
            View = new SideBySideBarSeriesView
            {
                ColorEach = true,
                BarWidth = .6
            },

            SeriesPointsSorting = SortingMode.Descending,
            SeriesPointsSortingKey = SeriesPointKey.Value_1,

            LabelsVisibility = DefaultBoolean.True,
        };

        ((BarSeriesLabel)serie.Label).Position = BarSeriesLabelPosition.InsideEnd;
        serie.Label.TextPattern = "{V:#,0}";

        ccRecuperacionDia.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
        serie.ToolTipPointPattern = "{HINT}: {V:#,0}";

        // Argumento scans every Id for each point, so the short-or-full choice is made against the
        // whole list.
        serie.Points.AddRange(stats.Select(stat => new SeriesPoint(Argumento(stats.Select(s => s.Id), stat.Id), stat.Total)
        {
            ToolTipHint = stat.Id,
        }).ToArray());

        ccRecuperacionDia.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        ccRecuperacionDia.Series.Clear();
        ccRecuperacionDia.Series.Add(serie);
        ccRecuperacionDia.Legend.Visibility = DefaultBoolean.False;

        if (ccRecuperacionDia.Diagram is XYDiagram diagram)
        {
            diagram.Rotated = true;
            diagram.AxisX.Label.TextPattern = "{V:#,0}";
            diagram.AxisY.Label.ResolveOverlappingOptions.AllowHide = true;
        }

        if (ccRecuperacionDia.Diagram is XYDiagram diagram2)
        {
            diagram2.Rotated = true;
            diagram2.AxisX.Label.TextPattern = "{V:#,0}";
            diagram2.AxisY.Label.ResolveOverlappingOptions.AllowHide = true;
        }
    }

    /// <summary>
    /// Draws weekly payment counts as a line whose argument is a date: Id is turned into a DateTime
    /// at midnight for the tooltip.
    /// </summary>
    private void CargarCantidadCobrosPorGestor(List<IndicadorCobrosSemana> stats)
    {
        // With a DateTime argument scale, points are placed by date, so a missing day leaves a gap
        // in spacing instead of closing it up.
        Series serie = new("Cobros de la semana", ViewType.Line)
        {
            ArgumentScaleType = ScaleType.DateTime,
            ValueScaleType = ScaleType.Numerical,
        };

        // The tooltip hint is the DayOfWeek enum name, e.g. "Monday", while the axis label uses
        // the culture's short day name from {A:ddd}.
        serie.Points.AddRange(stats.Select(stat => new SeriesPoint(stat.Id, stat.Count)
        {
            ToolTipHint = stat.Id.ToDateTime(TimeOnly.MinValue).DayOfWeek.ToString(),
        }).ToArray());

        LineSeriesView lineView = (LineSeriesView)serie.View;
        lineView.MarkerVisibility = DefaultBoolean.True;
        lineView.LineStyle.Thickness = 3;
        lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
        lineView.LineMarkerOptions.Size = 9;

        serie.LabelsVisibility = DefaultBoolean.True;
        serie.Label.TextPattern = "{V:#,0}";

        ccCobrosSemana.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
        serie.ToolTipPointPattern = "{HINT}: {V:#,0}";

        ccCobrosSemana.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        ccCobrosSemana.Series.Clear();
        ccCobrosSemana.Series.Add(serie);
        ccCobrosSemana.Legend.Visibility = DefaultBoolean.False;

        if (ccCobrosSemana.Diagram is XYDiagram diagram)
        {
            diagram.Rotated = false;
            // Measuring and aligning by day gives each date its own tick, labelled with its
            // weekday.
            diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
            diagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Day;
            diagram.AxisX.Label.TextPattern = "{A:ddd}";

            diagram.AxisY.Label.TextPattern = "{V:#,0}";
            diagram.AxisY.GridLines.Visible = true;
        }

        ccCobrosSemana.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
    }
    #endregion

    private void Inicio_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only a close started by the user is cancelled, so the form stays open; other close
        // reasons pass, and a cancel already set by another handler is kept by the OR.
        e.Cancel = e.CloseReason == CloseReason.UserClosing || e.Cancel;
    }

    private async void Inicio_Shown(object sender, EventArgs e)
    {
        // Awaiting here lets the charts be filled on the UI thread after both responses arrive.
        await CargarDatos();
    }

    public async Task CargarDatos()
    {
        // Cancels any earlier load first; that load's finally then sees a different source in
        // _cancellationToken and leaves the field alone.
        await CancelAsync();
        // The using disposes this source when the method ends, after the finally block has run.
        using var cancellation = new CancellationTokenSource();

        _cancellationToken = cancellation;

        // source names the step in progress so the warning says which API or check failed.
        string source = "API de Préstamos";
        try
        {
            var prestamos = await _prestamos.GetIndicadoresAsync(cancellation.Token);
            source = "API de Abonos";
            var transacciones = await _abonos.GetIndicadoresAsync(cancellation.Token);

            // Catches a cancellation requested after the last response but before the charts are
            // touched.
            cancellation.Token.ThrowIfCancellationRequested();

            // The form may have closed during the awaits; drawing on it then is skipped.
            if (IsDisposed || Disposing)
            {
                return;
            }

            source = "Sucursal de la sesión";
            // Both responses and the branch saved in settings must match; a mismatch is thrown as
            // an HttpRequestException with no status code, which DescribirErrorIndicadores matches
            // by the source text.
            if (prestamos.SucursalId != transacciones.SucursalId ||
                prestamos.SucursalId != Properties.Settings.Default.UsuarioSucursalId)
            {
                throw new HttpRequestException(
                    "La sucursal cambió durante la carga. Actualice los indicadores.");
            }

            CargarClientesActivosPorGenero(prestamos.PorGenero);
            CargarCantidadCreditosPorGestor(prestamos.PorGestor);
            CargarRecuperacionPorGestor(transacciones.RecuperacionPorGestor);
            CargarCantidadCobrosPorGestor(transacciones.CobrosSemana);
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
        {
            // A newer load cancelled this one.
        }
        catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException or JsonException)
        {
            // Reaches here for HTTP and JSON errors and for cancellations not requested through
            // this load's own source, such as a request timeout.
            if (!IsDisposed && !Disposing)
            {
                XtraMessageBox.Show(
                    this,
                    DescribirErrorIndicadores(source, ex),
                    "AVISO",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        finally
        {
            // Clears the field only if no newer load has replaced it, so the newer load stays
            // cancellable.
            if (ReferenceEquals(_cancellationToken, cancellation))
            {
                _cancellationToken = null;
            }
        }
    }

    private static string DescribirErrorIndicadores(string source, Exception error)
    {
        // Arms are tried in order: an HTTP error with a status code comes first, e.g. 503 yields
        // "HTTP 503 (ServiceUnavailable). " plus the server-error text because 503 >= 500; an
        // HttpRequestException without a status falls through to the source check or the final
        // arm.
        var description = error switch
        {
            HttpRequestException { StatusCode: { } status } =>
                $"HTTP {(int)status} ({status}). " + status switch
                {
                    System.Net.HttpStatusCode.Unauthorized =>
                        "La API no aceptó la sesión. Inicie sesión nuevamente.",
                    System.Net.HttpStatusCode.Forbidden =>
                        "La API rechazó el acceso de esta sesión.",
                    System.Net.HttpStatusCode.NotFound =>
                        "No se encontró el recurso de indicadores. Verifique la versión y la ruta de la API desplegada.",
                    >= System.Net.HttpStatusCode.InternalServerError =>
                        "El servidor no pudo atender la consulta. Revise los registros de esa API.",
                    _ => "La API rechazó la consulta de indicadores.",
                },
            OperationCanceledException =>
                "Se agotó el tiempo de espera o la solicitud fue interrumpida.",
            JsonException =>
                "La respuesta recibida no tiene el formato esperado para los indicadores.",
            _ when source == "Sucursal de la sesión" =>
                "Las respuestas no corresponden a la sucursal actual. Actualice o inicie sesión nuevamente.",
            _ => "No se pudo completar la comunicación. Verifique el acceso por NetBird y la disponibilidad de la API.",
        };

        // The message names the failed step before the description, e.g. "API de Abonos: …".
        return
            $"No se pudieron cargar los indicadores de Inicio.\n\n" +
            $"{source}: {description}";
    }

    /// <summary>
    /// Does nothing when no load is running; a cancelled load ends in CargarDatos' silent catch
    /// instead of showing a warning.
    /// </summary>
    public async Task CancelAsync()
    {
        var cancellation = _cancellationToken;
        if (cancellation is not null)
        {
            await cancellation.CancelAsync();
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components holds the container built in InitializeComponent, including the chart
        // palette.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// A bar's argument: the first word of its Id, unless another Id starts with the same word; then the full Id.
    /// </summary>
    private static string Argumento(IEnumerable<string> ids, string id)
        => ids.Count(otro => otro.Split(' ')[0] == id.Split(' ')[0]) > 1 ? id : id.Split(' ')[0];
}
