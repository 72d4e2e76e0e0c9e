namespace BrateDor.Galdavo.Prestamos.Comerciales.Garantias;

partial class PrestamosComercialesGarantiasAsignacion
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        lblTitulo = new DevExpress.XtraEditors.LabelControl();
        lblAyuda = new DevExpress.XtraEditors.LabelControl();
        txtCodigoCredito = new DevExpress.XtraEditors.ButtonEdit();
        txtCodigoCliente = new DevExpress.XtraEditors.ButtonEdit();
        txtNombreCliente = new DevExpress.XtraEditors.ButtonEdit();
        sleGarantia = new DevExpress.XtraEditors.SearchLookUpEdit();
        txtValor = new DevExpress.XtraEditors.ButtonEdit();
        btnAsignar = new DevExpress.XtraEditors.SimpleButton();
        lblAsignadas = new DevExpress.XtraEditors.LabelControl();
        buscarGarantias = new DevExpress.XtraEditors.SearchControl();
        btnEliminar = new DevExpress.XtraEditors.SimpleButton();
        btnActualizar = new DevExpress.XtraEditors.SimpleButton();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        lblEstado = new DevExpress.XtraEditors.LabelControl();
        btnFinalizar = new DevExpress.XtraEditors.SimpleButton();
        gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        errores = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
        colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
        colColor = new DevExpress.XtraGrid.Columns.GridColumn();
        colAnno = new DevExpress.XtraGrid.Columns.GridColumn();
        colValor = new DevExpress.XtraGrid.Columns.GridColumn();
        colNombreGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
        colSerieGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
        colColorGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
        colValorOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        grupoAsignacion = new DevExpress.XtraLayout.LayoutControlGroup();
        itemTitulo = new DevExpress.XtraLayout.LayoutControlItem();
        itemAyuda = new DevExpress.XtraLayout.LayoutControlItem();
        itemCredito = new DevExpress.XtraLayout.LayoutControlItem();
        itemCodigoCliente = new DevExpress.XtraLayout.LayoutControlItem();
        itemCliente = new DevExpress.XtraLayout.LayoutControlItem();
        itemGarantia = new DevExpress.XtraLayout.LayoutControlItem();
        itemValor = new DevExpress.XtraLayout.LayoutControlItem();
        itemAsignar = new DevExpress.XtraLayout.LayoutControlItem();
        itemAsignadas = new DevExpress.XtraLayout.LayoutControlItem();
        itemBuscar = new DevExpress.XtraLayout.LayoutControlItem();
        itemQuitar = new DevExpress.XtraLayout.LayoutControlItem();
        itemActualizar = new DevExpress.XtraLayout.LayoutControlItem();
        itemGrid = new DevExpress.XtraLayout.LayoutControlItem();
        itemEstado = new DevExpress.XtraLayout.LayoutControlItem();
        itemCerrar = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigoCredito.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigoCliente.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNombreCliente.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleGarantia.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtValor.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)buscarGarantias.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)errores).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grupoAsignacion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemAyuda).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCredito).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCodigoCliente).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCliente).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemGarantia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemValor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemAsignar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemAsignadas).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemBuscar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemQuitar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemActualizar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemEstado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCerrar).BeginInit();
        SuspendLayout();
        layoutControl1.Name = "layoutControl1";
        lblTitulo.Name = "lblTitulo";
        lblAyuda.Name = "lblAyuda";
        txtCodigoCredito.Name = "txtCodigoCredito";
        txtCodigoCliente.Name = "txtCodigoCliente";
        txtNombreCliente.Name = "txtNombreCliente";
        sleGarantia.Name = "sleGarantia";
        txtValor.Name = "txtValor";
        btnAsignar.Name = "btnAsignar";
        lblAsignadas.Name = "lblAsignadas";
        buscarGarantias.Name = "buscarGarantias";
        btnEliminar.Name = "btnEliminar";
        btnActualizar.Name = "btnActualizar";
        gridControl1.Name = "gridControl1";
        lblEstado.Name = "lblEstado";
        btnFinalizar.Name = "btnFinalizar";
        gridView1.Name = "gridView1";
        searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        errores.ContainerControl = this;
        colId.Name = "colId";
        colNombre.Name = "colNombre";
        colSerie.Name = "colSerie";
        colColor.Name = "colColor";
        colAnno.Name = "colAnno";
        colValor.Name = "colValor";
        colNombreGarantia.Name = "colNombreGarantia";
        colSerieGarantia.Name = "colSerieGarantia";
        colColorGarantia.Name = "colColorGarantia";
        colValorOriginal.Name = "colValorOriginal";
        Root.Name = "Root";
        grupoAsignacion.Name = "grupoAsignacion";
        itemTitulo.Name = "itemTitulo";
        itemAyuda.Name = "itemAyuda";
        itemCredito.Name = "itemCredito";
        itemCodigoCliente.Name = "itemCodigoCliente";
        itemCliente.Name = "itemCliente";
        itemGarantia.Name = "itemGarantia";
        itemValor.Name = "itemValor";
        itemAsignar.Name = "itemAsignar";
        itemAsignadas.Name = "itemAsignadas";
        itemBuscar.Name = "itemBuscar";
        itemQuitar.Name = "itemQuitar";
        itemActualizar.Name = "itemActualizar";
        itemGrid.Name = "itemGrid";
        itemEstado.Name = "itemEstado";
        itemCerrar.Name = "itemCerrar";
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(lblTitulo);
        lblTitulo.StyleController = layoutControl1;
        layoutControl1.Controls.Add(lblAyuda);
        lblAyuda.StyleController = layoutControl1;
        layoutControl1.Controls.Add(txtCodigoCredito);
        txtCodigoCredito.StyleController = layoutControl1;
        layoutControl1.Controls.Add(txtCodigoCliente);
        txtCodigoCliente.StyleController = layoutControl1;
        layoutControl1.Controls.Add(txtNombreCliente);
        txtNombreCliente.StyleController = layoutControl1;
        layoutControl1.Controls.Add(sleGarantia);
        sleGarantia.StyleController = layoutControl1;
        layoutControl1.Controls.Add(txtValor);
        txtValor.StyleController = layoutControl1;
        layoutControl1.Controls.Add(btnAsignar);
        btnAsignar.StyleController = layoutControl1;
        layoutControl1.Controls.Add(lblAsignadas);
        lblAsignadas.StyleController = layoutControl1;
        layoutControl1.Controls.Add(buscarGarantias);
        buscarGarantias.StyleController = layoutControl1;
        layoutControl1.Controls.Add(btnEliminar);
        btnEliminar.StyleController = layoutControl1;
        layoutControl1.Controls.Add(btnActualizar);
        btnActualizar.StyleController = layoutControl1;
        layoutControl1.Controls.Add(gridControl1);
        layoutControl1.Controls.Add(lblEstado);
        lblEstado.StyleController = layoutControl1;
        layoutControl1.Controls.Add(btnFinalizar);
        btnFinalizar.StyleController = layoutControl1;
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Root = Root;
        layoutControl1.Size = new System.Drawing.Size(1080, 700);
        // 
        // Root
        // 
        Root.Size = new System.Drawing.Size(1080, 700);
        Root.Location = new System.Drawing.Point(0, 0);
        Root.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
        Root.AppearanceItemCaption.Options.UseFont = true;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTitulo, itemAyuda, itemCredito, itemCodigoCliente, itemCliente, itemAsignadas, itemBuscar, itemQuitar, itemActualizar, itemGrid, itemEstado, itemCerrar, grupoAsignacion });
        // 
        // grupoAsignacion
        // 
        grupoAsignacion.Size = new System.Drawing.Size(1048, 114);
        grupoAsignacion.Location = new System.Drawing.Point(0, 126);
        grupoAsignacion.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
        grupoAsignacion.AppearanceItemCaption.Options.UseFont = true;
        grupoAsignacion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemGarantia, itemValor, itemAsignar });
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.TextVisible = false;
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
        grupoAsignacion.Text = "ASIGNAR AL CRÉDITO";
        grupoAsignacion.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
        grupoAsignacion.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 8, 8);
        // 
        // editors
        // 
        txtCodigoCredito.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        txtCodigoCredito.Properties.Appearance.Options.UseFont = true;
        txtCodigoCredito.Properties.AutoHeight = false;
        txtCodigoCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        txtCodigoCliente.Properties.Appearance.Options.UseFont = true;
        txtCodigoCliente.Properties.AutoHeight = false;
        txtNombreCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        txtNombreCliente.Properties.Appearance.Options.UseFont = true;
        txtNombreCliente.Properties.AutoHeight = false;
        sleGarantia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        sleGarantia.Properties.Appearance.Options.UseFont = true;
        sleGarantia.Properties.AutoHeight = false;
        txtValor.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        txtValor.Properties.Appearance.Options.UseFont = true;
        txtValor.Properties.AutoHeight = false;
        buscarGarantias.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        buscarGarantias.Properties.Appearance.Options.UseFont = true;
        buscarGarantias.Properties.AutoHeight = false;
        txtCodigoCredito.Properties.Buttons.Clear();
        txtCodigoCliente.Properties.Buttons.Clear();
        txtNombreCliente.Properties.Buttons.Clear();
        txtValor.Properties.Buttons.Clear();
        txtCodigoCredito.Properties.ReadOnly = true;
        txtCodigoCredito.TabStop = false;
        txtCodigoCliente.Properties.ReadOnly = true;
        txtCodigoCliente.TabStop = false;
        txtNombreCliente.Properties.ReadOnly = true;
        txtNombreCliente.TabStop = false;
        txtValor.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtValor.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtValor.Properties.MaskSettings.Set("mask", "c2");
        txtValor.Properties.UseMaskAsDisplayFormat = true;
        sleGarantia.Properties.ValueMember = "Id";
        sleGarantia.Properties.DisplayMember = "Nombre";
        sleGarantia.Properties.NullText = "SELECCIONE UNA GARANTÍA DEL CLIENTE";
        sleGarantia.Properties.PopupView = searchLookUpEdit1View;
        sleGarantia.Properties.PopupFormSize = new System.Drawing.Size(740, 320);
        sleGarantia.EditValueChanged += sleGarantia_EditValueChanged;
        // 
        // labels
        // 
        lblTitulo.Text = "GARANTÍAS DEL CRÉDITO";
        lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
        lblTitulo.Appearance.Options.UseFont = true;
        lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblAyuda.Text = "ASIGNE LOS BIENES DEL CLIENTE Y REVISE SU VALOR EN ESTE CRÉDITO.";
        lblAyuda.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        lblAyuda.Appearance.Options.UseFont = true;
        lblAyuda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblAsignadas.Text = "GARANTÍAS ASIGNADAS";
        lblAsignadas.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
        lblAsignadas.Appearance.Options.UseFont = true;
        lblAsignadas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblEstado.Text = "CARGANDO GARANTÍAS...";
        lblEstado.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        lblEstado.Appearance.Options.UseFont = true;
        lblEstado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblEstado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        // 
        // buttons
        // 
        btnAsignar.Text = "ASIGNAR GARANTÍA";
        btnAsignar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnAsignar.Appearance.Options.UseFont = true;
        btnAsignar.Click += btnAsignar_Click;
        btnEliminar.Text = "QUITAR ASIGNACIÓN";
        btnEliminar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnEliminar.Appearance.Options.UseFont = true;
        btnEliminar.Click += btnEliminar_Click;
        btnEliminar.ImageOptions.SvgImage = Properties.Resources.actions_trash1;
        btnEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
        btnActualizar.Text = "ACTUALIZAR";
        btnActualizar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnActualizar.Appearance.Options.UseFont = true;
        btnActualizar.Click += btnActualizar_Click;
        btnActualizar.ImageOptions.SvgImage = Properties.Resources.refreshallpivottable;
        btnActualizar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
        btnFinalizar.Text = "CERRAR";
        btnFinalizar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        btnFinalizar.Appearance.Options.UseFont = true;
        btnFinalizar.Click += btnFinalizar_Click;
        btnAsignar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        btnAsignar.Appearance.Options.UseBackColor = true;
        btnAsignar.Enabled = false;
        btnEliminar.Enabled = false;
        btnEliminar.ToolTip = "QUITA EL VÍNCULO CON ESTE CRÉDITO. EL BIEN SE CONSERVA EN EL CLIENTE.";
        // 
        // buscarGarantias
        // 
        buscarGarantias.Client = gridControl1;
        buscarGarantias.Properties.NullValuePrompt = "BUSCAR GARANTÍA, SERIE O COLOR...";
        buscarGarantias.Properties.ShowClearButton = true;
        buscarGarantias.Properties.ShowSearchButton = true;
        // 
        // gridControl1
        // 
        gridControl1.MainView = gridView1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
        // 
        // gridView1
        // 
        gridView1.GridControl = gridControl1;
        gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colSerie, colColor, colAnno, colValor });
        gridView1.OptionsView.ColumnAutoWidth = true;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView1.RowHeight = 36;
        gridView1.ColumnPanelRowHeight = 36;
        gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        gridView1.Appearance.Row.Options.UseFont = true;
        gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
        gridView1.Appearance.HeaderPanel.Options.UseFont = true;
        colId.Caption = "ID";
        colId.FieldName = "LineaId";
        colNombre.Caption = "GARANTÍA";
        colNombre.FieldName = "Nombre";
        colNombre.Visible = true;
        colNombre.VisibleIndex = 0;
        colNombre.Width = 380;
        colNombre.MinWidth = 180;
        colSerie.Caption = "SERIE";
        colSerie.FieldName = "Serie";
        colSerie.Visible = true;
        colSerie.VisibleIndex = 1;
        colSerie.Width = 180;
        colSerie.MinWidth = 100;
        colColor.Caption = "COLOR";
        colColor.FieldName = "Color";
        colColor.Visible = true;
        colColor.VisibleIndex = 2;
        colColor.Width = 140;
        colColor.MinWidth = 90;
        colAnno.Caption = "AÑO";
        colAnno.FieldName = "Anno";
        colAnno.Visible = true;
        colAnno.VisibleIndex = 3;
        colAnno.Width = 90;
        colAnno.MinWidth = 60;
        colValor.Caption = "VALOR ASIGNADO";
        colValor.FieldName = "Valor";
        colValor.Visible = true;
        colValor.VisibleIndex = 4;
        colValor.Width = 230;
        colValor.MinWidth = 150;
        // 
        // searchLookUpEdit1View
        // 
        searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNombreGarantia, colSerieGarantia, colColorGarantia, colValorOriginal });
        searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
        searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        searchLookUpEdit1View.RowHeight = 36;
        searchLookUpEdit1View.ColumnPanelRowHeight = 36;
        searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
        searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
        searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
        searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
        colNombreGarantia.Caption = "GARANTÍA";
        colNombreGarantia.FieldName = "Nombre";
        colNombreGarantia.Visible = true;
        colNombreGarantia.VisibleIndex = 0;
        colNombreGarantia.Width = 300;
        colNombreGarantia.MinWidth = 150;
        colSerieGarantia.Caption = "SERIE";
        colSerieGarantia.FieldName = "Serie";
        colSerieGarantia.Visible = true;
        colSerieGarantia.VisibleIndex = 1;
        colSerieGarantia.Width = 140;
        colSerieGarantia.MinWidth = 80;
        colColorGarantia.Caption = "COLOR";
        colColorGarantia.FieldName = "Color";
        colColorGarantia.Visible = true;
        colColorGarantia.VisibleIndex = 2;
        colColorGarantia.Width = 100;
        colColorGarantia.MinWidth = 70;
        colValorOriginal.Caption = "VALOR DEL BIEN";
        colValorOriginal.FieldName = "ValorOriginal";
        colValorOriginal.Visible = true;
        colValorOriginal.VisibleIndex = 3;
        colValorOriginal.Width = 160;
        colValorOriginal.MinWidth = 100;
        colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colValor.DisplayFormat.FormatString = "c2";
        colValor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        colValorOriginal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colValorOriginal.DisplayFormat.FormatString = "c2";
        colValorOriginal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        gridView1.OptionsBehavior.Editable = false;
        gridView1.OptionsBehavior.ReadOnly = true;
        gridView1.OptionsFind.FindFilterColumns = "Nombre;Serie;Color";
        gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
        gridView1.ColumnFilterChanged += gridView1_ColumnFilterChanged;
        // 
        // tab order
        // 
        sleGarantia.TabIndex = 0;
        txtValor.TabIndex = 1;
        btnAsignar.TabIndex = 2;
        buscarGarantias.TabIndex = 3;
        btnEliminar.TabIndex = 4;
        btnActualizar.TabIndex = 5;
        gridControl1.TabIndex = 6;
        btnFinalizar.TabIndex = 7;
        // 
        // itemTitulo
        // 
        itemTitulo.Control = lblTitulo;
        itemTitulo.Location = new System.Drawing.Point(0, 0);
        itemTitulo.Size = new System.Drawing.Size(1048, 36);
        itemTitulo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTitulo.TextVisible = false;
        itemTitulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTitulo.MinSize = new System.Drawing.Size(0, 36);
        itemTitulo.MaxSize = new System.Drawing.Size(0, 36);
        // 
        // itemAyuda
        // 
        itemAyuda.Control = lblAyuda;
        itemAyuda.Location = new System.Drawing.Point(0, 36);
        itemAyuda.Size = new System.Drawing.Size(1048, 30);
        itemAyuda.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemAyuda.TextVisible = false;
        itemAyuda.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemAyuda.MinSize = new System.Drawing.Size(0, 30);
        itemAyuda.MaxSize = new System.Drawing.Size(0, 30);
        // 
        // itemCredito
        // 
        itemCredito.Control = txtCodigoCredito;
        itemCredito.Location = new System.Drawing.Point(0, 66);
        itemCredito.Size = new System.Drawing.Size(210, 60);
        itemCredito.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCredito.Text = "CRÉDITO";
        itemCredito.TextLocation = DevExpress.Utils.Locations.Top;
        itemCredito.TextToControlDistance = 8;
        itemCredito.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCredito.MinSize = new System.Drawing.Size(170, 60);
        itemCredito.MaxSize = new System.Drawing.Size(230, 60);
        // 
        // itemCodigoCliente
        // 
        itemCodigoCliente.Control = txtCodigoCliente;
        itemCodigoCliente.Location = new System.Drawing.Point(210, 66);
        itemCodigoCliente.Size = new System.Drawing.Size(190, 60);
        itemCodigoCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCodigoCliente.Text = "CÓDIGO DEL CLIENTE";
        itemCodigoCliente.TextLocation = DevExpress.Utils.Locations.Top;
        itemCodigoCliente.TextToControlDistance = 8;
        itemCodigoCliente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCodigoCliente.MinSize = new System.Drawing.Size(160, 60);
        itemCodigoCliente.MaxSize = new System.Drawing.Size(220, 60);
        // 
        // itemCliente
        // 
        itemCliente.Control = txtNombreCliente;
        itemCliente.Location = new System.Drawing.Point(400, 66);
        itemCliente.Size = new System.Drawing.Size(648, 60);
        itemCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCliente.Text = "CLIENTE";
        itemCliente.TextLocation = DevExpress.Utils.Locations.Top;
        itemCliente.TextToControlDistance = 8;
        itemCliente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCliente.MinSize = new System.Drawing.Size(280, 60);
        itemCliente.MaxSize = new System.Drawing.Size(0, 60);
        // 
        // itemGarantia
        // 
        itemGarantia.Control = sleGarantia;
        itemGarantia.Location = new System.Drawing.Point(0, 0);
        itemGarantia.Size = new System.Drawing.Size(604, 68);
        itemGarantia.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemGarantia.Text = "GARANTÍA DISPONIBLE";
        itemGarantia.TextLocation = DevExpress.Utils.Locations.Top;
        itemGarantia.TextToControlDistance = 8;
        itemGarantia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemGarantia.MinSize = new System.Drawing.Size(240, 68);
        itemGarantia.MaxSize = new System.Drawing.Size(0, 68);
        // 
        // itemValor
        // 
        itemValor.Control = txtValor;
        itemValor.Location = new System.Drawing.Point(604, 0);
        itemValor.Size = new System.Drawing.Size(200, 68);
        itemValor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemValor.Text = "VALOR A ASIGNAR";
        itemValor.TextLocation = DevExpress.Utils.Locations.Top;
        itemValor.TextToControlDistance = 8;
        itemValor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemValor.MinSize = new System.Drawing.Size(180, 68);
        itemValor.MaxSize = new System.Drawing.Size(220, 68);
        // 
        // itemAsignar
        // 
        itemAsignar.Control = btnAsignar;
        itemAsignar.Location = new System.Drawing.Point(804, 0);
        itemAsignar.Size = new System.Drawing.Size(216, 68);
        itemAsignar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemAsignar.TextVisible = false;
        itemAsignar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemAsignar.MinSize = new System.Drawing.Size(188, 68);
        itemAsignar.MaxSize = new System.Drawing.Size(216, 68);
        // 
        // itemAsignadas
        // 
        itemAsignadas.Control = lblAsignadas;
        itemAsignadas.Location = new System.Drawing.Point(0, 240);
        itemAsignadas.Size = new System.Drawing.Size(1048, 36);
        itemAsignadas.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemAsignadas.TextVisible = false;
        itemAsignadas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemAsignadas.MinSize = new System.Drawing.Size(0, 36);
        itemAsignadas.MaxSize = new System.Drawing.Size(0, 36);
        // 
        // itemBuscar
        // 
        itemBuscar.Control = buscarGarantias;
        itemBuscar.Location = new System.Drawing.Point(0, 276);
        itemBuscar.Size = new System.Drawing.Size(648, 52);
        itemBuscar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBuscar.TextVisible = false;
        itemBuscar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemBuscar.MinSize = new System.Drawing.Size(260, 52);
        itemBuscar.MaxSize = new System.Drawing.Size(0, 52);
        // 
        // itemQuitar
        // 
        itemQuitar.Control = btnEliminar;
        itemQuitar.Location = new System.Drawing.Point(648, 276);
        itemQuitar.Size = new System.Drawing.Size(208, 52);
        itemQuitar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemQuitar.TextVisible = false;
        itemQuitar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemQuitar.MinSize = new System.Drawing.Size(188, 52);
        itemQuitar.MaxSize = new System.Drawing.Size(208, 52);
        // 
        // itemActualizar
        // 
        itemActualizar.Control = btnActualizar;
        itemActualizar.Location = new System.Drawing.Point(856, 276);
        itemActualizar.Size = new System.Drawing.Size(192, 52);
        itemActualizar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemActualizar.TextVisible = false;
        itemActualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemActualizar.MinSize = new System.Drawing.Size(172, 52);
        itemActualizar.MaxSize = new System.Drawing.Size(192, 52);
        // 
        // itemGrid
        // 
        itemGrid.Control = gridControl1;
        itemGrid.Location = new System.Drawing.Point(0, 328);
        itemGrid.Size = new System.Drawing.Size(1048, 292);
        itemGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemGrid.TextVisible = false;
        itemGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemGrid.MinSize = new System.Drawing.Size(660, 170);
        itemGrid.MaxSize = new System.Drawing.Size(0, 0);
        // 
        // itemEstado
        // 
        itemEstado.Control = lblEstado;
        itemEstado.Location = new System.Drawing.Point(0, 620);
        itemEstado.Size = new System.Drawing.Size(888, 48);
        itemEstado.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemEstado.TextVisible = false;
        itemEstado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemEstado.MinSize = new System.Drawing.Size(350, 48);
        itemEstado.MaxSize = new System.Drawing.Size(0, 48);
        // 
        // itemCerrar
        // 
        itemCerrar.Control = btnFinalizar;
        itemCerrar.Location = new System.Drawing.Point(888, 620);
        itemCerrar.Size = new System.Drawing.Size(160, 48);
        itemCerrar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCerrar.TextVisible = false;
        itemCerrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCerrar.MinSize = new System.Drawing.Size(144, 48);
        itemCerrar.MaxSize = new System.Drawing.Size(160, 48);
        itemAsignar.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 4, 20, 4);
        // 
        // PrestamosComercialesGarantiasAsignacion
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        ClientSize = new System.Drawing.Size(1080, 700);
        Controls.Add(layoutControl1);
        IconOptions.Image = Properties.Resources.favicon_32x32;
        Name = "PrestamosComercialesGarantiasAsignacion";
        Text = "ASIGNACIÓN DE GARANTÍAS — GALDAVO";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Load += PrestamosComercialesGarantiasAsignacion_Load;
        FormClosing += PrestamosComercialesGarantiasAsignacion_FormClosing;
        ((System.ComponentModel.ISupportInitialize)itemCerrar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemEstado).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemActualizar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemQuitar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemBuscar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemAsignadas).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemAsignar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemValor).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemGarantia).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCliente).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCodigoCliente).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCredito).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemAyuda).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
        ((System.ComponentModel.ISupportInitialize)grupoAsignacion).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)errores).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)buscarGarantias.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtValor.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleGarantia.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNombreCliente.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigoCliente.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigoCredito.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.LabelControl lblTitulo;
    private DevExpress.XtraEditors.LabelControl lblAyuda;
    private DevExpress.XtraEditors.ButtonEdit txtCodigoCredito;
    private DevExpress.XtraEditors.ButtonEdit txtCodigoCliente;
    private DevExpress.XtraEditors.ButtonEdit txtNombreCliente;
    private DevExpress.XtraEditors.SearchLookUpEdit sleGarantia;
    private DevExpress.XtraEditors.ButtonEdit txtValor;
    private DevExpress.XtraEditors.SimpleButton btnAsignar;
    private DevExpress.XtraEditors.LabelControl lblAsignadas;
    private DevExpress.XtraEditors.SearchControl buscarGarantias;
    private DevExpress.XtraEditors.SimpleButton btnEliminar;
    private DevExpress.XtraEditors.SimpleButton btnActualizar;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraEditors.LabelControl lblEstado;
    private DevExpress.XtraEditors.SimpleButton btnFinalizar;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errores;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colSerie;
    private DevExpress.XtraGrid.Columns.GridColumn colColor;
    private DevExpress.XtraGrid.Columns.GridColumn colAnno;
    private DevExpress.XtraGrid.Columns.GridColumn colValor;
    private DevExpress.XtraGrid.Columns.GridColumn colNombreGarantia;
    private DevExpress.XtraGrid.Columns.GridColumn colSerieGarantia;
    private DevExpress.XtraGrid.Columns.GridColumn colColorGarantia;
    private DevExpress.XtraGrid.Columns.GridColumn colValorOriginal;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup grupoAsignacion;
    private DevExpress.XtraLayout.LayoutControlItem itemTitulo;
    private DevExpress.XtraLayout.LayoutControlItem itemAyuda;
    private DevExpress.XtraLayout.LayoutControlItem itemCredito;
    private DevExpress.XtraLayout.LayoutControlItem itemCodigoCliente;
    private DevExpress.XtraLayout.LayoutControlItem itemCliente;
    private DevExpress.XtraLayout.LayoutControlItem itemGarantia;
    private DevExpress.XtraLayout.LayoutControlItem itemValor;
    private DevExpress.XtraLayout.LayoutControlItem itemAsignar;
    private DevExpress.XtraLayout.LayoutControlItem itemAsignadas;
    private DevExpress.XtraLayout.LayoutControlItem itemBuscar;
    private DevExpress.XtraLayout.LayoutControlItem itemQuitar;
    private DevExpress.XtraLayout.LayoutControlItem itemActualizar;
    private DevExpress.XtraLayout.LayoutControlItem itemGrid;
    private DevExpress.XtraLayout.LayoutControlItem itemEstado;
    private DevExpress.XtraLayout.LayoutControlItem itemCerrar;
}
