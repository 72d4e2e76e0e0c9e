using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Empleados;

public partial class EmpleadosTrasladoCartera
{
    private System.ComponentModel.IContainer? components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.LabelControl lblTitulo;
    private DevExpress.XtraEditors.LabelControl lblDescripcion;
    private DevExpress.XtraEditors.TextEdit selectOrigen;
    private DevExpress.XtraEditors.SearchLookUpEdit selectDestino;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.GridControl gridControlCreditos;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewCreditos;
    private DevExpress.XtraEditors.SearchControl txtBuscar;
    private DevExpress.XtraEditors.LabelControl lblResumen;
    private DevExpress.XtraEditors.LabelControl lblAlcance;
    private DevExpress.XtraEditors.SimpleButton btnActualizar;
    private DevExpress.XtraEditors.SimpleButton btnCancelar;
    private DevExpress.XtraEditors.SimpleButton btnTrasladar;
    private DevExpress.XtraGrid.Columns.GridColumn colCredito;
    private DevExpress.XtraGrid.Columns.GridColumn colCliente;
    private DevExpress.XtraGrid.Columns.GridColumn colCedula;
    private DevExpress.XtraGrid.Columns.GridColumn colModalidad;
    private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
    private DevExpress.XtraGrid.Columns.GridColumn colCuota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraLayout.LayoutControlItem itemTitulo;
    private DevExpress.XtraLayout.LayoutControlItem itemDescripcion;
    private DevExpress.XtraLayout.LayoutControlItem itemOrigen;
    private DevExpress.XtraLayout.LayoutControlItem itemDestino;
    private DevExpress.XtraLayout.LayoutControlItem itemBuscar;
    private DevExpress.XtraLayout.LayoutControlItem itemCreditos;
    private DevExpress.XtraLayout.LayoutControlItem itemResumen;
    private DevExpress.XtraLayout.LayoutControlItem itemAlcance;
    private DevExpress.XtraLayout.LayoutControlItem itemActualizar;
    private DevExpress.XtraLayout.LayoutControlItem itemCancelar;
    private DevExpress.XtraLayout.LayoutControlItem itemTrasladar;
    private DevExpress.XtraLayout.EmptySpaceItem espacioAcciones;

    protected override void Dispose(bool disposing)
    {
        if (disposing) components?.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        layoutControl = new DevExpress.XtraLayout.LayoutControl();
        lblTitulo = new DevExpress.XtraEditors.LabelControl();
        lblDescripcion = new DevExpress.XtraEditors.LabelControl();
        selectOrigen = new DevExpress.XtraEditors.TextEdit();
        selectDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControlCreditos = new DevExpress.XtraGrid.GridControl();
        gridViewCreditos = new DevExpress.XtraGrid.Views.Grid.GridView();
        colCredito = new DevExpress.XtraGrid.Columns.GridColumn();
        colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
        colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
        colModalidad = new DevExpress.XtraGrid.Columns.GridColumn();
        colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
        colCuota = new DevExpress.XtraGrid.Columns.GridColumn();
        txtBuscar = new DevExpress.XtraEditors.SearchControl();
        lblResumen = new DevExpress.XtraEditors.LabelControl();
        lblAlcance = new DevExpress.XtraEditors.LabelControl();
        btnActualizar = new DevExpress.XtraEditors.SimpleButton();
        btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        btnTrasladar = new DevExpress.XtraEditors.SimpleButton();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        itemTitulo = new DevExpress.XtraLayout.LayoutControlItem();
        itemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
        itemOrigen = new DevExpress.XtraLayout.LayoutControlItem();
        itemDestino = new DevExpress.XtraLayout.LayoutControlItem();
        itemBuscar = new DevExpress.XtraLayout.LayoutControlItem();
        itemCreditos = new DevExpress.XtraLayout.LayoutControlItem();
        itemResumen = new DevExpress.XtraLayout.LayoutControlItem();
        itemAlcance = new DevExpress.XtraLayout.LayoutControlItem();
        itemActualizar = new DevExpress.XtraLayout.LayoutControlItem();
        itemCancelar = new DevExpress.XtraLayout.LayoutControlItem();
        itemTrasladar = new DevExpress.XtraLayout.LayoutControlItem();
        espacioAcciones = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
        layoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)selectOrigen.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)selectDestino.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControlCreditos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridViewCreditos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtBuscar.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemDescripcion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemOrigen).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemDestino).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemBuscar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCreditos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemResumen).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemAlcance).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemActualizar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTrasladar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)espacioAcciones).BeginInit();
        SuspendLayout();
        //
        // layoutControl
        //
        layoutControl.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        layoutControl.Appearance.Control.Options.UseFont = true;
        layoutControl.Appearance.ControlDropDown.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        layoutControl.Appearance.ControlDropDown.Options.UseFont = true;
        layoutControl.Controls.Add(lblTitulo);
        layoutControl.Controls.Add(lblDescripcion);
        layoutControl.Controls.Add(selectOrigen);
        layoutControl.Controls.Add(selectDestino);
        layoutControl.Controls.Add(gridControlCreditos);
        layoutControl.Controls.Add(txtBuscar);
        layoutControl.Controls.Add(lblResumen);
        layoutControl.Controls.Add(lblAlcance);
        layoutControl.Controls.Add(btnActualizar);
        layoutControl.Controls.Add(btnCancelar);
        layoutControl.Controls.Add(btnTrasladar);
        layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl.Location = new System.Drawing.Point(0, 0);
        layoutControl.Name = "layoutControl";
        layoutControl.Root = Root;
        layoutControl.Size = new System.Drawing.Size(1000, 642);
        layoutControl.TabIndex = 0;
        //
        // lblTitulo
        //
        lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
        lblTitulo.Appearance.Options.UseFont = true;
        lblTitulo.Location = new System.Drawing.Point(20, 20);
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Size = new System.Drawing.Size(960, 28);
        lblTitulo.StyleController = layoutControl;
        lblTitulo.TabIndex = 4;
        lblTitulo.Text = "TRASLADO DE CARTERA";
        //
        // lblDescripcion
        //
        lblDescripcion.Location = new System.Drawing.Point(20, 56);
        lblDescripcion.Name = "lblDescripcion";
        lblDescripcion.Size = new System.Drawing.Size(960, 20);
        lblDescripcion.StyleController = layoutControl;
        lblDescripcion.TabIndex = 5;
        lblDescripcion.Text = "REVISE LOS CRÉDITOS DEL GESTOR DE ORIGEN Y SELECCIONE EL DESTINO.";
        //
        // selectOrigen
        //
        selectOrigen.Location = new System.Drawing.Point(20, 103);
        selectOrigen.Name = "selectOrigen";
        selectOrigen.Properties.AutoHeight = false;
        selectOrigen.Properties.NullValuePrompt = "GESTOR DE ORIGEN";
        selectOrigen.Properties.ReadOnly = true;
        selectOrigen.Size = new System.Drawing.Size(476, 37);
        selectOrigen.StyleController = layoutControl;
        selectOrigen.TabIndex = 6;
        selectOrigen.TabStop = false;
        //
        // selectDestino
        //
        selectDestino.Enabled = false;
        selectDestino.Location = new System.Drawing.Point(504, 103);
        selectDestino.Name = "selectDestino";
        selectDestino.Properties.AutoHeight = false;
        selectDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        selectDestino.Properties.DisplayMember = "Nombre";
        selectDestino.Properties.NullText = "SELECCIONE EL GESTOR DE DESTINO";
        selectDestino.Properties.PopupView = gridView1;
        selectDestino.Properties.ValueMember = "Id";
        selectDestino.Size = new System.Drawing.Size(476, 37);
        selectDestino.StyleController = layoutControl;
        selectDestino.TabIndex = 0;
        selectDestino.EditValueChanged += selectDestino_EditValueChanged;
        //
        // gridView1
        //
        gridView1.ColumnPanelRowHeight = 34;
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn5, gridColumn6, gridColumn7, gridColumn8 });
        gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView1.Name = "gridView1";
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.RowHeight = 32;
        //
        // gridColumn5
        //
        gridColumn5.Caption = "ID";
        gridColumn5.FieldName = "Id";
        gridColumn5.MinWidth = 75;
        gridColumn5.Name = "gridColumn5";
        gridColumn5.Visible = true;
        gridColumn5.VisibleIndex = 0;
        gridColumn5.Width = 90;
        //
        // gridColumn6
        //
        gridColumn6.Caption = "NOMBRE";
        gridColumn6.FieldName = "Nombre";
        gridColumn6.MinWidth = 75;
        gridColumn6.Name = "gridColumn6";
        gridColumn6.Visible = true;
        gridColumn6.VisibleIndex = 1;
        gridColumn6.Width = 240;
        //
        // gridColumn7
        //
        gridColumn7.Caption = "CARGO";
        gridColumn7.FieldName = "Cargo";
        gridColumn7.MinWidth = 75;
        gridColumn7.Name = "gridColumn7";
        gridColumn7.Visible = true;
        gridColumn7.VisibleIndex = 2;
        gridColumn7.Width = 140;
        //
        // gridColumn8
        //
        gridColumn8.Caption = "ESTADO";
        gridColumn8.FieldName = "Estado";
        gridColumn8.MinWidth = 75;
        gridColumn8.Name = "gridColumn8";
        gridColumn8.Visible = true;
        gridColumn8.VisibleIndex = 3;
        gridColumn8.Width = 90;
        //
        // gridControlCreditos
        //
        gridControlCreditos.Location = new System.Drawing.Point(20, 192);
        gridControlCreditos.MainView = gridViewCreditos;
        gridControlCreditos.Name = "gridControlCreditos";
        gridControlCreditos.Size = new System.Drawing.Size(960, 306);
        gridControlCreditos.TabIndex = 2;
        gridControlCreditos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCreditos });
        //
        // gridViewCreditos
        //
        gridViewCreditos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
        gridViewCreditos.Appearance.HeaderPanel.Options.UseFont = true;
        gridViewCreditos.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        gridViewCreditos.Appearance.Row.Options.UseFont = true;
        gridViewCreditos.ColumnPanelRowHeight = 34;
        gridViewCreditos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCredito, colCliente, colCedula, colModalidad, colSaldo, colCuota });
        gridViewCreditos.GridControl = gridControlCreditos;
        gridViewCreditos.Name = "gridViewCreditos";
        gridViewCreditos.OptionsBehavior.AutoPopulateColumns = false;
        gridViewCreditos.OptionsBehavior.Editable = false;
        gridViewCreditos.OptionsFind.FindDelay = 250;
        gridViewCreditos.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridViewCreditos.OptionsView.ShowGroupPanel = false;
        gridViewCreditos.OptionsView.ShowIndicator = false;
        gridViewCreditos.RowHeight = 32;
        gridViewCreditos.ColumnFilterChanged += gridViewCreditos_ColumnFilterChanged;
        //
        // colCredito
        //
        colCredito.Caption = "CRÉDITO";
        colCredito.FieldName = "Id";
        colCredito.MinWidth = 75;
        colCredito.Name = "colCredito";
        colCredito.Visible = true;
        colCredito.VisibleIndex = 0;
        colCredito.Width = 140;
        //
        // colCliente
        //
        colCliente.Caption = "CLIENTE";
        colCliente.FieldName = "Cliente";
        colCliente.MinWidth = 180;
        colCliente.Name = "colCliente";
        colCliente.Visible = true;
        colCliente.VisibleIndex = 1;
        colCliente.Width = 260;
        //
        // colCedula
        //
        colCedula.Caption = "CÉDULA";
        colCedula.FieldName = "Cedula";
        colCedula.MinWidth = 75;
        colCedula.Name = "colCedula";
        colCedula.Visible = true;
        colCedula.VisibleIndex = 2;
        colCedula.Width = 150;
        //
        // colModalidad
        //
        colModalidad.Caption = "MODALIDAD";
        colModalidad.FieldName = "ModalidadReal";
        colModalidad.MinWidth = 75;
        colModalidad.Name = "colModalidad";
        colModalidad.Visible = true;
        colModalidad.VisibleIndex = 3;
        colModalidad.Width = 145;
        //
        // colSaldo
        //
        colSaldo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        colSaldo.Caption = "SALDO";
        colSaldo.DisplayFormat.FormatString = "n2";
        colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colSaldo.FieldName = "Saldo";
        colSaldo.MinWidth = 75;
        colSaldo.Name = "colSaldo";
        colSaldo.Visible = true;
        colSaldo.VisibleIndex = 4;
        colSaldo.Width = 130;
        //
        // colCuota
        //
        colCuota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        colCuota.Caption = "CUOTA";
        colCuota.DisplayFormat.FormatString = "n2";
        colCuota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colCuota.FieldName = "MontoCuota";
        colCuota.MinWidth = 75;
        colCuota.Name = "colCuota";
        colCuota.Visible = true;
        colCuota.VisibleIndex = 5;
        colCuota.Width = 110;
        //
        // txtBuscar
        //
        txtBuscar.Client = gridControlCreditos;
        txtBuscar.Location = new System.Drawing.Point(20, 148);
        txtBuscar.Name = "txtBuscar";
        txtBuscar.Properties.AutoHeight = false;
        txtBuscar.Properties.Client = gridControlCreditos;
        txtBuscar.Properties.NullValuePrompt = "BUSCAR CRÉDITO, CLIENTE O CÉDULA";
        txtBuscar.Properties.ShowClearButton = false;
        txtBuscar.Properties.ShowSearchButton = false;
        txtBuscar.Size = new System.Drawing.Size(960, 36);
        txtBuscar.StyleController = layoutControl;
        txtBuscar.TabIndex = 1;
        //
        // lblResumen
        //
        lblResumen.Location = new System.Drawing.Point(20, 506);
        lblResumen.Name = "lblResumen";
        lblResumen.Size = new System.Drawing.Size(960, 20);
        lblResumen.StyleController = layoutControl;
        lblResumen.TabIndex = 7;
        lblResumen.Text = "CARGANDO CARTERA…";
        //
        // lblAlcance
        //
        lblAlcance.Appearance.Options.UseTextOptions = true;
        lblAlcance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        lblAlcance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        lblAlcance.Location = new System.Drawing.Point(20, 534);
        lblAlcance.Name = "lblAlcance";
        lblAlcance.Size = new System.Drawing.Size(960, 40);
        lblAlcance.StyleController = layoutControl;
        lblAlcance.TabIndex = 8;
        lblAlcance.Text = "SE TRASLADARÁ TODA LA CARTERA ACTIVA Y SE DARÁ DE BAJA AL GESTOR DE ORIGEN.\nLA BÚSQUEDA SOLO FILTRA LA VISTA; NO LIMITA EL TRASLADO.";
        //
        // btnActualizar
        //
        btnActualizar.CausesValidation = false;
        btnActualizar.Location = new System.Drawing.Point(20, 582);
        btnActualizar.Name = "btnActualizar";
        btnActualizar.Size = new System.Drawing.Size(148, 40);
        btnActualizar.StyleController = layoutControl;
        btnActualizar.TabIndex = 3;
        btnActualizar.Text = "ACTUALIZAR";
        btnActualizar.Click += btnActualizar_Click;
        //
        // btnCancelar
        //
        btnCancelar.CausesValidation = false;
        btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancelar.Location = new System.Drawing.Point(604, 582);
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Size = new System.Drawing.Size(148, 40);
        btnCancelar.StyleController = layoutControl;
        btnCancelar.TabIndex = 4;
        btnCancelar.Text = "CANCELAR";
        btnCancelar.Click += btnCancelar_Click;
        //
        // btnTrasladar
        //
        btnTrasladar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        btnTrasladar.Appearance.Options.UseBackColor = true;
        btnTrasladar.CausesValidation = false;
        btnTrasladar.Enabled = false;
        btnTrasladar.Location = new System.Drawing.Point(760, 582);
        btnTrasladar.Name = "btnTrasladar";
        btnTrasladar.Size = new System.Drawing.Size(220, 40);
        btnTrasladar.StyleController = layoutControl;
        btnTrasladar.TabIndex = 5;
        btnTrasladar.Text = "TRASLADAR CARTERA";
        btnTrasladar.Click += btnTrasladar_Click;
        //
        // Root
        //
        Root.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
        Root.AppearanceItemCaption.Options.UseFont = true;
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTitulo, itemDescripcion, itemOrigen, itemDestino, itemBuscar, itemCreditos, itemResumen, itemAlcance, itemActualizar, itemCancelar, itemTrasladar, espacioAcciones });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
        Root.Size = new System.Drawing.Size(1000, 642);
        Root.TextVisible = false;
        //
        // itemTitulo
        //
        itemTitulo.Control = lblTitulo;
        itemTitulo.Location = new System.Drawing.Point(0, 0);
        itemTitulo.MaxSize = new System.Drawing.Size(0, 36);
        itemTitulo.MinSize = new System.Drawing.Size(1, 36);
        itemTitulo.Name = "itemTitulo";
        itemTitulo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTitulo.Size = new System.Drawing.Size(968, 36);
        itemTitulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTitulo.TextVisible = false;
        //
        // itemDescripcion
        //
        itemDescripcion.Control = lblDescripcion;
        itemDescripcion.Location = new System.Drawing.Point(0, 36);
        itemDescripcion.MaxSize = new System.Drawing.Size(0, 28);
        itemDescripcion.MinSize = new System.Drawing.Size(1, 28);
        itemDescripcion.Name = "itemDescripcion";
        itemDescripcion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemDescripcion.Size = new System.Drawing.Size(968, 28);
        itemDescripcion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemDescripcion.TextVisible = false;
        //
        // itemOrigen
        //
        itemOrigen.Control = selectOrigen;
        itemOrigen.Location = new System.Drawing.Point(0, 64);
        itemOrigen.MaxSize = new System.Drawing.Size(0, 64);
        itemOrigen.MinSize = new System.Drawing.Size(120, 64);
        itemOrigen.Name = "itemOrigen";
        itemOrigen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemOrigen.Size = new System.Drawing.Size(484, 64);
        itemOrigen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemOrigen.Text = "GESTOR DE ORIGEN";
        itemOrigen.TextLocation = DevExpress.Utils.Locations.Top;
        itemOrigen.TextSize = new System.Drawing.Size(111, 15);
        //
        // itemDestino
        //
        itemDestino.Control = selectDestino;
        itemDestino.Location = new System.Drawing.Point(484, 64);
        itemDestino.MaxSize = new System.Drawing.Size(0, 64);
        itemDestino.MinSize = new System.Drawing.Size(120, 64);
        itemDestino.Name = "itemDestino";
        itemDestino.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemDestino.Size = new System.Drawing.Size(484, 64);
        itemDestino.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemDestino.Text = "GESTOR DE DESTINO";
        itemDestino.TextLocation = DevExpress.Utils.Locations.Top;
        itemDestino.TextSize = new System.Drawing.Size(111, 15);
        //
        // itemBuscar
        //
        itemBuscar.Control = txtBuscar;
        itemBuscar.Location = new System.Drawing.Point(0, 128);
        itemBuscar.MaxSize = new System.Drawing.Size(0, 44);
        itemBuscar.MinSize = new System.Drawing.Size(1, 44);
        itemBuscar.Name = "itemBuscar";
        itemBuscar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBuscar.Size = new System.Drawing.Size(968, 44);
        itemBuscar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemBuscar.TextVisible = false;
        //
        // itemCreditos
        //
        itemCreditos.Control = gridControlCreditos;
        itemCreditos.Location = new System.Drawing.Point(0, 172);
        itemCreditos.MinSize = new System.Drawing.Size(360, 200);
        itemCreditos.Name = "itemCreditos";
        itemCreditos.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCreditos.Size = new System.Drawing.Size(968, 314);
        itemCreditos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCreditos.TextVisible = false;
        //
        // itemResumen
        //
        itemResumen.Control = lblResumen;
        itemResumen.Location = new System.Drawing.Point(0, 486);
        itemResumen.MaxSize = new System.Drawing.Size(0, 28);
        itemResumen.MinSize = new System.Drawing.Size(1, 28);
        itemResumen.Name = "itemResumen";
        itemResumen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemResumen.Size = new System.Drawing.Size(968, 28);
        itemResumen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemResumen.TextVisible = false;
        //
        // itemAlcance
        //
        itemAlcance.Control = lblAlcance;
        itemAlcance.Location = new System.Drawing.Point(0, 514);
        itemAlcance.MaxSize = new System.Drawing.Size(0, 48);
        itemAlcance.MinSize = new System.Drawing.Size(1, 48);
        itemAlcance.Name = "itemAlcance";
        itemAlcance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemAlcance.Size = new System.Drawing.Size(968, 48);
        itemAlcance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemAlcance.TextVisible = false;
        //
        // itemActualizar
        //
        itemActualizar.Control = btnActualizar;
        itemActualizar.Location = new System.Drawing.Point(0, 562);
        itemActualizar.MaxSize = new System.Drawing.Size(156, 48);
        itemActualizar.MinSize = new System.Drawing.Size(156, 48);
        itemActualizar.Name = "itemActualizar";
        itemActualizar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemActualizar.Size = new System.Drawing.Size(156, 48);
        itemActualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemActualizar.TextVisible = false;
        //
        // itemCancelar
        //
        itemCancelar.Control = btnCancelar;
        itemCancelar.Location = new System.Drawing.Point(584, 562);
        itemCancelar.MaxSize = new System.Drawing.Size(156, 48);
        itemCancelar.MinSize = new System.Drawing.Size(156, 48);
        itemCancelar.Name = "itemCancelar";
        itemCancelar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCancelar.Size = new System.Drawing.Size(156, 48);
        itemCancelar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCancelar.TextVisible = false;
        //
        // itemTrasladar
        //
        itemTrasladar.Control = btnTrasladar;
        itemTrasladar.Location = new System.Drawing.Point(740, 562);
        itemTrasladar.MaxSize = new System.Drawing.Size(228, 48);
        itemTrasladar.MinSize = new System.Drawing.Size(228, 48);
        itemTrasladar.Name = "itemTrasladar";
        itemTrasladar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTrasladar.Size = new System.Drawing.Size(228, 48);
        itemTrasladar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTrasladar.TextVisible = false;
        //
        // espacioAcciones
        //
        espacioAcciones.Location = new System.Drawing.Point(156, 562);
        espacioAcciones.Name = "espacioAcciones";
        espacioAcciones.Size = new System.Drawing.Size(428, 48);
        //
        // EmpleadosTrasladoCartera
        //
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        CancelButton = btnCancelar;
        ClientSize = new System.Drawing.Size(1000, 642);
        Controls.Add(layoutControl);
        IconOptions.Image = Properties.Resources.favicon_32x32;
        MinimumSize = new System.Drawing.Size(640, 398);
        Name = "EmpleadosTrasladoCartera";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "TRASLADO DE CARTERA — GALDAVO";
        FormClosing += EmpleadosTrasladoCartera_FormClosing;
        Load += TrasladoCartera_Load;
        ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
        layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)selectOrigen.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)selectDestino.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControlCreditos).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridViewCreditos).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtBuscar.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemDescripcion).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemOrigen).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemDestino).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemBuscar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCreditos).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemResumen).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemAlcance).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemActualizar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTrasladar).EndInit();
        ((System.ComponentModel.ISupportInitialize)espacioAcciones).EndInit();
        ResumeLayout(false);
    }
}
