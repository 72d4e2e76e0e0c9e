/*
 * Lets the user pick a collection agent from the configured branch and opens that agent's client
 * portfolio report. The Load handler fetches the agents under a cancellation source that
 * CancelAsync can trigger, binds them to the search lookup, then drops the source. The text
 * handler and the send button both look up the current EditValue by Id in that same in-memory
 * list. The text handler uses the match to fill the read-only name box, and the button uses it to
 * pass the Id and branch to the report.
 */
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using BrateDor.Galdavo.Models.Organisation;

namespace BrateDor.Galdavo.Compartido.Alertas;

/// <summary>
/// Dialog that lists the branch's active collection agents, shows the chosen agent's name and opens
/// the client portfolio report for that agent and branch.
/// </summary>
public class CarteraDeCliente : FadeInForm, ICancellable
{
    private readonly EmployeesService _empleadosService;
    /// <summary>
    /// Non-null only while the load query is pending; the Load handler sets it, and either that
    /// handler or CancelAsync clears it.
    /// </summary>
    private CancellationTokenSource _cancellationToken;
    /// <summary>
    /// Starts empty, so lookups made before loading, or after a cancelled load, find no match and
    /// do nothing.
    /// </summary>
    private ICollection<Empleado> _empleados = [];

    private System.ComponentModel.IContainer components;
    private LabelControl label2;
    private LabelControl label3;
    private TextEdit txtNombre;
    private SimpleButton btnEnviar;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private SearchLookUpEdit sleIde;
    private DevExpress.XtraGrid.Columns.GridColumn colCargo;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colCedula;

    public CarteraDeCliente(EmployeesService empleadosService)
    {
        InitializeComponent();
        EvitarParpadeo();

        _empleadosService = empleadosService;
    }

    private async void CarteraDeCliente_Load(object sender, EventArgs e)
    {
        _cancellationToken = new CancellationTokenSource();
        var token = _cancellationToken.Token;

        try
        {
            // Only active employees with the collection-agent position in the user's configured
            // branch are loaded, projected to Id, Nombre and Cedula.
            _empleados = await _empleadosService.GetAllWhereAsync<Empleado>(
                x => x.Cargo.Name == "GESTOR DE COBRO"
                && x.BranchId == Properties.Settings.Default.UsuarioSucursalId
                && x.Estado == "ACTIVO",

                x => new Empleado(x.Id, x.Nombre, x.Cedula),
                token);

            // The drop-down is bound to the same list that the click and text handlers search, so
            // a selected Id always has a match unless the list is replaced.
            sleIde.Properties.DataSource = _empleados;
            sleIde.Properties.ValueMember = "Id";
            sleIde.Properties.DisplayMember = "Nombre";
        }
        catch (OperationCanceledException ex) when (ex.CancellationToken == token)
        {
        }
        finally
        {
            // The field is cleared so CancelAsync, which returns early on null, does nothing once
            // loading has finished.
            _cancellationToken?.Dispose();
            _cancellationToken = null;
        }
    }

    /// <summary>
    /// Only these three fields are projected, and Id is compared as a string with the lookup's
    /// EditValue text.
    /// </summary>
    private record Empleado(
        string Id,
        string Nombre,
        string Cedula);

    private void btnEnviar_Click(object sender, EventArgs e)
    {
        // EditValue starts as an empty string, so with no selection no Id matches and no report is
        // opened.
        var seleccionado = _empleados.FirstOrDefault(
            x => x.Id == sleIde.EditValue?.ToString());

        if (seleccionado != null)
        {
            MostrarReporte<Reportes.CarteraClientes>(Program.ServiceProvider, report =>
            {
                report.Parameters["Codigo"].Value = seleccionado.Id;
                report.Parameters["SucursalId"].Value = Properties.Settings.Default.UsuarioSucursalId;
                // Parameters are filled in here, so the report does not prompt the user for them.
                report.RequestParameters = false;
            });
        }
    }

    private void sleIde_TextChanged(object sender, EventArgs e)
    {
        var name = _empleados.FirstOrDefault(
            x => x.Id == sleIde.EditValue?.ToString()
        )?.Nombre;

        // The name box keeps its previous text while the typed or selected value matches no loaded
        // agent.
        if (name != null)
            txtNombre.Text = name;
    }

    public async Task CancelAsync()
    {
        if (_cancellationToken is null)
            return;

        // If the query honours the token, it ends with the exception that the Load handler's
        // filter swallows.
        await _cancellationToken.CancelAsync();

        _cancellationToken.Dispose();
        _cancellationToken = null;
    }

    protected override void Dispose(bool disposing)
    {
        // The container is disposed only on an explicit Dispose, not when called from a finalizer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls, binds the popup grid's Id, Nombre and Cedula columns to the
    /// record's properties, and attaches the Load, TextChanged and Click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        label2 = new LabelControl();
        label3 = new LabelControl();
        txtNombre = new TextEdit();
        btnEnviar = new SimpleButton();
        searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
        colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
        sleIde = new SearchLookUpEdit();
        colCargo = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleIde.Properties).BeginInit();
        SuspendLayout();
        // 
        // label2
        // 
        label2.AutoSizeMode = LabelAutoSizeMode.Default;
        label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label2.Location = new Point(17, 19);
        label2.Name = "label2";
        label2.Size = new Size(130, 16);
        label2.TabIndex = 63;
        label2.Text = "CÓDIGO DEL GESTOR";
        // 
        // label3
        // 
        label3.AutoSizeMode = LabelAutoSizeMode.Default;
        label3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label3.Location = new Point(17, 83);
        label3.Name = "label3";
        label3.Size = new Size(56, 16);
        label3.TabIndex = 64;
        label3.Text = "NOMBRE";
        // 
        // txtNombre
        // 
        txtNombre.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtNombre.Location = new Point(20, 102);
        txtNombre.Name = "txtNombre";
        txtNombre.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtNombre.Properties.Appearance.Options.UseFont = true;
        txtNombre.Properties.CharacterCasing = CharacterCasing.Upper;
        txtNombre.Properties.ReadOnly = true;
        txtNombre.Size = new Size(451, 22);
        txtNombre.TabIndex = 65;
        // 
        // btnEnviar
        // 
        btnEnviar.ImageOptions.Image = Properties.Resources.check_circle;
        btnEnviar.Location = new Point(331, 142);
        btnEnviar.Name = "btnEnviar";
        btnEnviar.Appearance.Options.UseBackColor = true;
        btnEnviar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        btnEnviar.AllowFocus = true;
        btnEnviar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
        btnEnviar.Size = new Size(140, 37);
        btnEnviar.TabIndex = 66;
        btnEnviar.Text = "ENVIAR";
        btnEnviar.Click += btnEnviar_Click;
        // 
        // searchLookUpEdit1View
        // 
        searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colCedula });
        searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
        searchLookUpEdit1View.ColumnPanelRowHeight = 32;
        searchLookUpEdit1View.RowHeight = 30;
        searchLookUpEdit1View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
        searchLookUpEdit1View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
        searchLookUpEdit1View.OptionsBehavior.Editable = false;
        searchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
        searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        // 
        // colId
        // 
        colId.Caption = "ID";
        colId.FieldName = "Id";
        colId.Name = "colId";
        colId.MinWidth = 100;
        colId.Visible = true;
        colId.VisibleIndex = 0;
        // 
        // colNombre
        // 
        colNombre.Caption = "NOMBRE";
        colNombre.FieldName = "Nombre";
        colNombre.Name = "colNombre";
        colNombre.MinWidth = 180;
        colNombre.Visible = true;
        colNombre.VisibleIndex = 1;
        // 
        // colCedula
        // 
        colCedula.Caption = "CÉDULA";
        colCedula.FieldName = "Cedula";
        colCedula.Name = "colCedula";
        colCedula.MinWidth = 120;
        colCedula.Visible = true;
        colCedula.VisibleIndex = 2;
        // 
        // sleIde
        // 
        sleIde.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        sleIde.EditValue = "";
        sleIde.Location = new Point(20, 38);
        sleIde.Name = "sleIde";
        sleIde.Properties.NullText = "SELECCIONAR";
        sleIde.Properties.AllowFocused = false;
        sleIde.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        sleIde.Properties.Appearance.Options.UseFont = true;
        sleIde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        sleIde.Properties.PopupView = searchLookUpEdit1View;
        sleIde.Size = new Size(451, 22);
        sleIde.TabIndex = 62;
        sleIde.TextChanged += sleIde_TextChanged;
        // 
        // colCargo
        // 
        colCargo.Caption = "CARGO";
        colCargo.FieldName = "Cargo";
        colCargo.Name = "colCargo";
        // 
        // CarteraDeCliente
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(488, 201);
        Controls.Add(btnEnviar);
        Controls.Add(txtNombre);
        Controls.Add(label3);
        Controls.Add(label2);
        Controls.Add(sleIde);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        IconOptions.Image = Properties.Resources.favicon_32x32;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "CarteraDeCliente";
        Opacity = 1D;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "SELECCIONAR GESTOR";
        Load += CarteraDeCliente_Load;
        ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleIde.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
