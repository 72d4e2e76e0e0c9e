/*
 * Shows the proposed deliveries of one projection in a grid so the user can set each row's state
 * and, for denied rows, a rejection category and reason, then sends the result through the
 * projections API. When the form is shown, the header is filled from ProyeccionId, ProyeccionFecha
 * and the saved employee name, and CargarDatosAsync loads the delivery rows and the rejection
 * types. The grid edits copies of the loaded rows. On save, btnGuardar_Click pairs each copy with
 * its loaded original by Id and Impulsado and sends the old and new ids together. Loading and
 * saving share the single _cancellationToken slot, and each run cancels the previous operation
 * before claiming the slot. Callers set ProyeccionId and ProyeccionFecha before showing the form;
 * otherwise only the employee name appears and nothing loads.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using System.Net;
using System.ComponentModel;

namespace BrateDor.Galdavo.Prestamos.Proyecciones;

/// <summary>
/// Register confirmation of proposed deliveries.
/// </summary>
public class ProyeccionesEntrega : FadeInForm, ICancellable
{
    /// <summary>
    /// Cancellation source for async operations.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;

    /// <summary>
    /// Projections service client.
    /// </summary>
    private readonly ProyeccionesApiService _api;

    /// <summary>
    /// Original delivery registers loaded from the server.
    /// </summary>
    private List<DesembolsoProyeccion> _originales = [];

    /// <summary>
    /// Available delivery states.
    /// </summary>
    private readonly List<KeyValueResult<Guid>> _estados =
    [
        new(Guid.Parse("AC52BE6B-52B3-4662-1044-08DD5FDF617E"), "EN ESTUDIO"),
        new(Guid.Parse("44AEF143-B7EB-4951-1045-08DD5FDF617E"), "ENTREGADO"),
        new(Guid.Parse("C56F1485-6F29-42DA-1046-08DD5FDF617E"), "DENEGADO"),
        new(Guid.Parse("6F289A64-4FF9-4AD1-A70E-A92CEBB235D9"), "POSPUESTO")
    ];

    /// <summary>
    /// Rejection types loaded from the server.
    /// </summary>
    private List<RejectionTypeViewModel> _rejectionTypes = [];


    /// <summary>
    /// Creates the form for the delivery registers of an existing proyeccion.
    /// </summary>
    public ProyeccionesEntrega(ProyeccionesApiService api)
    {
        // InitializeComponent builds the controls and hooks the Load, Shown, Click and
        // ShowingEditor handlers, none of which run before the form is shown, so assigning _api
        // afterwards is still in time.
        InitializeComponent();
        _api = api;
    }

    /// <summary>
    /// Loads the proyeccion header and delivery grid.
    /// </summary>
    public async void ProyeccionesEntrega_Shown(object sender, EventArgs e)
    {
        // The header is filled before the await, so it shows even when loading fails or
        // ProyeccionId is null.
        txtCodigo.EditValue = ProyeccionId;
        deFechaProyeccion.EditValue = ProyeccionFecha;
        txtEmpleado.EditValue = Settings.Default.EmpleadoNombre;

        // The handler is async void, so an exception that escapes CargarDatosAsync, meaning
        // anything other than this load's own cancellation or an HttpRequestException, is raised
        // on the UI thread's synchronization context.
        await CargarDatosAsync();
    }

    /// <summary>
    /// Loads delivery registers and available rejection types.
    /// </summary>
    private async Task CargarDatosAsync()
    {
        // Without a projection id there is nothing to load, and the grid stays empty.
        if (ProyeccionId is null)
        {
            return;
        }

        // Any earlier load or save is cancelled first, so a late response cannot overwrite newer
        // grid data.
        await CancelAsync();
        // The using disposes this source when the method ends, and the finally block has already
        // released the slot by then, so CancelAsync is not handed this run's disposed source.
        using var cancellation = new CancellationTokenSource();
        _cancellationToken = cancellation;

        try
        {
            // _originales and the grid change only after this call returns, so a cancelled or
            // failed request leaves the previous rows in place.
            _originales = await _api.GetDesembolsosAsync(ProyeccionId, cancellation.Token);
            // The grid is bound to a new list of row copies, so _originales keeps the server
            // values that go with each save.
            gridControl.DataSource = _originales.Select(x => new DetalleViewModel(
                x.Id,
                x.Desembolsador,
                x.Identificacion,
                x.ClienteNombre,
                x.ColocacionTipo,
                x.Monto,
                x.DeduccionMonto,
                x.Total,
                x.Estado,
                x.Categoria,
                x.Motivo,
                x.Impulsado)).ToList();

            // Rejection types are fetched after the grid is rebound. If this call fails, the new
            // rows stay on screen with the previous category list.
            var motivos = await _api.GetMotivosAsync(cancellation.Token);
            _rejectionTypes = motivos.Select(x => new RejectionTypeViewModel(x.Id, x.Value, x.GroupValue)).ToList();
            cbxCategorias.Items.Clear();
            // Categories are taken from the rejection types without duplicates. Reasons are
            // filtered per row at edit time.
            cbxCategorias.Items.AddRange(_rejectionTypes.Select(x => x.GroupValue).Distinct().ToArray());
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
        {
            // The filter catches only cancellations raised through this run's own token. Any other
            // OperationCanceledException propagates.
            return;
        }
        catch (HttpRequestException ex)
        {
            // The warning shows the exception text, and whatever was already bound stays in the
            // grid.
            Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        finally
        {
            // Only the operation that still owns the slot clears it. A newer load or save that
            // replaced the token keeps its own.
            if (ReferenceEquals(_cancellationToken, cancellation))
            {
                _cancellationToken = null;
            }
        }
    }

    /// <summary>
    /// Saves the edited delivery states.
    /// </summary>
    public async void btnGuardar_Click(object sender, EventArgs e)
    {
        // Commits any cell still open in the editor so the last change is part of the save.
        gridView.CloseEditor();
        gridView.UpdateCurrentRow();

        // The save needs a loaded projection and the list bound during loading. Any other data
        // source makes the save do nothing.
        if (ProyeccionId is null || gridControl.DataSource is not List<DetalleViewModel> detalles)
        {
            return;
        }

        // The button is disabled until the finally block runs, which blocks a second save while
        // one is in progress.
        btnGuardar.Enabled = false;
        // A running load is cancelled so its late result cannot rebind the grid on top of the rows
        // being saved.
        await CancelAsync();
        using var cancellation = new CancellationTokenSource();
        _cancellationToken = cancellation;
        // CerrarEspera in the finally block closes this splash on every exit path, including the
        // cancelled return and an exception thrown while building the entries.
        SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true);
        // Read after the finally block. It becomes true after a successful save or a 409 response,
        // and stays false in every other case.
        var recargar = false;

        try
        {
            var entregas = new List<EntregaProyeccion>();

            foreach (var item in detalles)
            {
                // Rows whose Estado text matches no known state are skipped and are not sent. The
                // match is by display text, so captions here must stay identical to the grid
                // values and the combo items.
                var estado = _estados.FirstOrDefault(x => x.Value == item.Estado);
                if (estado is null)
                {
                    continue;
                }

                // Rows are matched on both Id and Impulsado, so the same Id may appear twice with
                // different Impulsado values. Single throws if the pair matches no loaded original
                // or matches more than one, and that exception is not caught here.
                var original = _originales.Single(x => x.Id == item.Id && x.Impulsado == item.Impulsado);
                // A reason is sent only when both its text and its category match a loaded
                // rejection type. Any other row, including every non-DENEGADO row, sends a null
                // reason id.
                var motivo = estado.Value == "DENEGADO"
                    ? _rejectionTypes.FirstOrDefault(x => x.Value == item.Motivo && x.GroupValue == item.Categoria)
                    : null;
                // Each entry pairs the original state, disburser and reason ids taken from
                // _originales with the new state id and reason id. The old values sent are
                // therefore those of the last load, not of the edited row.
                entregas.Add(new EntregaProyeccion(
                    item.Id,
                    item.Impulsado,
                    original.EstadoId,
                    original.DesembolsadorId,
                    original.MotivoId,
                    estado.Id,
                    motivo?.Id));
            }

            // All collected entries go in one call. Skipped rows are simply absent, and an empty
            // list is still sent.
            await _api.EntregarAsync(ProyeccionId, entregas, cancellation.Token);
            recargar = true;
            Dialogos.MostrarMensaje(this, "ENTREGAS GUARDADAS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
        {
            // A cancelled save shows no message and triggers no reload. The finally block still
            // closes the splash and re-enables the button.
            return;
        }
        catch (HttpRequestException ex)
        {
            // A 409 response means the server data changed, so the grid is reloaded after the
            // warning. Other HTTP failures keep the user's edits on screen.
            recargar = ex.StatusCode == HttpStatusCode.Conflict;
            Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        finally
        {
            Dialogos.CerrarEspera();
            btnGuardar.Enabled = true;
            if (ReferenceEquals(_cancellationToken, cancellation))
            {
                _cancellationToken = null;
            }
        }

        // The reload runs after the finally block, so the splash screen is closed and the token
        // slot is released first. Skipping it on a disposed form avoids touching controls after
        // the window has closed.
        if (recargar && !IsDisposed)
        {
            // The reload claims a fresh token, so a later save or load cancels it like any other
            // operation.
            await CargarDatosAsync();
        }
    }

    /// <summary>
    /// Cancels the active async operation.
    /// </summary>
    public async Task CancelAsync()
    {
        // Cancelling is a no-op when no operation is running.
        if (_cancellationToken is { } cancellation)
        {
            // Cancellation only signals the token. It does not wait for the old load or save to
            // unwind through its catch and finally blocks before the caller continues.
            await cancellation.CancelAsync();
        }
    }


    /// <summary>
    /// Enforces rejection fields to be edited only for DENEGADO.
    /// </summary>
    private void gridView_ShowingEditor(object sender, CancelEventArgs e)
    {
        // Only the two rejection columns are guarded here. Estado and the read-only columns follow
        // their own column options.
        var columna = gridView.FocusedColumn.FieldName;
        if (columna is not ("Categoria" or "Motivo"))
        {
            return;
        }

        // The Categoria check runs before the Motivo check, so a category can be picked on any
        // DENEGADO row.
        var estado = gridView.GetFocusedRowCellValue("Estado")?.ToString();
        if (columna == "Categoria")
        {
            // For example, on a POSPUESTO or ENTREGADO row the editor is cancelled, so the
            // category cell cannot be edited.
            e.Cancel = estado != "DENEGADO";
            return;
        }

        // Motivo can be edited only on a DENEGADO row that already has a category, because the
        // reason list is filtered by that category.
        var categoryValue = gridView.GetFocusedRowCellValue("Categoria")?.ToString();
        if (estado != "DENEGADO" || string.IsNullOrEmpty(categoryValue))
        {
            e.Cancel = true;
            return;
        }

        // If the Motivo column has no combo editor, the refill is skipped and the editor opens
        // with its current items.
        if (gridView.FocusedColumn.ColumnEdit is RepositoryItemComboBox combo)
        {
            // The shared Motivo combo is refilled on each edit with the reasons of the focused
            // row's category. For example, category "X" with reasons "A" and "B" lists only "A"
            // and "B".
            combo.Items.Clear();
            // A category with no matching rejection types leaves the combo empty while the editor
            // still opens.
            combo.Items.AddRange([.. _rejectionTypes
                .Where(type => type.GroupValue == categoryValue)
                .Select(type => type.Value)]);
        }
    }

    /// <summary>
    /// Fits the form to the visible screen.
    /// </summary>
    private void ProyeccionesEntrega_Load(object sender, EventArgs e)
    {
        // Falls back to the form's own screen when it has no owner. The form is shrunk to fit the
        // working area and then centered on it.
        var screen = Screen.FromControl(Owner ?? this).WorkingArea;
        // Example: a 1200x632 form on a 1024x600 working area becomes 1024x600 and is placed at
        // the area's left and top edges. A larger area keeps the size and centers the form with
        // equal margins.
        Size = new Size(Math.Min(Width, screen.Width), Math.Min(Height, screen.Height));
        Location = new Point(screen.Left + ((screen.Width - Width) / 2), screen.Top + ((screen.Height - Height) / 2));
    }

    /// <summary>
    /// Projection identifier.
    /// </summary>
    public string? ProyeccionId;

    /// <summary>
    /// Projection date.
    /// </summary>
    public DateOnly? ProyeccionFecha;

    private IContainer? components;
    private LayoutControl stackPanel;
    private GroupControl groupControl1;
    private LayoutControl layoutControl2;
    private ButtonEdit txtCodigo;
    private ButtonEdit txtEmpleado;
    private DateEdit deFechaProyeccion;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem4;
    private GroupControl groupControl4;
    private LayoutControl layoutControl5;
    private RoundedSkinPanel roundedSkinPanel1;
    /// <summary>
    /// The save proceeds only while its DataSource is the List of DetalleViewModel bound in
    /// CargarDatosAsync.
    /// </summary>
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn colDetalleIdentificacion;
    private GridColumn colDetalleNombre;
    private GridColumn colDetalleColocacion;
    private GridColumn colDetalleMonto;
    private GridColumn colDetalleDeduccion;
    private GridColumn colDetalleTotal;
    private GridColumn colDetalleId;
    private GridColumn colDetalleEstado;
    /// <summary>
    /// Editor for the Estado column. Its items are the captions that btnGuardar_Click matches
    /// against _estados by text.
    /// </summary>
    private RepositoryItemComboBox cbxEstados;
    private LayoutControlGroup layoutControlGroup4;
    private LayoutControlItem layoutControlItem20;
    private SimpleButton btnGuardar;
    private LayoutControlGroup deliveryRoot;
    private LayoutControlItem deliveryContext;
    private LayoutControlItem deliveryRecords;
    private LayoutControlItem deliveryAction;
    private GridColumn colDetalleDesembolsador;
    private GridColumn colDetalleCategoria;
    private GridColumn colDetalleMotivo;
    /// <summary>
    /// Editor for the Categoria column, filled in CargarDatosAsync with the distinct group values
    /// of the rejection types.
    /// </summary>
    private RepositoryItemComboBox cbxCategorias;
    /// <summary>
    /// Single reason editor used by every row. gridView_ShowingEditor refills it with the focused
    /// row's category before each edit.
    /// </summary>
    private RepositoryItemComboBox cbxMotivos;

    /// <summary>
    /// Releases the form's components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the form layout.
    /// </summary>
    private void InitializeComponent()
    {
        var formatEntregado = new GridFormatRule();
        var reglaEntregado = new FormatConditionRuleValue();
        var formatDenegado = new GridFormatRule();
        var reglaDenegado = new FormatConditionRuleValue();
        colDetalleEstado = new GridColumn();
        cbxEstados = new RepositoryItemComboBox();
        stackPanel = new LayoutControl();
        deliveryRoot = new LayoutControlGroup();
        deliveryContext = new LayoutControlItem();
        deliveryRecords = new LayoutControlItem();
        deliveryAction = new LayoutControlItem();
        groupControl1 = new GroupControl();
        layoutControl2 = new LayoutControl();
        txtCodigo = new ButtonEdit();
        txtEmpleado = new ButtonEdit();
        deFechaProyeccion = new DateEdit();
        layoutControlGroup1 = new LayoutControlGroup();
        layoutControlItem3 = new LayoutControlItem();
        layoutControlItem2 = new LayoutControlItem();
        layoutControlItem4 = new LayoutControlItem();
        groupControl4 = new GroupControl();
        layoutControl5 = new LayoutControl();
        roundedSkinPanel1 = new RoundedSkinPanel();
        gridControl = new GridControl();
        gridView = new GridView();
        colDetalleIdentificacion = new GridColumn();
        colDetalleDesembolsador = new GridColumn();
        colDetalleNombre = new GridColumn();
        colDetalleColocacion = new GridColumn();
        colDetalleMonto = new GridColumn();
        colDetalleDeduccion = new GridColumn();
        colDetalleTotal = new GridColumn();
        colDetalleId = new GridColumn();
        colDetalleCategoria = new GridColumn();
        cbxCategorias = new RepositoryItemComboBox();
        colDetalleMotivo = new GridColumn();
        cbxMotivos = new RepositoryItemComboBox();
        layoutControlGroup4 = new LayoutControlGroup();
        layoutControlItem20 = new LayoutControlItem();
        btnGuardar = new SimpleButton();
        ((ISupportInitialize)cbxEstados).BeginInit();
        ((ISupportInitialize)stackPanel).BeginInit();
        stackPanel.SuspendLayout();
        ((ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        ((ISupportInitialize)layoutControl2).BeginInit();
        layoutControl2.SuspendLayout();
        ((ISupportInitialize)txtCodigo.Properties).BeginInit();
        ((ISupportInitialize)txtEmpleado.Properties).BeginInit();
        ((ISupportInitialize)deFechaProyeccion.Properties).BeginInit();
        ((ISupportInitialize)deFechaProyeccion.Properties.CalendarTimeProperties).BeginInit();
        ((ISupportInitialize)layoutControlGroup1).BeginInit();
        ((ISupportInitialize)layoutControlItem3).BeginInit();
        ((ISupportInitialize)layoutControlItem2).BeginInit();
        ((ISupportInitialize)layoutControlItem4).BeginInit();
        ((ISupportInitialize)groupControl4).BeginInit();
        groupControl4.SuspendLayout();
        ((ISupportInitialize)layoutControl5).BeginInit();
        layoutControl5.SuspendLayout();
        ((ISupportInitialize)roundedSkinPanel1).BeginInit();
        roundedSkinPanel1.SuspendLayout();
        ((ISupportInitialize)gridControl).BeginInit();
        ((ISupportInitialize)gridView).BeginInit();
        ((ISupportInitialize)cbxCategorias).BeginInit();
        ((ISupportInitialize)cbxMotivos).BeginInit();
        ((ISupportInitialize)layoutControlGroup4).BeginInit();
        ((ISupportInitialize)layoutControlItem20).BeginInit();
        SuspendLayout();
        // 
        // colDetalleEstado
        // 
        colDetalleEstado.Caption = "ESTADO";
        colDetalleEstado.ColumnEdit = cbxEstados;
        colDetalleEstado.FieldName = "Estado";
        colDetalleEstado.Name = "colDetalleEstado";
        colDetalleEstado.MinWidth = 120;
        colDetalleEstado.UnboundDataType = typeof(string);
        colDetalleEstado.Visible = true;
        colDetalleEstado.VisibleIndex = 7;
        colDetalleEstado.Width = 129;
        // 
        // cbxEstados
        // 
        cbxEstados.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        cbxEstados.Items.AddRange(new object[] { "ENTREGADO", "DENEGADO", "POSPUESTO" });
        cbxEstados.Name = "cbxEstados";
        cbxEstados.NullValuePrompt = "SELECCIONAR ESTADO";
        // 
        // stackPanel
        // 
        stackPanel.Controls.Add(groupControl1);
        stackPanel.Controls.Add(groupControl4);
        stackPanel.Controls.Add(btnGuardar);
        stackPanel.Dock = DockStyle.Fill;
        stackPanel.Location = new Point(0, 0);
        stackPanel.Name = "stackPanel";
        stackPanel.Size = new Size(1412, 632);
        stackPanel.TabIndex = 0;
        // 
        // groupControl1
        // 
        groupControl1.Controls.Add(layoutControl2);
        groupControl1.Dock = DockStyle.Fill;
        groupControl1.Location = new Point(5, 3);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new Size(1430, 81);
        groupControl1.TabIndex = 11;
        groupControl1.Text = "INFORMACIÓN";
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(txtCodigo);
        layoutControl2.Controls.Add(txtEmpleado);
        layoutControl2.Controls.Add(deFechaProyeccion);
        layoutControl2.Dock = DockStyle.Fill;
        layoutControl2.Location = new Point(2, 22);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new Size(1426, 57);
        layoutControl2.TabIndex = 0;
        layoutControl2.Text = "layoutControl2";
        // 
        // txtCodigo
        // 
        txtCodigo.Location = new Point(143, 18);
        txtCodigo.Name = "txtCodigo";
        txtCodigo.Properties.AllowFocused = false;
        txtCodigo.Properties.Buttons.AddRange([new EditorButton(ButtonPredefines.Ellipsis)]);
        txtCodigo.Properties.ReadOnly = true;
        txtCodigo.Size = new Size(112, 22);
        txtCodigo.StyleController = layoutControl2;
        txtCodigo.TabIndex = 0;
        txtCodigo.TabStop = false;
        // 
        // txtEmpleado
        // 
        txtEmpleado.Location = new Point(689, 17);
        txtEmpleado.Name = "txtEmpleado";
        txtEmpleado.Properties.AllowFocused = false;
        txtEmpleado.Properties.Buttons.AddRange([new EditorButton(ButtonPredefines.Ellipsis)]);
        txtEmpleado.Properties.ReadOnly = true;
        txtEmpleado.Size = new Size(725, 22);
        txtEmpleado.StyleController = layoutControl2;
        txtEmpleado.TabIndex = 0;
        txtEmpleado.TabStop = false;
        // 
        // deFechaProyeccion
        // 
        deFechaProyeccion.CausesValidation = false;
        deFechaProyeccion.EditValue = null;
        deFechaProyeccion.Location = new Point(390, 18);
        deFechaProyeccion.Name = "deFechaProyeccion";
        deFechaProyeccion.Properties.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        deFechaProyeccion.Properties.CalendarDateEditing = false;
        deFechaProyeccion.Properties.CalendarTimeProperties.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        deFechaProyeccion.Properties.DisplayFormat.FormatString = "";
        deFechaProyeccion.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        deFechaProyeccion.Properties.EditFormat.FormatString = "";
        deFechaProyeccion.Properties.EditFormat.FormatType = FormatType.DateTime;
        deFechaProyeccion.Properties.MaskSettings.Set("mask", "");
        deFechaProyeccion.Properties.ReadOnly = true;
        deFechaProyeccion.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        deFechaProyeccion.Size = new Size(164, 22);
        deFechaProyeccion.StyleController = layoutControl2;
        deFechaProyeccion.TabIndex = 0;
        deFechaProyeccion.TabStop = false;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem2, layoutControlItem4 });
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Size = new Size(1426, 57);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.ContentVertAlignment = VertAlignment.Center;
        layoutControlItem3.Control = txtCodigo;
        layoutControlItem3.CustomizationFormText = "CÓDIGO";
        layoutControlItem3.Location = new Point(0, 0);
        layoutControlItem3.MaxSize = new Size(247, 24);
        layoutControlItem3.MinSize = new Size(247, 24);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new Size(247, 37);
        layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem3.Text = "CÓDIGO";
        layoutControlItem3.TextSize = new Size(119, 13);
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.ContentVertAlignment = VertAlignment.Center;
        layoutControlItem2.Control = txtEmpleado;
        layoutControlItem2.Location = new Point(546, 0);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new Size(860, 37);
        layoutControlItem2.Text = "NOMBRE DEL EMPLEADO";
        layoutControlItem2.TextSize = new Size(119, 13);
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.ContentVertAlignment = VertAlignment.Center;
        layoutControlItem4.Control = deFechaProyeccion;
        layoutControlItem4.Location = new Point(247, 0);
        layoutControlItem4.MaxSize = new Size(299, 24);
        layoutControlItem4.MinSize = new Size(299, 24);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new Size(299, 37);
        layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem4.Text = "FECHA DE PROYECCIÓN";
        layoutControlItem4.TextSize = new Size(119, 13);
        // 
        // groupControl4
        // 
        groupControl4.Controls.Add(layoutControl5);
        groupControl4.Dock = DockStyle.Fill;
        groupControl4.Location = new Point(5, 90);
        groupControl4.Name = "groupControl4";
        groupControl4.Size = new Size(1430, 501);
        groupControl4.TabIndex = 13;
        groupControl4.Text = "REGISTRO";
        // 
        // layoutControl5
        // 
        layoutControl5.Controls.Add(roundedSkinPanel1);
        layoutControl5.Dock = DockStyle.Fill;
        layoutControl5.Location = new Point(2, 22);
        layoutControl5.Margin = new Padding(0);
        layoutControl5.Name = "layoutControl5";
        layoutControl5.Root = layoutControlGroup4;
        layoutControl5.Size = new Size(1426, 477);
        layoutControl5.TabIndex = 0;
        layoutControl5.Text = "layoutControl5";
        // 
        // roundedSkinPanel1
        // 
        roundedSkinPanel1.Controls.Add(gridControl);
        roundedSkinPanel1.Location = new Point(2, 2);
        roundedSkinPanel1.Name = "roundedSkinPanel1";
        roundedSkinPanel1.Size = new Size(1422, 473);
        roundedSkinPanel1.TabIndex = 5;
        roundedSkinPanel1.Text = "roundedSkinPanel1";
        // 
        // gridControl
        // 
        gridControl.Dock = DockStyle.Fill;
        gridControl.Location = new Point(13, 13);
        gridControl.MainView = gridView;
        gridControl.MinimumSize = new Size(32, 32);
        gridControl.Name = "gridControl";
        gridControl.RepositoryItems.AddRange(new RepositoryItem[] { cbxEstados, cbxCategorias, cbxMotivos });
        gridControl.Size = new Size(1396, 447);
        gridControl.TabIndex = 4;
        gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
        // 
        // gridView
        // 
        gridView.Columns.AddRange(new GridColumn[] { colDetalleIdentificacion, colDetalleDesembolsador, colDetalleNombre, colDetalleColocacion, colDetalleMonto, colDetalleDeduccion, colDetalleTotal, colDetalleId, colDetalleEstado, colDetalleCategoria, colDetalleMotivo });
        formatEntregado.ApplyToRow = true;
        formatEntregado.Column = colDetalleEstado;
        formatEntregado.Name = "FormatEntregado";
        reglaEntregado.Appearance.BackColor = DXSkinColors.FillColors.Success;
        reglaEntregado.Appearance.Options.UseBackColor = true;
        reglaEntregado.Condition = FormatCondition.Equal;
        reglaEntregado.Value1 = "ENTREGADO";
        formatEntregado.Rule = reglaEntregado;
        formatDenegado.ApplyToRow = true;
        formatDenegado.Column = colDetalleEstado;
        formatDenegado.Name = "FormatDenegado";
        reglaDenegado.Appearance.BackColor = DXSkinColors.FillColors.Danger;
        reglaDenegado.Appearance.Options.UseBackColor = true;
        reglaDenegado.Condition = FormatCondition.Equal;
        reglaDenegado.Value1 = "DENEGADO";
        formatDenegado.Rule = reglaDenegado;
        gridView.FormatRules.Add(formatEntregado);
        gridView.FormatRules.Add(formatDenegado);
        gridView.GridControl = gridControl;
        gridView.Name = "gridView";
        gridView.OptionsView.ColumnAutoWidth = true;
        gridView.ColumnPanelRowHeight = 32;
        gridView.RowHeight = 30;
        gridView.OptionsFind.AlwaysVisible = true;
        gridView.OptionsFind.FindNullPrompt = "Buscar";
        gridView.OptionsFind.ShowCloseButton = false;
        gridView.OptionsFind.ShowFindButton = false;
        gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.ShowingEditor += gridView_ShowingEditor;
        // 
        // colDetalleIdentificacion
        // 
        colDetalleIdentificacion.Caption = "IDENTIFICACION";
        colDetalleIdentificacion.FieldName = "Identificacion";
        colDetalleIdentificacion.Name = "colDetalleIdentificacion";
        colDetalleIdentificacion.MinWidth = 120;
        colDetalleIdentificacion.OptionsColumn.AllowEdit = false;
        colDetalleIdentificacion.Visible = true;
        colDetalleIdentificacion.VisibleIndex = 1;
        colDetalleIdentificacion.Width = 115;
        // 
        // colDetalleDesembolsador
        // 
        colDetalleDesembolsador.Caption = "DESEMBOLSADOR";
        colDetalleDesembolsador.FieldName = "Desembolsador";
        colDetalleDesembolsador.Name = "colDetalleDesembolsador";
        colDetalleDesembolsador.MinWidth = 100;
        colDetalleDesembolsador.OptionsColumn.AllowEdit = false;
        colDetalleDesembolsador.Visible = true;
        colDetalleDesembolsador.VisibleIndex = 0;
        colDetalleDesembolsador.Width = 160;
        // 
        // colDetalleNombre
        // 
        colDetalleNombre.Caption = "NOMBRE";
        colDetalleNombre.FieldName = "ClienteNombre";
        colDetalleNombre.Name = "colDetalleNombre";
        colDetalleNombre.MinWidth = 180;
        colDetalleNombre.OptionsColumn.AllowEdit = false;
        colDetalleNombre.Visible = true;
        colDetalleNombre.VisibleIndex = 2;
        colDetalleNombre.Width = 206;
        // 
        // colDetalleColocacion
        // 
        colDetalleColocacion.Caption = "COLOCACION";
        colDetalleColocacion.FieldName = "ColocacionTipo";
        colDetalleColocacion.Name = "colDetalleColocacion";
        colDetalleColocacion.MinWidth = 100;
        colDetalleColocacion.OptionsColumn.AllowEdit = false;
        colDetalleColocacion.Visible = true;
        colDetalleColocacion.VisibleIndex = 3;
        colDetalleColocacion.Width = 86;
        // 
        // colDetalleMonto
        // 
        colDetalleMonto.Caption = "MONTO";
        colDetalleMonto.DisplayFormat.FormatString = "c2";
        colDetalleMonto.DisplayFormat.FormatType = FormatType.Custom;
        colDetalleMonto.FieldName = "Monto";
        colDetalleMonto.Name = "colDetalleMonto";
        colDetalleMonto.MinWidth = 100;
        colDetalleMonto.OptionsColumn.AllowEdit = false;
        colDetalleMonto.Visible = true;
        colDetalleMonto.VisibleIndex = 4;
        colDetalleMonto.Width = 94;
        // 
        // colDetalleDeduccion
        // 
        colDetalleDeduccion.Caption = "DEDUCCIÓN";
        colDetalleDeduccion.DisplayFormat.FormatString = "c2";
        colDetalleDeduccion.DisplayFormat.FormatType = FormatType.Custom;
        colDetalleDeduccion.FieldName = "DeduccionMonto";
        colDetalleDeduccion.Name = "colDetalleDeduccion";
        colDetalleDeduccion.MinWidth = 100;
        colDetalleDeduccion.OptionsColumn.AllowEdit = false;
        colDetalleDeduccion.Visible = true;
        colDetalleDeduccion.VisibleIndex = 5;
        colDetalleDeduccion.Width = 105;
        // 
        // colDetalleTotal
        // 
        colDetalleTotal.Caption = "TOTAL";
        colDetalleTotal.DisplayFormat.FormatString = "c2";
        colDetalleTotal.DisplayFormat.FormatType = FormatType.Custom;
        colDetalleTotal.FieldName = "Total";
        colDetalleTotal.Name = "colDetalleTotal";
        colDetalleTotal.MinWidth = 100;
        colDetalleTotal.OptionsColumn.AllowEdit = false;
        colDetalleTotal.Visible = true;
        colDetalleTotal.VisibleIndex = 6;
        colDetalleTotal.Width = 113;
        // 
        // colDetalleId
        // 
        colDetalleId.Caption = "ID";
        colDetalleId.FieldName = "Id";
        colDetalleId.Name = "colDetalleId";
        colDetalleId.OptionsColumn.AllowEdit = false;
        // 
        // colDetalleCategoria
        // 
        colDetalleCategoria.Caption = "CATEGORIA";
        colDetalleCategoria.ColumnEdit = cbxCategorias;
        colDetalleCategoria.FieldName = "Categoria";
        colDetalleCategoria.Name = "colDetalleCategoria";
        colDetalleCategoria.MinWidth = 100;
        colDetalleCategoria.OptionsColumn.AllowEdit = true;
        colDetalleCategoria.UnboundDataType = typeof(string);
        colDetalleCategoria.Visible = true;
        colDetalleCategoria.VisibleIndex = 8;
        colDetalleCategoria.Width = 164;
        // 
        // cbxCategorias
        // 
        cbxCategorias.AutoHeight = false;
        cbxCategorias.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        cbxCategorias.Name = "cbxCategorias";
        // 
        // colDetalleMotivo
        // 
        colDetalleMotivo.Caption = "MOTIVO";
        colDetalleMotivo.ColumnEdit = cbxMotivos;
        colDetalleMotivo.FieldName = "Motivo";
        colDetalleMotivo.Name = "colDetalleMotivo";
        colDetalleMotivo.MinWidth = 100;
        colDetalleMotivo.OptionsColumn.AllowEdit = true;
        colDetalleMotivo.UnboundDataType = typeof(string);
        colDetalleMotivo.Visible = true;
        colDetalleMotivo.VisibleIndex = 9;
        colDetalleMotivo.Width = 198;
        // 
        // cbxMotivos
        // 
        cbxMotivos.AutoHeight = false;
        cbxMotivos.Buttons.AddRange([new EditorButton(ButtonPredefines.Combo)]);
        cbxMotivos.Name = "cbxMotivos";
        cbxMotivos.NullValuePrompt = "SELECCIONAR";
        // 
        // layoutControlGroup4
        // 
        layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.False;
        layoutControlGroup4.GroupBordersVisible = false;
        layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem20 });
        layoutControlGroup4.Name = "layoutControlGroup4";
        layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        layoutControlGroup4.Size = new Size(1426, 477);
        layoutControlGroup4.TextVisible = false;
        // 
        // layoutControlItem20
        // 
        layoutControlItem20.Control = roundedSkinPanel1;
        layoutControlItem20.Location = new Point(0, 0);
        layoutControlItem20.Name = "layoutControlItem20";
        layoutControlItem20.Size = new Size(1426, 477);
        layoutControlItem20.TextVisible = false;
        // 
        // btnGuardar
        // 
        btnGuardar.Location = new Point(668, 597);
        btnGuardar.Name = "btnGuardar";
        btnGuardar.Appearance.Options.UseBackColor = true;
        btnGuardar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
        btnGuardar.AllowFocus = true;
        btnGuardar.Size = new Size(75, 32);
        btnGuardar.TabIndex = 14;
        btnGuardar.Text = "GUARDAR";
        btnGuardar.Click += btnGuardar_Click;
        // 
        // deliveryRoot
        // 
        stackPanel.Root = deliveryRoot;
        deliveryRoot.Name = "deliveryRoot";
        deliveryRoot.GroupBordersVisible = false;
        deliveryRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
        deliveryRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
        deliveryRoot.Size = new Size(1200, 632);
        deliveryRoot.Items.AddRange(new BaseLayoutItem[] { deliveryContext, deliveryRecords, deliveryAction });
        // 
        // deliveryContext
        // 
        deliveryContext.Name = "deliveryContext";
        deliveryContext.Control = groupControl1;
        deliveryContext.TextVisible = false;
        deliveryContext.Location = new Point(0, 0);
        deliveryContext.Size = new Size(1176, 116);
        deliveryContext.MinSize = new Size(0, 116);
        deliveryContext.MaxSize = new Size(0, 116);
        deliveryContext.SizeConstraintsType = SizeConstraintsType.Custom;
        // 
        // deliveryRecords
        // 
        deliveryRecords.Name = "deliveryRecords";
        deliveryRecords.Control = groupControl4;
        deliveryRecords.TextVisible = false;
        deliveryRecords.Location = new Point(0, 116);
        deliveryRecords.Size = new Size(1176, 444);
        // 
        // deliveryAction
        // 
        deliveryAction.Name = "deliveryAction";
        deliveryAction.Control = btnGuardar;
        deliveryAction.TextVisible = false;
        deliveryAction.Location = new Point(0, 560);
        deliveryAction.Size = new Size(1176, 48);
        deliveryAction.MinSize = new Size(160, 48);
        deliveryAction.MaxSize = new Size(0, 48);
        deliveryAction.SizeConstraintsType = SizeConstraintsType.Custom;
        btnGuardar.StyleController = stackPanel;
        // 
        // ProyeccionesEntrega
        // 
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(1200, 632);
        Controls.Add(stackPanel);
        DoubleBuffered = true;
        IconOptions.Image = Resources.favicon_32x32;
        MaximizeBox = true;
        Name = "ProyeccionesEntrega";
        Opacity = 1d;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "CONFIRMACIÓN DE ENTREGA";
        Load += ProyeccionesEntrega_Load;
        Shown += ProyeccionesEntrega_Shown;
        ((ISupportInitialize)cbxEstados).EndInit();
        ((ISupportInitialize)stackPanel).EndInit();
        stackPanel.ResumeLayout(false);
        ((ISupportInitialize)groupControl1).EndInit();
        groupControl1.ResumeLayout(false);
        ((ISupportInitialize)layoutControl2).EndInit();
        layoutControl2.ResumeLayout(false);
        ((ISupportInitialize)txtCodigo.Properties).EndInit();
        ((ISupportInitialize)txtEmpleado.Properties).EndInit();
        ((ISupportInitialize)deFechaProyeccion.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)deFechaProyeccion.Properties).EndInit();
        ((ISupportInitialize)layoutControlGroup1).EndInit();
        ((ISupportInitialize)layoutControlItem3).EndInit();
        ((ISupportInitialize)layoutControlItem2).EndInit();
        ((ISupportInitialize)layoutControlItem4).EndInit();
        ((ISupportInitialize)groupControl4).EndInit();
        groupControl4.ResumeLayout(false);
        ((ISupportInitialize)layoutControl5).EndInit();
        layoutControl5.ResumeLayout(false);
        ((ISupportInitialize)roundedSkinPanel1).EndInit();
        roundedSkinPanel1.ResumeLayout(false);
        ((ISupportInitialize)gridControl).EndInit();
        ((ISupportInitialize)gridView).EndInit();
        ((ISupportInitialize)cbxCategorias).EndInit();
        ((ISupportInitialize)cbxMotivos).EndInit();
        ((ISupportInitialize)layoutControlGroup4).EndInit();
        ((ISupportInitialize)layoutControlItem20).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Flattened row model for the confirmation grid.
    /// </summary>
    private record DetalleViewModel(int Id, string Desembolsador, string Identificacion, string ClienteNombre,
        string ColocacionTipo, decimal Monto, decimal DeduccionMonto, decimal Total, string Estado,
        string Categoria, string Motivo, bool Impulsado);

    /// <summary>
    /// Rejection type with its group value.
    /// </summary>
    private record RejectionTypeViewModel(Guid Id, string Value, string GroupValue) : KeyValueResult<Guid>(Id, Value);
}
