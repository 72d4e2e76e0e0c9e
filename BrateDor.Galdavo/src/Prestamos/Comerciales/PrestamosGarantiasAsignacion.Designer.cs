using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Label = DevExpress.XtraEditors.LabelControl;

namespace BrateDor.Galdavo.Prestamos.Comerciales;

public partial class PrestamosGarantiasAsignacion
{
    private System.ComponentModel.IContainer? components;

    private DevExpress.XtraLayout.LayoutControl stackPanel = null!;
    private DevExpress.XtraLayout.LayoutControlGroup pageRoot = null!;
    private Label lblTitulo = null!;
    private Label lblAyuda = null!, lblInstruccion = null!, lblResumen = null!, lblEstado = null!;
    private ButtonEdit txtCodigo = null!, txtCliente = null!;
    private GridControl gridControl = null!;
    private GridView gridView = null!;
    private GridColumn colGarantiaNombre = null!, colGarantiaSerie = null!, colGarantiaColor = null!, colGarantiaAnno = null!, colGarantiaValor = null!;
    private SearchControl buscarGarantias = null!;
    private SimpleButton btnActualizar = null!, btnCancelar = null!, btnGuardar = null!;
    private DevExpress.XtraLayout.LayoutControlItem itemTitulo = null!, itemAyuda = null!, itemCredito = null!, itemCliente = null!, itemInstruccion = null!, itemBuscar = null!, itemActualizar = null!, itemGrid = null!, itemResumen = null!, itemEstado = null!, itemCancelar = null!, itemGuardar = null!;

    protected override void Dispose(bool disposing)
    {
        if (disposing) components?.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        stackPanel = new DevExpress.XtraLayout.LayoutControl();
        lblTitulo = new Label();
        lblAyuda = new Label();
        txtCodigo = new ButtonEdit();
        txtCliente = new ButtonEdit();
        lblInstruccion = new Label();
        buscarGarantias = new SearchControl();
        btnActualizar = new SimpleButton();
        gridControl = new GridControl();
        lblResumen = new Label();
        lblEstado = new Label();
        btnCancelar = new SimpleButton();
        btnGuardar = new SimpleButton();
        gridView = new GridView();
        colGarantiaNombre = new GridColumn();
        colGarantiaSerie = new GridColumn();
        colGarantiaColor = new GridColumn();
        colGarantiaAnno = new GridColumn();
        colGarantiaValor = new GridColumn();
        pageRoot = new DevExpress.XtraLayout.LayoutControlGroup();
        itemTitulo = new DevExpress.XtraLayout.LayoutControlItem();
        itemAyuda = new DevExpress.XtraLayout.LayoutControlItem();
        itemCredito = new DevExpress.XtraLayout.LayoutControlItem();
        itemCliente = new DevExpress.XtraLayout.LayoutControlItem();
        itemInstruccion = new DevExpress.XtraLayout.LayoutControlItem();
        itemBuscar = new DevExpress.XtraLayout.LayoutControlItem();
        itemActualizar = new DevExpress.XtraLayout.LayoutControlItem();
        itemGrid = new DevExpress.XtraLayout.LayoutControlItem();
        itemResumen = new DevExpress.XtraLayout.LayoutControlItem();
        itemEstado = new DevExpress.XtraLayout.LayoutControlItem();
        itemCancelar = new DevExpress.XtraLayout.LayoutControlItem();
        itemGuardar = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)stackPanel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)buscarGarantias.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pageRoot).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemAyuda).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCredito).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCliente).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemInstruccion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemBuscar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemActualizar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemResumen).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemEstado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemGuardar).BeginInit();
        SuspendLayout();
        // 
        // stackPanel
        // 
        stackPanel.Controls.Add(lblTitulo);
        stackPanel.Controls.Add(lblAyuda);
        stackPanel.Controls.Add(txtCodigo);
        stackPanel.Controls.Add(txtCliente);
        stackPanel.Controls.Add(lblInstruccion);
        stackPanel.Controls.Add(buscarGarantias);
        stackPanel.Controls.Add(btnActualizar);
        stackPanel.Controls.Add(gridControl);
        stackPanel.Controls.Add(lblResumen);
        stackPanel.Controls.Add(lblEstado);
        stackPanel.Controls.Add(btnCancelar);
        stackPanel.Controls.Add(btnGuardar);
        stackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        stackPanel.Location = new System.Drawing.Point(0, 0);
        stackPanel.Name = "stackPanel";
        stackPanel.Root = pageRoot;
        stackPanel.Size = new System.Drawing.Size(1080, 700);
        stackPanel.TabIndex = 0;
        // 
        // pageRoot
        // 
        pageRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        pageRoot.GroupBordersVisible = false;
        pageRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTitulo, itemAyuda, itemCredito, itemCliente, itemInstruccion, itemBuscar, itemActualizar, itemGrid, itemResumen, itemEstado, itemCancelar, itemGuardar });
        pageRoot.Name = "pageRoot";
        pageRoot.TextVisible = false;
        pageRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
        pageRoot.Size = new System.Drawing.Size(1080, 700);
        pageRoot.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
        pageRoot.AppearanceItemCaption.Options.UseFont = true;
        // 
        // txtCodigo
        // 
        txtCodigo.Name = "txtCodigo";
        txtCodigo.StyleController = stackPanel;
        txtCodigo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        txtCodigo.Properties.Appearance.Options.UseFont = true;
        txtCodigo.Properties.AutoHeight = false;
        txtCodigo.Properties.ReadOnly = true;
        txtCodigo.Properties.Buttons.Clear();
        txtCodigo.TabStop = false;
        // 
        // txtCliente
        // 
        txtCliente.Name = "txtCliente";
        txtCliente.StyleController = stackPanel;
        txtCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        txtCliente.Properties.Appearance.Options.UseFont = true;
        txtCliente.Properties.AutoHeight = false;
        txtCliente.Properties.ReadOnly = true;
        txtCliente.Properties.Buttons.Clear();
        txtCliente.TabStop = false;
        // 
        // lblTitulo
        // 
        lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
        lblTitulo.Appearance.Options.UseFont = true;
        lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblTitulo.Name = "lblTitulo";
        lblTitulo.StyleController = stackPanel;
        lblTitulo.Text = "GARANTÍAS DEL CRÉDITO";
        // 
        // lblAyuda
        // 
        lblAyuda.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        lblAyuda.Appearance.Options.UseFont = true;
        lblAyuda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblAyuda.Name = "lblAyuda";
        lblAyuda.StyleController = stackPanel;
        lblAyuda.Text = "SELECCIONE LOS BIENES QUE RESPALDAN ESTE PRÉSTAMO.";
        // 
        // lblInstruccion
        // 
        lblInstruccion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        lblInstruccion.Appearance.Options.UseFont = true;
        lblInstruccion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblInstruccion.Name = "lblInstruccion";
        lblInstruccion.StyleController = stackPanel;
        lblInstruccion.Text = "MARQUE LAS GARANTÍAS Y REVISE EL VALOR A ASIGNAR ANTES DE GUARDAR.";
        // 
        // buscarGarantias
        // 
        buscarGarantias.Client = gridControl;
        buscarGarantias.Name = "buscarGarantias";
        buscarGarantias.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        buscarGarantias.Properties.Appearance.Options.UseFont = true;
        buscarGarantias.Properties.AutoHeight = false;
        buscarGarantias.Properties.NullValuePrompt = "BUSCAR GARANTÍA, SERIE O COLOR...";
        buscarGarantias.Properties.ShowClearButton = true;
        buscarGarantias.Properties.ShowSearchButton = true;
        buscarGarantias.StyleController = stackPanel;
        buscarGarantias.TabIndex = 0;
        // 
        // btnActualizar
        // 
        btnActualizar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnActualizar.Appearance.Options.UseFont = true;
        btnActualizar.ImageOptions.SvgImage = Galdavo.Properties.Resources.refreshallpivottable;
        btnActualizar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
        btnActualizar.Name = "btnActualizar";
        btnActualizar.StyleController = stackPanel;
        btnActualizar.TabIndex = 1;
        btnActualizar.Text = "ACTUALIZAR";
        btnActualizar.Click += btnActualizar_Click;
        // 
        // gridControl
        // 
        gridControl.MainView = gridView;
        gridControl.Name = "gridControl";
        gridControl.TabIndex = 2;
        gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
        // 
        // gridView
        // 
        gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
        gridView.Appearance.HeaderPanel.Options.UseFont = true;
        gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        gridView.Appearance.Row.Options.UseFont = true;
        gridView.Columns.AddRange(new GridColumn[] { colGarantiaNombre, colGarantiaSerie, colGarantiaColor, colGarantiaAnno, colGarantiaValor });
        gridView.GridControl = gridControl;
        gridView.Name = "gridView";
        gridView.OptionsFind.FindFilterColumns = "Nombre;Serie;Color";
        gridView.OptionsView.ColumnAutoWidth = true;
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.OptionsSelection.CheckBoxSelectorField = "Seleccionado";
        gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 44;
        gridView.OptionsSelection.MultiSelect = true;
        gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        gridView.OptionsSelection.EnableAppearanceFocusedCell = true;
        gridView.RowHeight = 36;
        gridView.ColumnPanelRowHeight = 36;
        gridView.SelectionChanged += gridView_SelectionChanged;
        gridView.CellValueChanged += gridView_CellValueChanged;
        gridView.ColumnFilterChanged += gridView_ColumnFilterChanged;
        // 
        // colGarantiaNombre
        // 
        colGarantiaNombre.Caption = "GARANTÍA";
        colGarantiaNombre.FieldName = "Nombre";
        colGarantiaNombre.MinWidth = 180;
        colGarantiaNombre.Name = "colGarantiaNombre";
        colGarantiaNombre.OptionsColumn.AllowEdit = false;
        colGarantiaNombre.Visible = true;
        colGarantiaNombre.VisibleIndex = 0;
        colGarantiaNombre.Width = 380;
        // 
        // colGarantiaSerie
        // 
        colGarantiaSerie.Caption = "SERIE";
        colGarantiaSerie.FieldName = "Serie";
        colGarantiaSerie.MinWidth = 100;
        colGarantiaSerie.Name = "colGarantiaSerie";
        colGarantiaSerie.OptionsColumn.AllowEdit = false;
        colGarantiaSerie.Visible = true;
        colGarantiaSerie.VisibleIndex = 1;
        colGarantiaSerie.Width = 180;
        // 
        // colGarantiaColor
        // 
        colGarantiaColor.Caption = "COLOR";
        colGarantiaColor.FieldName = "Color";
        colGarantiaColor.MinWidth = 90;
        colGarantiaColor.Name = "colGarantiaColor";
        colGarantiaColor.OptionsColumn.AllowEdit = false;
        colGarantiaColor.Visible = true;
        colGarantiaColor.VisibleIndex = 2;
        colGarantiaColor.Width = 140;
        // 
        // colGarantiaAnno
        // 
        colGarantiaAnno.Caption = "AÑO";
        colGarantiaAnno.FieldName = "Anno";
        colGarantiaAnno.MinWidth = 60;
        colGarantiaAnno.Name = "colGarantiaAnno";
        colGarantiaAnno.OptionsColumn.AllowEdit = false;
        colGarantiaAnno.Visible = true;
        colGarantiaAnno.VisibleIndex = 3;
        colGarantiaAnno.Width = 90;
        // 
        // colGarantiaValor
        // 
        colGarantiaValor.Caption = "VALOR A ASIGNAR";
        colGarantiaValor.FieldName = "Valor";
        colGarantiaValor.MinWidth = 150;
        colGarantiaValor.Name = "colGarantiaValor";
        colGarantiaValor.ToolTip = "VALOR QUE SE GUARDARÁ PARA ESTE CRÉDITO; NO CAMBIA EL VALOR DEL BIEN EN CLIENTES.";
        colGarantiaValor.Visible = true;
        colGarantiaValor.VisibleIndex = 4;
        colGarantiaValor.Width = 210;
        colGarantiaValor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        colGarantiaValor.DisplayFormat.FormatString = "c2";
        colGarantiaValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        // 
        // lblResumen
        // 
        lblResumen.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
        lblResumen.Appearance.Options.UseFont = true;
        lblResumen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblResumen.Name = "lblResumen";
        lblResumen.StyleController = stackPanel;
        lblResumen.Text = "SELECCIONADAS: 0   |   VALOR A ASIGNAR: C$0.00";
        // 
        // lblEstado
        // 
        lblEstado.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        lblEstado.Appearance.Options.UseFont = true;
        lblEstado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblEstado.Name = "lblEstado";
        lblEstado.StyleController = stackPanel;
        lblEstado.Text = "CARGANDO GARANTÍAS...";
        lblEstado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        // 
        // btnCancelar
        // 
        btnCancelar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnCancelar.Appearance.Options.UseFont = true;
        btnCancelar.Name = "btnCancelar";
        btnCancelar.StyleController = stackPanel;
        btnCancelar.TabIndex = 4;
        btnCancelar.Text = "CERRAR";
        btnCancelar.Click += btnCancelar_Click;
        // 
        // btnGuardar
        // 
        btnGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        btnGuardar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnGuardar.Appearance.Options.UseBackColor = true;
        btnGuardar.Appearance.Options.UseFont = true;
        btnGuardar.Enabled = false;
        btnGuardar.Name = "btnGuardar";
        btnGuardar.StyleController = stackPanel;
        btnGuardar.TabIndex = 3;
        btnGuardar.Text = "GUARDAR SELECCIÓN";
        btnGuardar.Click += btnGuardar_Click;
        // 
        // itemTitulo
        // 
        itemTitulo.Control = lblTitulo;
        itemTitulo.Name = "itemTitulo";
        itemTitulo.Location = new System.Drawing.Point(0, 0);
        itemTitulo.Size = new System.Drawing.Size(1048, 36);
        itemTitulo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTitulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTitulo.MinSize = new System.Drawing.Size(0, 36);
        itemTitulo.MaxSize = new System.Drawing.Size(0, 36);
        itemTitulo.TextVisible = false;
        // 
        // itemAyuda
        // 
        itemAyuda.Control = lblAyuda;
        itemAyuda.Name = "itemAyuda";
        itemAyuda.Location = new System.Drawing.Point(0, 36);
        itemAyuda.Size = new System.Drawing.Size(1048, 30);
        itemAyuda.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemAyuda.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemAyuda.MinSize = new System.Drawing.Size(0, 30);
        itemAyuda.MaxSize = new System.Drawing.Size(0, 30);
        itemAyuda.TextVisible = false;
        // 
        // itemCredito
        // 
        itemCredito.Control = txtCodigo;
        itemCredito.Name = "itemCredito";
        itemCredito.Location = new System.Drawing.Point(0, 66);
        itemCredito.Size = new System.Drawing.Size(232, 60);
        itemCredito.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCredito.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCredito.MinSize = new System.Drawing.Size(180, 60);
        itemCredito.MaxSize = new System.Drawing.Size(260, 60);
        itemCredito.Text = "CRÉDITO";
        itemCredito.TextLocation = DevExpress.Utils.Locations.Top;
        itemCredito.TextToControlDistance = 8;
        // 
        // itemCliente
        // 
        itemCliente.Control = txtCliente;
        itemCliente.Name = "itemCliente";
        itemCliente.Location = new System.Drawing.Point(232, 66);
        itemCliente.Size = new System.Drawing.Size(816, 60);
        itemCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCliente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCliente.MinSize = new System.Drawing.Size(280, 60);
        itemCliente.MaxSize = new System.Drawing.Size(0, 60);
        itemCliente.Text = "CLIENTE";
        itemCliente.TextLocation = DevExpress.Utils.Locations.Top;
        itemCliente.TextToControlDistance = 8;
        // 
        // itemInstruccion
        // 
        itemInstruccion.Control = lblInstruccion;
        itemInstruccion.Name = "itemInstruccion";
        itemInstruccion.Location = new System.Drawing.Point(0, 126);
        itemInstruccion.Size = new System.Drawing.Size(1048, 36);
        itemInstruccion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemInstruccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemInstruccion.MinSize = new System.Drawing.Size(0, 36);
        itemInstruccion.MaxSize = new System.Drawing.Size(0, 36);
        itemInstruccion.TextVisible = false;
        // 
        // itemBuscar
        // 
        itemBuscar.Control = buscarGarantias;
        itemBuscar.Name = "itemBuscar";
        itemBuscar.Location = new System.Drawing.Point(0, 162);
        itemBuscar.Size = new System.Drawing.Size(856, 52);
        itemBuscar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBuscar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemBuscar.MinSize = new System.Drawing.Size(280, 52);
        itemBuscar.MaxSize = new System.Drawing.Size(0, 52);
        itemBuscar.TextVisible = false;
        // 
        // itemActualizar
        // 
        itemActualizar.Control = btnActualizar;
        itemActualizar.Name = "itemActualizar";
        itemActualizar.Location = new System.Drawing.Point(856, 162);
        itemActualizar.Size = new System.Drawing.Size(192, 52);
        itemActualizar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemActualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemActualizar.MinSize = new System.Drawing.Size(172, 52);
        itemActualizar.MaxSize = new System.Drawing.Size(192, 52);
        itemActualizar.TextVisible = false;
        // 
        // itemGrid
        // 
        itemGrid.Control = gridControl;
        itemGrid.Name = "itemGrid";
        itemGrid.Location = new System.Drawing.Point(0, 214);
        itemGrid.Size = new System.Drawing.Size(1048, 354);
        itemGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemGrid.MinSize = new System.Drawing.Size(660, 190);
        itemGrid.MaxSize = new System.Drawing.Size(0, 0);
        itemGrid.TextVisible = false;
        // 
        // itemResumen
        // 
        itemResumen.Control = lblResumen;
        itemResumen.Name = "itemResumen";
        itemResumen.Location = new System.Drawing.Point(0, 568);
        itemResumen.Size = new System.Drawing.Size(1048, 44);
        itemResumen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemResumen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemResumen.MinSize = new System.Drawing.Size(0, 44);
        itemResumen.MaxSize = new System.Drawing.Size(0, 44);
        itemResumen.TextVisible = false;
        // 
        // itemEstado
        // 
        itemEstado.Control = lblEstado;
        itemEstado.Name = "itemEstado";
        itemEstado.Location = new System.Drawing.Point(0, 612);
        itemEstado.Size = new System.Drawing.Size(672, 56);
        itemEstado.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemEstado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemEstado.MinSize = new System.Drawing.Size(280, 56);
        itemEstado.MaxSize = new System.Drawing.Size(0, 56);
        itemEstado.TextVisible = false;
        // 
        // itemCancelar
        // 
        itemCancelar.Control = btnCancelar;
        itemCancelar.Name = "itemCancelar";
        itemCancelar.Location = new System.Drawing.Point(672, 612);
        itemCancelar.Size = new System.Drawing.Size(160, 56);
        itemCancelar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCancelar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCancelar.MinSize = new System.Drawing.Size(140, 56);
        itemCancelar.MaxSize = new System.Drawing.Size(160, 56);
        itemCancelar.TextVisible = false;
        // 
        // itemGuardar
        // 
        itemGuardar.Control = btnGuardar;
        itemGuardar.Name = "itemGuardar";
        itemGuardar.Location = new System.Drawing.Point(832, 612);
        itemGuardar.Size = new System.Drawing.Size(216, 56);
        itemGuardar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemGuardar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemGuardar.MinSize = new System.Drawing.Size(196, 56);
        itemGuardar.MaxSize = new System.Drawing.Size(216, 56);
        itemGuardar.TextVisible = false;
        // 
        // PrestamosGarantiasAsignacion
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1080, 700);
        this.Controls.Add(stackPanel);
        this.IconOptions.Image = Galdavo.Properties.Resources.favicon_32x32;
        this.Name = "PrestamosGarantiasAsignacion";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "SELECCIÓN DE GARANTÍAS — GALDAVO";
        this.Load += PrestamosGarantiasAsignacion_Load;
        this.Shown += PrestamosGarantiasAsignacion_Shown;
        this.FormClosing += PrestamosGarantiasAsignacion_FormClosing;
        ((System.ComponentModel.ISupportInitialize)itemGuardar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemEstado).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemResumen).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemActualizar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemBuscar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemInstruccion).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCliente).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCredito).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemAyuda).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
        ((System.ComponentModel.ISupportInitialize)pageRoot).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)buscarGarantias.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)stackPanel).EndInit();
        ResumeLayout(false);
    }
}
