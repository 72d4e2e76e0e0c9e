/*
 * Reassigns the collection agent of the loan whose Id the caller puts in PrestamoId before the
 * form loads. On Load, CargarDatos fetches the active "GESTOR DE COBRO" employees of the user's
 * branch and the loan itself, then fills the read-only client and current-agent boxes and the
 * combo of agent names. Changing the combo text maps the chosen name back to an Id in _selectedId,
 * which the save button checks, confirms and sends through UpdateGestorAsync. _cancellationToken
 * is shared by CargarDatos and CancelAsync, so an outside caller can abort the fetch while it
 * runs.
 */
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System.Net.Http;

namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales;

/// <summary>
/// Dialog for reassigning a loan's collection agent, chosen from the active agents of the user's
/// branch.
/// </summary>
public class CambiarGestor : FadeInForm, ICancellable
{
    private readonly PrestamosApiService _prestamosApiService;
    private readonly EmpleadosApiService _empleadosApiService;
    /// <summary>
    /// Holds a source only while CargarDatos is running and is null at any other time; CancelAsync
    /// reads it from outside the load.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    /// <summary>
    /// Starts empty, so a text change before loading finishes matches nothing and leaves
    /// _selectedId null.
    /// </summary>
    private ICollection<Empleado> _empleados = [];
    /// <summary>
    /// Null means no agent is chosen, and the save button then refuses with a warning.
    /// </summary>
    private string? _selectedId;
    private string? _clientName;
    private string? _currentGestor;
    public string? PrestamoId;

    private System.ComponentModel.IContainer? components = null;
    private LayoutControl layoutControl1;
    private LayoutControlGroup Root;
    private LayoutControlGroup grupoActual;
    private LabelControl lblTitulo;
    private LabelControl lblDescripcion;
    private TextEdit txtCliente;
    private TextEdit txtGestorActual;
    private ComboBoxEdit cbxGestor;
    private SimpleButton btnAceptar;
    private SimpleButton btnCancelar;
    private LayoutControlItem itemTitulo;
    private LayoutControlItem itemDescripcion;
    private LayoutControlItem ClienteData;
    private LayoutControlItem CurrentGestorData;
    private LayoutControlItem NewGestor;
    private LayoutControlItem itemGuardar;
    private LayoutControlItem itemCancelar;
    private EmptySpaceItem espacioAcciones;

    public CambiarGestor(PrestamosApiService prestamosApiService, EmpleadosApiService empleadosApiService)
    {
        InitializeComponent();
        _prestamosApiService = prestamosApiService;
        _empleadosApiService = empleadosApiService;
    }
    private async Task CargarDatos()
    {
        // PrestamoId has to be set before the form loads; without it the dialog warns and closes.
        if (PrestamoId is null)
        {
            _ = XtraMessageBox.Show(this, "¡NO SE HA SELECCIONADO NINGÚN PRÉSTAMO!",
                "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Close();
            return;
        }
        // A new source is made for each load and published in the field so that CancelAsync can
        // reach it.
        var cancellation = new CancellationTokenSource();
        _cancellationToken = cancellation;
        try
        {
            var empleados = await _empleadosApiService.GetListaAsync(Settings.Default.UsuarioSucursalId, "ACTIVO",
                null, "GESTOR DE COBRO", null, cancellation.Token);
            // Only Id and Nombre are kept; the combo shows names and the Id is looked up again
            // when the text changes.
            _empleados = [.. empleados.Select(e => new Empleado(e.Id, e.Nombre))];
            var prestamo = await _prestamosApiService.GetAsync(PrestamoId, cancellation.Token);
            // A loan that comes back null shows "N/A" for both client and agent instead of
            // stopping the dialog.
            _clientName = prestamo?.ClienteNombre ?? "N/A";
            _currentGestor = prestamo?.GestorNombre ?? "N/A";
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested) { return; }
        catch (HttpRequestException ex)
        {
            _ = XtraMessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        finally
        {
            // Clears the field only if it still holds this load's source; CancelAsync may already
            // have disposed and cleared it.
            if (_cancellationToken == cancellation)
                _cancellationToken = null;
            cancellation.Dispose();
        }
        // Reached only after both fetches succeed; clearing first keeps a second load from
        // duplicating names.
        cbxGestor.Properties.Items.Clear();
        if (_empleados is not null)
            cbxGestor.Properties.Items.AddRange([.. _empleados.Select(e => e.Nombre)]);
        txtCliente.Text = _clientName;
        txtGestorActual.Text = _currentGestor;
    }
    /// <summary>
    /// Load cannot await, so this is async void; exceptions other than those CargarDatos catches
    /// escape onto the UI thread.
    /// </summary>
    private async void CambiarGestor_Load(object sender, EventArgs e) => await CargarDatos();
    private void cbxGestor_TextChanged(object sender, EventArgs e)
    {
        // Matches by display name, so two agents with the same Nombre both resolve to the first
        // one's Id. Text that matches no agent resets the selection to null.
        var empleado = _empleados.Where(empl => empl.Nombre == cbxGestor.Text).FirstOrDefault();
        _selectedId = empleado?.Id;
    }
    private async void btnAceptar_Click(object sender, EventArgs e)
    {
        if (_selectedId is null)
        {
            _ = XtraMessageBox.Show(this, "¡DEBE SELECCIONAR UN GESTOR!",
                "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // Any answer other than Yes, including closing the box, aborts without calling the
        // service.
        var confirmacion = XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA CAMBIAR EL GESTOR?",
            "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (confirmacion != DialogResult.Yes)
            return;
        // Checked after confirmation as well as on load, since PrestamoId is public and can change
        // while the dialog is open.
        if (PrestamoId is null)
            return;
        try
        {
            // The response is non-null only when the service returns a message; that message is
            // shown as a warning, and null means success.
            var response = await _prestamosApiService.UpdateGestorAsync(PrestamoId, _selectedId!);
            // The dialog stays open after either outcome, and the user closes it with the cancel
            // button.
            _ = XtraMessageBox.Show(this, response ?? "¡SE HA CAMBIADO CORRECTAMENTE!", "AVISO", MessageBoxButtons.OK,
                response is not null ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }
        catch (HttpRequestException ex)
        {
            _ = XtraMessageBox.Show(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    /// <summary>
    /// Cancels only the load in progress. Saving the agent takes no token, so it cannot be
    /// cancelled here.
    /// </summary>
    public async Task CancelAsync()
    {
        // A local copy lets the later comparison tell whether the field was replaced while the
        // cancel was awaited.
        var cancellation = _cancellationToken;
        if (cancellation is null)
            return;
        // This makes the pending fetch throw OperationCanceledException, which CargarDatos
        // catches; its finally disposes the same source again, which CancellationTokenSource
        // allows.
        await cancellation.CancelAsync();
        cancellation.Dispose();
        if (_cancellationToken == cancellation)
            _cancellationToken = null;
    }

    /// <summary>
    /// Releases the designer container, if one was created, before the base form's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// DisableTextEditor lets the user only pick listed names, so the combo text is either empty or
    /// an agent's name. AcceptButton maps Enter to the save handler, and btnCancelar's
    /// DialogResult.Cancel closes the dialog. The Load, TextChanged and Click handlers are wired
    /// here.
    /// </summary>
    private void InitializeComponent()
    {
        layoutControl1 = new LayoutControl();
        Root = new LayoutControlGroup();
        lblTitulo = new LabelControl();
        lblDescripcion = new LabelControl();
        txtCliente = new TextEdit();
        txtGestorActual = new TextEdit();
        cbxGestor = new ComboBoxEdit();
        btnAceptar = new SimpleButton();
        btnCancelar = new SimpleButton();
        itemTitulo = new LayoutControlItem();
        itemDescripcion = new LayoutControlItem();
        grupoActual = new LayoutControlGroup();
        ClienteData = new LayoutControlItem();
        CurrentGestorData = new LayoutControlItem();
        NewGestor = new LayoutControlItem();
        itemGuardar = new LayoutControlItem();
        itemCancelar = new LayoutControlItem();
        espacioAcciones = new EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtGestorActual.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxGestor.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemDescripcion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grupoActual).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ClienteData).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CurrentGestorData).BeginInit();
        ((System.ComponentModel.ISupportInitialize)NewGestor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemGuardar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)espacioAcciones).BeginInit();
        SuspendLayout();
        // layoutControl1
        layoutControl1.Controls.Add(lblTitulo);
        layoutControl1.Controls.Add(lblDescripcion);
        layoutControl1.Controls.Add(txtCliente);
        layoutControl1.Controls.Add(txtGestorActual);
        layoutControl1.Controls.Add(cbxGestor);
        layoutControl1.Controls.Add(btnAceptar);
        layoutControl1.Controls.Add(btnCancelar);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new Size(620, 460);
        layoutControl1.TabIndex = 0;
        // Root
        Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.AppearanceItemCaption.Font = new Font("Segoe UI", 9f);
        Root.AppearanceItemCaption.Options.UseFont = true;
        Root.Items.AddRange(new BaseLayoutItem[] { itemTitulo, itemDescripcion, grupoActual, NewGestor, espacioAcciones, itemCancelar, itemGuardar });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 24, 24, 24);
        Root.Size = new Size(620, 460);
        Root.TextVisible = false;
        // lblTitulo
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Appearance.Font = new Font("Segoe UI", 18f, FontStyle.Bold);
        lblTitulo.Appearance.Options.UseFont = true;
        lblTitulo.AutoSizeMode = LabelAutoSizeMode.None;
        lblTitulo.Text = "CAMBIAR GESTOR";
        lblTitulo.StyleController = layoutControl1;
        // itemTitulo
        itemTitulo.Control = lblTitulo;
        itemTitulo.Name = "itemTitulo";
        itemTitulo.Location = new Point(0, 0);
        itemTitulo.Size = new Size(572, 40);
        itemTitulo.MinSize = new Size(1, 40);
        itemTitulo.MaxSize = new Size(0, 40);
        itemTitulo.SizeConstraintsType = SizeConstraintsType.Custom;
        itemTitulo.TextVisible = false;
        // lblDescripcion
        lblDescripcion.Name = "lblDescripcion";
        lblDescripcion.Appearance.Font = new Font("Segoe UI", 9.5f);
        lblDescripcion.Appearance.Options.UseFont = true;
        lblDescripcion.Appearance.Options.UseTextOptions = true;
        lblDescripcion.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
        lblDescripcion.AutoSizeMode = LabelAutoSizeMode.None;
        lblDescripcion.Text = "SELECCIONE EL GESTOR QUE ATENDERÁ ESTE CRÉDITO.";
        lblDescripcion.StyleController = layoutControl1;
        // itemDescripcion
        itemDescripcion.Control = lblDescripcion;
        itemDescripcion.Name = "itemDescripcion";
        itemDescripcion.Location = new Point(0, 40);
        itemDescripcion.Size = new Size(572, 40);
        itemDescripcion.MinSize = new Size(1, 40);
        itemDescripcion.MaxSize = new Size(0, 40);
        itemDescripcion.SizeConstraintsType = SizeConstraintsType.Custom;
        itemDescripcion.TextVisible = false;
        // grupoActual
        grupoActual.Name = "grupoActual";
        grupoActual.Text = "ASIGNACIÓN ACTUAL";
        grupoActual.AppearanceGroup.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
        grupoActual.AppearanceGroup.Options.UseFont = true;
        grupoActual.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
        grupoActual.Items.AddRange(new BaseLayoutItem[] { ClienteData, CurrentGestorData });
        grupoActual.Location = new Point(0, 80);
        grupoActual.Size = new Size(572, 172);
        // txtCliente
        txtCliente.Name = "txtCliente";
        txtCliente.Properties.ReadOnly = true;
        txtCliente.Properties.AutoHeight = false;
        txtCliente.Properties.Appearance.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
        txtCliente.Properties.Appearance.Options.UseFont = true;
        txtCliente.Properties.BorderStyle = BorderStyles.NoBorder;
        txtCliente.StyleController = layoutControl1;
        txtCliente.TabStop = false;
        // ClienteData
        ClienteData.Control = txtCliente;
        ClienteData.Name = "ClienteData";
        ClienteData.Text = "CLIENTE";
        ClienteData.TextLocation = Locations.Top;
        ClienteData.Location = new Point(0, 0);
        ClienteData.Size = new Size(542, 62);
        ClienteData.MinSize = new Size(1, 62);
        ClienteData.MaxSize = new Size(0, 62);
        ClienteData.SizeConstraintsType = SizeConstraintsType.Custom;
        // txtGestorActual
        txtGestorActual.Name = "txtGestorActual";
        txtGestorActual.Properties.ReadOnly = true;
        txtGestorActual.Properties.AutoHeight = false;
        txtGestorActual.Properties.Appearance.Font = new Font("Segoe UI", 10.5f);
        txtGestorActual.Properties.Appearance.Options.UseFont = true;
        txtGestorActual.Properties.BorderStyle = BorderStyles.NoBorder;
        txtGestorActual.StyleController = layoutControl1;
        txtGestorActual.TabStop = false;
        // CurrentGestorData
        CurrentGestorData.Control = txtGestorActual;
        CurrentGestorData.Name = "CurrentGestorData";
        CurrentGestorData.Text = "GESTOR ACTUAL";
        CurrentGestorData.TextLocation = Locations.Top;
        CurrentGestorData.Location = new Point(0, 62);
        CurrentGestorData.Size = new Size(542, 62);
        CurrentGestorData.MinSize = new Size(1, 62);
        CurrentGestorData.MaxSize = new Size(0, 62);
        CurrentGestorData.SizeConstraintsType = SizeConstraintsType.Custom;
        // cbxGestor
        cbxGestor.Name = "cbxGestor";
        cbxGestor.Properties.AutoHeight = false;
        cbxGestor.Properties.Appearance.Font = new Font("Segoe UI", 10.5f);
        cbxGestor.Properties.Appearance.Options.UseFont = true;
        cbxGestor.Properties.AppearanceDropDown.Font = new Font("Segoe UI", 10.5f);
        cbxGestor.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxGestor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cbxGestor.Properties.NullValuePrompt = "SELECCIONE UN GESTOR";
        cbxGestor.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cbxGestor.StyleController = layoutControl1;
        cbxGestor.TabIndex = 0;
        cbxGestor.TextChanged += cbxGestor_TextChanged;
        // NewGestor
        NewGestor.Control = cbxGestor;
        NewGestor.Name = "NewGestor";
        NewGestor.Text = "NUEVO GESTOR";
        NewGestor.TextLocation = Locations.Top;
        NewGestor.AppearanceItemCaption.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
        NewGestor.AppearanceItemCaption.Options.UseFont = true;
        NewGestor.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 18, 2);
        NewGestor.Location = new Point(0, 252);
        NewGestor.Size = new Size(572, 88);
        NewGestor.MinSize = new Size(1, 88);
        NewGestor.MaxSize = new Size(0, 88);
        NewGestor.SizeConstraintsType = SizeConstraintsType.Custom;
        // espacioAcciones
        espacioAcciones.Name = "espacioAcciones";
        espacioAcciones.Location = new Point(0, 340);
        espacioAcciones.Size = new Size(572, 24);
        espacioAcciones.MinSize = new Size(1, 12);
        espacioAcciones.TextVisible = false;
        // btnCancelar
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Text = "CANCELAR";
        btnCancelar.DialogResult = DialogResult.Cancel;
        btnCancelar.Appearance.Font = new Font("Segoe UI", 9.5f);
        btnCancelar.Appearance.Options.UseFont = true;
        btnCancelar.StyleController = layoutControl1;
        btnCancelar.TabIndex = 2;
        // itemCancelar
        itemCancelar.Control = btnCancelar;
        itemCancelar.Name = "itemCancelar";
        itemCancelar.Location = new Point(0, 364);
        itemCancelar.Size = new Size(208, 48);
        itemCancelar.MinSize = new Size(140, 48);
        itemCancelar.MaxSize = new Size(0, 48);
        itemCancelar.SizeConstraintsType = SizeConstraintsType.Custom;
        itemCancelar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 10, 2, 2);
        itemCancelar.TextVisible = false;
        // btnAceptar
        btnAceptar.Name = "btnAceptar";
        btnAceptar.Text = "GUARDAR CAMBIO";
        btnAceptar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
        btnAceptar.Appearance.Options.UseBackColor = true;
        btnAceptar.Appearance.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
        btnAceptar.Appearance.Options.UseFont = true;
        btnAceptar.StyleController = layoutControl1;
        btnAceptar.TabIndex = 1;
        btnAceptar.Click += btnAceptar_Click;
        // itemGuardar
        itemGuardar.Control = btnAceptar;
        itemGuardar.Name = "itemGuardar";
        itemGuardar.Location = new Point(208, 364);
        itemGuardar.Size = new Size(364, 48);
        itemGuardar.MinSize = new Size(200, 48);
        itemGuardar.MaxSize = new Size(0, 48);
        itemGuardar.SizeConstraintsType = SizeConstraintsType.Custom;
        itemGuardar.TextVisible = false;
        // CambiarGestor
        AcceptButton = btnAceptar;
        CancelButton = btnCancelar;
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(620, 460);
        Controls.Add(layoutControl1);
        IconOptions.Image = Resources.favicon_32x32;
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Opacity = 1d;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "CambiarGestor";
        StartPosition = FormStartPosition.CenterParent;
        Text = "CAMBIAR GESTOR — GALDAVO";
        Load += CambiarGestor_Load;
        ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtGestorActual.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxGestor.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemDescripcion).EndInit();
        ((System.ComponentModel.ISupportInitialize)ClienteData).EndInit();
        ((System.ComponentModel.ISupportInitialize)CurrentGestorData).EndInit();
        ((System.ComponentModel.ISupportInitialize)grupoActual).EndInit();
        ((System.ComponentModel.ISupportInitialize)NewGestor).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemGuardar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).EndInit();
        ((System.ComponentModel.ISupportInitialize)espacioAcciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Keeps only the fields the dialog needs; both can be null as they come from the service.
    /// </summary>
    private record Empleado(string? Id, string? Nombre);
}
