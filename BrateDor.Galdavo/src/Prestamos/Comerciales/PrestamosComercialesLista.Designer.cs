namespace BrateDor.Galdavo.Prestamos.Comerciales;

partial class PrestamosComercialesLista
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
        DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
        DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
        DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
        DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
        DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrestamosComercialesLista));
        colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
        colSaldoEnMora = new DevExpress.XtraGrid.Columns.GridColumn();
        gridControl = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
        colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
        colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
        colModalidadReal = new DevExpress.XtraGrid.Columns.GridColumn();
        colInteres = new DevExpress.XtraGrid.Columns.GridColumn();
        colModalidad = new DevExpress.XtraGrid.Columns.GridColumn();
        colPlazo = new DevExpress.XtraGrid.Columns.GridColumn();
        colCuotas = new DevExpress.XtraGrid.Columns.GridColumn();
        colMonto = new DevExpress.XtraGrid.Columns.GridColumn();
        colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        colFechaDesembolso = new DevExpress.XtraGrid.Columns.GridColumn();
        colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
        colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
        colInteresMoratorio = new DevExpress.XtraGrid.Columns.GridColumn();
        colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
        colGestor = new DevExpress.XtraGrid.Columns.GridColumn();
        colDiasMora = new DevExpress.XtraGrid.Columns.GridColumn();
        radialMenu = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
        btnNuevoCredito = new DevExpress.XtraBars.BarButtonItem();
        btnModificarCredito = new DevExpress.XtraBars.BarButtonItem();
        btnEliminarCredito = new DevExpress.XtraBars.BarButtonItem();
        btnCancelarConDeduccion = new DevExpress.XtraBars.BarButtonItem();
        btnCancelarReestructurar = new DevExpress.XtraBars.BarButtonItem();
        btnAsignarGarantias = new DevExpress.XtraBars.BarButtonItem();
        gbtnGestoriaYPromotoria = new DevExpress.XtraBars.BarSubItem();
        btnCambiarPromotor = new DevExpress.XtraBars.BarButtonItem();
        btnCambiarGestor = new DevExpress.XtraBars.BarButtonItem();
        gbtnReportes = new DevExpress.XtraBars.BarSubItem();
        btnEstadoCuenta = new DevExpress.XtraBars.BarButtonItem();
        btnEstadoAbonos = new DevExpress.XtraBars.BarButtonItem();
        btnInformacionCredito = new DevExpress.XtraBars.BarButtonItem();
        btnVerEvEconomica = new DevExpress.XtraBars.BarButtonItem();
        btnGenerarPic = new DevExpress.XtraBars.BarButtonItem();
        btnMostrarGarantias = new DevExpress.XtraBars.BarButtonItem();
        btnContrato = new DevExpress.XtraBars.BarButtonItem();
        btnGenerarResumenInformativo = new DevExpress.XtraBars.BarButtonItem();
        btnGenerarAvisoCobro = new DevExpress.XtraBars.BarButtonItem();
        barManager = new DevExpress.XtraBars.BarManager(components);
        barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        roundedSkinPanel = new DevExpress.XtraEditors.RoundedSkinPanel();
        ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)radialMenu).BeginInit();
        ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
        ((System.ComponentModel.ISupportInitialize)roundedSkinPanel).BeginInit();
        roundedSkinPanel.SuspendLayout();
        SuspendLayout();
        // 
        // colEstado
        // 
        colEstado.Caption = "ESTADO";
        colEstado.FieldName = "Estado";
        colEstado.Name = "colEstado";
        colEstado.Visible = true;
        colEstado.VisibleIndex = 18;
        colEstado.Width = 120;
        // 
        // colSaldoEnMora
        // 
        colSaldoEnMora.Caption = "SALDO A LA FECHA";
        colSaldoEnMora.DisplayFormat.FormatString = "c2";
        colSaldoEnMora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colSaldoEnMora.FieldName = "SaldoEnMora";
        colSaldoEnMora.Name = "colSaldoEnMora";
        colSaldoEnMora.OptionsColumn.AllowEdit = false;
        colSaldoEnMora.Visible = true;
        colSaldoEnMora.VisibleIndex = 15;
        colSaldoEnMora.Width = 120;
        // 
        // gridControl
        // 
        gridControl.DataMember = "PrestamosComerciales";
        gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        gridControl.Location = new System.Drawing.Point(13, 13);
        gridControl.MainView = gridView;
        gridControl.MinimumSize = new System.Drawing.Size(32, 32);
        gridControl.Name = "gridControl";
        gridControl.Size = new System.Drawing.Size(1230, 525);
        gridControl.TabIndex = 4;
        gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
        // 
        // gridView
        // 
        gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colCliente, colRazonSocial, colImporte, colModalidadReal, colInteres, colModalidad, colPlazo, colCuotas, colMonto, colTotal, colFechaDesembolso, colFechaVencimiento, colSaldo, colEstado, colSaldoEnMora, colInteresMoratorio, colTipo, colGestor, colDiasMora });
        gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
        gridFormatRule1.Column = colEstado;
        gridFormatRule1.ColumnApplyTo = colEstado;
        gridFormatRule1.Name = "ESTADO";
        formatConditionRuleExpression1.Expression = "[Estado] = 'ACTIVO'";
        formatConditionRuleExpression1.PredefinedName = "Green Bold Text";
        gridFormatRule1.Rule = formatConditionRuleExpression1;
        gridFormatRule2.ApplyToRow = true;
        gridFormatRule2.Column = colSaldoEnMora;
        gridFormatRule2.ColumnApplyTo = colSaldoEnMora;
        gridFormatRule2.Name = "MORA";
        formatConditionRuleExpression2.Expression = "[InteresMoratorio] > 0";
        formatConditionRuleExpression2.PredefinedName = "Red Bold Text";
        gridFormatRule2.Rule = formatConditionRuleExpression2;
        gridFormatRule3.Column = colEstado;
        gridFormatRule3.ColumnApplyTo = colEstado;
        gridFormatRule3.Name = "EstadoRecibida";
        formatConditionRuleExpression3.Expression = "[Estado] = 'RECIBIDA'";
        formatConditionRuleExpression3.PredefinedName = "Yellow Fill, Yellow Text";
        gridFormatRule3.Rule = formatConditionRuleExpression3;
        gridView.FormatRules.Add(gridFormatRule1);
        gridView.FormatRules.Add(gridFormatRule2);
        gridView.FormatRules.Add(gridFormatRule3);
        gridView.GridControl = gridControl;
        gridView.GroupCount = 1;
        gridView.Name = "gridView";
        gridView.OptionsView.ColumnAutoWidth = true;
        gridView.OptionsCustomization.AllowColumnResizing = true;
        gridView.ColumnPanelRowHeight = 32;
        gridView.RowHeight = 30;
        gridView.OptionsBehavior.AutoExpandAllGroups = true;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsFind.AlwaysVisible = true;
        gridView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
        gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
        gridView.OptionsFind.FindNullPrompt = "Buscar";
        gridView.OptionsFind.ShowCloseButton = false;
        gridView.OptionsFind.ShowFindButton = false;
        gridView.OptionsFind.ShowSearchNavButtons = false;
        gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colModalidadReal, DevExpress.Data.ColumnSortOrder.Ascending) });
        gridView.RowCellClick += gridView_RowCellClick;
        // 
        // colId
        // 
        colId.Caption = "CÓDIGO";
        colId.FieldName = "Id";
        colId.Name = "colId";
        colId.Visible = true;
        colId.VisibleIndex = 0;
        colId.Width = 100;
        // 
        // colCliente
        // 
        colCliente.Caption = "CLIENTE";
        colCliente.FieldName = "Cliente";
        colCliente.Name = "colCliente";
        colCliente.Visible = true;
        colCliente.VisibleIndex = 1;
        colCliente.Width = 180;
        // 
        // colRazonSocial
        // 
        colRazonSocial.Caption = "RAZÓN SOCIAL";
        colRazonSocial.FieldName = "RazonSocial";
        colRazonSocial.Name = "colRazonSocial";
        colRazonSocial.Visible = true;
        colRazonSocial.VisibleIndex = 2;
        colRazonSocial.Width = 100;
        // 
        // colImporte
        // 
        colImporte.Caption = "IMPORTE";
        colImporte.DisplayFormat.FormatString = "c2";
        colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colImporte.FieldName = "ImporteCredito";
        colImporte.Name = "colImporte";
        colImporte.OptionsColumn.AllowEdit = false;
        colImporte.Visible = true;
        colImporte.VisibleIndex = 3;
        colImporte.Width = 100;
        // 
        // colModalidadReal
        // 
        colModalidadReal.Caption = "TIPO DE CRÉDITO";
        colModalidadReal.FieldName = "ModalidadReal";
        colModalidadReal.Name = "colModalidadReal";
        colModalidadReal.OptionsColumn.AllowEdit = false;
        colModalidadReal.Visible = true;
        colModalidadReal.VisibleIndex = 4;
        colModalidadReal.Width = 100;
        // 
        // colInteres
        // 
        colInteres.Caption = "INTERÉS %";
        colInteres.FieldName = "Interes";
        colInteres.Name = "colInteres";
        colInteres.Visible = true;
        colInteres.VisibleIndex = 4;
        colInteres.Width = 100;
        // 
        // colModalidad
        // 
        colModalidad.Caption = "MODALIDAD";
        colModalidad.FieldName = "Modalidad";
        colModalidad.Name = "colModalidad";
        colModalidad.Visible = true;
        colModalidad.VisibleIndex = 5;
        colModalidad.Width = 100;
        // 
        // colPlazo
        // 
        colPlazo.Caption = "PLAZO";
        colPlazo.FieldName = "Plazo";
        colPlazo.Name = "colPlazo";
        colPlazo.Visible = true;
        colPlazo.VisibleIndex = 6;
        colPlazo.Width = 100;
        // 
        // colCuotas
        // 
        colCuotas.Caption = "C/ CUOTAS";
        colCuotas.FieldName = "CantidadCuotas";
        colCuotas.Name = "colCuotas";
        colCuotas.Visible = true;
        colCuotas.VisibleIndex = 7;
        colCuotas.Width = 100;
        // 
        // colMonto
        // 
        colMonto.Caption = "CUOTA";
        colMonto.DisplayFormat.FormatString = "c2";
        colMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colMonto.FieldName = "MontoCuota";
        colMonto.Name = "colMonto";
        colMonto.OptionsColumn.AllowEdit = false;
        colMonto.Visible = true;
        colMonto.VisibleIndex = 8;
        colMonto.Width = 100;
        // 
        // colTotal
        // 
        colTotal.Caption = "TOTAL";
        colTotal.DisplayFormat.FormatString = "c2";
        colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colTotal.FieldName = "Total";
        colTotal.Name = "colTotal";
        colTotal.OptionsColumn.AllowEdit = false;
        colTotal.Visible = true;
        colTotal.VisibleIndex = 9;
        colTotal.Width = 100;
        // 
        // colFechaDesembolso
        // 
        colFechaDesembolso.Caption = "F/DESEMBOLSO";
        colFechaDesembolso.DisplayFormat.FormatString = "dd/MM/yyyy";
        colFechaDesembolso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        colFechaDesembolso.FieldName = "FechaDesembolso";
        colFechaDesembolso.Name = "colFechaDesembolso";
        colFechaDesembolso.Visible = true;
        colFechaDesembolso.VisibleIndex = 10;
        colFechaDesembolso.Width = 100;
        // 
        // colFechaVencimiento
        // 
        colFechaVencimiento.Caption = "F/VENCIMIENTO";
        colFechaVencimiento.DisplayFormat.FormatString = "dd/MM/yyyy";
        colFechaVencimiento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        colFechaVencimiento.FieldName = "FechaVencimiento";
        colFechaVencimiento.Name = "colFechaVencimiento";
        colFechaVencimiento.Visible = true;
        colFechaVencimiento.VisibleIndex = 11;
        colFechaVencimiento.Width = 100;
        // 
        // colSaldo
        // 
        colSaldo.Caption = "SALDO";
        colSaldo.DisplayFormat.FormatString = "c2";
        colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colSaldo.FieldName = "Saldo";
        colSaldo.Name = "colSaldo";
        colSaldo.OptionsColumn.AllowEdit = false;
        colSaldo.Visible = true;
        colSaldo.VisibleIndex = 14;
        colSaldo.Width = 100;
        // 
        // colInteresMoratorio
        // 
        colInteresMoratorio.Caption = "INT. MORATORIO";
        colInteresMoratorio.DisplayFormat.FormatString = "c2";
        colInteresMoratorio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colInteresMoratorio.FieldName = "InteresMoratorio";
        colInteresMoratorio.Name = "colInteresMoratorio";
        colInteresMoratorio.Width = 100;
        colInteresMoratorio.Visible = true;
        colInteresMoratorio.VisibleIndex = 16;
        // 
        // colTipo
        // 
        colTipo.Caption = "TIPO";
        colTipo.FieldName = "Tipo";
        colTipo.Name = "colTipo";
        colTipo.Visible = true;
        colTipo.VisibleIndex = 13;
        colTipo.Width = 100;
        // 
        // colGestor
        // 
        colGestor.Caption = "GESTOR";
        colGestor.FieldName = "Gestor";
        colGestor.Name = "colGestor";
        colGestor.Visible = true;
        colGestor.VisibleIndex = 12;
        colGestor.Width = 120;
        // 
        // colDiasMora
        // 
        colDiasMora.Caption = "D/ MORA";
        colDiasMora.FieldName = "DiasEnMora";
        colDiasMora.Name = "colDiasMora";
        colDiasMora.Width = 100;
        colDiasMora.Visible = true;
        colDiasMora.VisibleIndex = 17;
        // 
        // radialMenu
        // 
        radialMenu.AutoExpand = true;
        radialMenu.Glyph = global::BrateDor.Galdavo.Properties.Resources.galdavo_logo_32;
        radialMenu.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
        radialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnNuevoCredito),
            new DevExpress.XtraBars.LinkPersistInfo(btnModificarCredito),
            new DevExpress.XtraBars.LinkPersistInfo(btnEliminarCredito),
            new DevExpress.XtraBars.LinkPersistInfo(btnCancelarConDeduccion),
            new DevExpress.XtraBars.LinkPersistInfo(btnCancelarReestructurar),
            new DevExpress.XtraBars.LinkPersistInfo(btnAsignarGarantias),
            new DevExpress.XtraBars.LinkPersistInfo(gbtnGestoriaYPromotoria),
            new DevExpress.XtraBars.LinkPersistInfo(gbtnReportes) });
        radialMenu.Manager = barManager;
        radialMenu.Name = "radialMenu";
        // 
        // btnNuevoCredito
        // 
        btnNuevoCredito.Caption = "NUEVO";
        btnNuevoCredito.Id = 0;
        btnNuevoCredito.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnNuevoCredito.ImageOptions.Image");
        btnNuevoCredito.Name = "btnNuevoCredito";
        btnNuevoCredito.ItemClick += btnNuevoCredito_ItemClick;
        // 
        // btnModificarCredito
        // 
        btnModificarCredito.Caption = "MODIFICAR";
        btnModificarCredito.Id = 1;
        btnModificarCredito.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnModificarCredito.ImageOptions.Image");
        btnModificarCredito.Name = "btnModificarCredito";
        btnModificarCredito.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnModificarCredito.ItemClick += btnModificarCredito_ItemClick;
        // 
        // btnEliminarCredito
        // 
        btnEliminarCredito.Caption = "ELIMINAR CRÉDITO";
        btnEliminarCredito.Id = 9;
        btnEliminarCredito.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEliminarCredito.ImageOptions.Image");
        btnEliminarCredito.Name = "btnEliminarCredito";
        btnEliminarCredito.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        btnEliminarCredito.ItemClick += btnEliminarCredito_ItemClick;
        // 
        // btnCancelarConDeduccion
        // 
        btnCancelarConDeduccion.Caption = "CANCELAR CON DEDUCCIÓN";
        btnCancelarConDeduccion.Id = 5;
        btnCancelarConDeduccion.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancelarConDeduccion.ImageOptions.Image");
        btnCancelarConDeduccion.Name = "btnCancelarConDeduccion";
        btnCancelarConDeduccion.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
        // 
        // btnCancelarReestructurar
        // 
        btnCancelarReestructurar.Caption = "CANCELAR Y REESTRUCTURAR CRÉDITO";
        btnCancelarReestructurar.Id = 6;
        btnCancelarReestructurar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancelarReestructurar.ImageOptions.Image");
        btnCancelarReestructurar.Name = "btnCancelarReestructurar";
        btnCancelarReestructurar.ItemClick += btnCancelarReestructurar_ItemClick;
        // 
        // btnAsignarGarantias
        // 
        btnAsignarGarantias.Caption = "ASIGNAR GARANTÍAS";
        btnAsignarGarantias.Id = 10;
        btnAsignarGarantias.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.Asignacion_garantias;
        btnAsignarGarantias.Name = "btnAsignarGarantias";
        btnAsignarGarantias.ItemClick += btnAsignarGarantias_ItemClick;
        // 
        // gbtnGestoriaYPromotoria
        // 
        gbtnGestoriaYPromotoria.Caption = "GESTORIA Y PROMOTORIA";
        gbtnGestoriaYPromotoria.Id = 18;
        gbtnGestoriaYPromotoria.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.reviewers3;
        gbtnGestoriaYPromotoria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnCambiarPromotor),
            new DevExpress.XtraBars.LinkPersistInfo(btnCambiarGestor) });
        gbtnGestoriaYPromotoria.Name = "gbtnGestoriaYPromotoria";
        // 
        // btnCambiarPromotor
        // 
        btnCambiarPromotor.Caption = "CAMBIAR PROMOTOR DE CRÉDITO";
        btnCambiarPromotor.Id = 7;
        btnCambiarPromotor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCambiarPromotor.ImageOptions.Image");
        btnCambiarPromotor.Name = "btnCambiarPromotor";
        btnCambiarPromotor.ItemClick += btnCambiarPromotor_ItemClick;
        // 
        // btnCambiarGestor
        // 
        btnCambiarGestor.Caption = "CAMBIAR GESTOR DE CRÉDITO";
        btnCambiarGestor.Id = 19;
        btnCambiarGestor.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.a_abono;
        btnCambiarGestor.Name = "btnCambiarGestor";
        btnCambiarGestor.ItemClick += btnCambiarGestor_ItemClick;
        // 
        // gbtnReportes
        // 
        gbtnReportes.Caption = "Documentos";
        gbtnReportes.Id = 16;
        gbtnReportes.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.reportes;
        gbtnReportes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnEstadoCuenta),
            new DevExpress.XtraBars.LinkPersistInfo(btnEstadoAbonos),
            new DevExpress.XtraBars.LinkPersistInfo(btnInformacionCredito),
            new DevExpress.XtraBars.LinkPersistInfo(btnVerEvEconomica),
            new DevExpress.XtraBars.LinkPersistInfo(btnGenerarPic),
            new DevExpress.XtraBars.LinkPersistInfo(btnMostrarGarantias),
            new DevExpress.XtraBars.LinkPersistInfo(btnContrato),
            new DevExpress.XtraBars.LinkPersistInfo(btnGenerarResumenInformativo),
            new DevExpress.XtraBars.LinkPersistInfo(btnGenerarAvisoCobro) });
        gbtnReportes.Name = "gbtnReportes";
        // 
        // btnEstadoCuenta
        // 
        btnEstadoCuenta.Caption = "ESTADO DE CUENTA";
        btnEstadoCuenta.Id = 3;
        btnEstadoCuenta.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.Estado_de_Cuentas;
        btnEstadoCuenta.Name = "btnEstadoCuenta";
        btnEstadoCuenta.ItemClick += btnEstadoCuenta_ItemClick;
        // 
        // btnEstadoAbonos
        // 
        btnEstadoAbonos.Caption = "ESTADO DE ABONOS";
        btnEstadoAbonos.Id = 2;
        btnEstadoAbonos.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.estado_abonos;
        btnEstadoAbonos.Name = "btnEstadoAbonos";
        btnEstadoAbonos.ItemClick += btnEstadoAbonos_ItemClick;
        // 
        // btnInformacionCredito
        // 
        btnInformacionCredito.Caption = "INFORMACIÓN DEL CRÉDITO";
        btnInformacionCredito.Id = 4;
        btnInformacionCredito.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnInformacionCredito.ImageOptions.Image");
        btnInformacionCredito.Name = "btnInformacionCredito";
        btnInformacionCredito.ItemClick += btnInformacionCredito_ItemClick;
        // 
        // btnVerEvEconomica
        // 
        btnVerEvEconomica.Caption = "VER EVALUACIÓN ECONÓMICA";
        btnVerEvEconomica.Id = 12;
        btnVerEvEconomica.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.Pic;
        btnVerEvEconomica.Name = "btnVerEvEconomica";
        btnVerEvEconomica.ItemClick += btnVerEvEconomica_ItemClick;
        // 
        // btnGenerarPic
        // 
        btnGenerarPic.Caption = "VER NIVEL DE RIESGO";
        btnGenerarPic.Id = 13;
        btnGenerarPic.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.grandtotalspivottable_32x32;
        btnGenerarPic.Name = "btnGenerarPic";
        btnGenerarPic.ItemClick += btnGenerarPic_ItemClick;
        // 
        // btnMostrarGarantias
        // 
        btnMostrarGarantias.Caption = "MOSTRAR GARANTÍAS";
        btnMostrarGarantias.Id = 11;
        btnMostrarGarantias.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.mostrar_garantia;
        btnMostrarGarantias.Name = "btnMostrarGarantias";
        btnMostrarGarantias.ItemClick += btnMostrarGarantias_ItemClick;
        // 
        // btnContrato
        // 
        btnContrato.Caption = "GENERAR CONTRATO";
        btnContrato.Id = 14;
        btnContrato.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.Generar_contrato;
        btnContrato.Name = "btnContrato";
        btnContrato.ItemClick += btnContrato_ItemClick;
        // 
        // btnGenerarResumenInformativo
        // 
        btnGenerarResumenInformativo.Caption = "GENERAR RESUMEN INFORMATIVO";
        btnGenerarResumenInformativo.Id = 15;
        btnGenerarResumenInformativo.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.generar_resumen_informativo;
        btnGenerarResumenInformativo.Name = "btnGenerarResumenInformativo";
        btnGenerarResumenInformativo.ItemClick += btnGenerarResumenInformativo_ItemClick;
        // 
        // btnGenerarAvisoCobro
        // 
        btnGenerarAvisoCobro.Caption = "GENERAR AVISO DE COBRO";
        btnGenerarAvisoCobro.Id = 17;
        btnGenerarAvisoCobro.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.aviso_cobro;
        btnGenerarAvisoCobro.Name = "btnGenerarAvisoCobro";
        btnGenerarAvisoCobro.ItemClick += btnGenerarAvisoCobro_ItemClick;
        // 
        // barManager
        // 
        barManager.DockControls.Add(barDockControlTop);
        barManager.DockControls.Add(barDockControlBottom);
        barManager.DockControls.Add(barDockControlLeft);
        barManager.DockControls.Add(barDockControlRight);
        barManager.Form = this;
        barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnNuevoCredito, btnModificarCredito, btnEstadoAbonos, btnEstadoCuenta, btnInformacionCredito, btnCancelarConDeduccion, btnCancelarReestructurar, btnCambiarPromotor, btnEliminarCredito, btnAsignarGarantias, btnMostrarGarantias, btnVerEvEconomica, btnGenerarPic, btnContrato, btnGenerarResumenInformativo, gbtnReportes, btnGenerarAvisoCobro, gbtnGestoriaYPromotoria, btnCambiarGestor });
        barManager.MaxItemId = 20;
        // 
        // barDockControlTop
        // 
        barDockControlTop.CausesValidation = false;
        barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        barDockControlTop.Location = new System.Drawing.Point(0, 0);
        barDockControlTop.Manager = barManager;
        barDockControlTop.Size = new System.Drawing.Size(1256, 0);
        // 
        // barDockControlBottom
        // 
        barDockControlBottom.CausesValidation = false;
        barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        barDockControlBottom.Location = new System.Drawing.Point(0, 551);
        barDockControlBottom.Manager = barManager;
        barDockControlBottom.Size = new System.Drawing.Size(1256, 0);
        // 
        // barDockControlLeft
        // 
        barDockControlLeft.CausesValidation = false;
        barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        barDockControlLeft.Manager = barManager;
        barDockControlLeft.Size = new System.Drawing.Size(0, 551);
        // 
        // barDockControlRight
        // 
        barDockControlRight.CausesValidation = false;
        barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        barDockControlRight.Location = new System.Drawing.Point(1256, 0);
        barDockControlRight.Manager = barManager;
        barDockControlRight.Size = new System.Drawing.Size(0, 551);
        // 
        // roundedSkinPanel
        // 
        roundedSkinPanel.Controls.Add(gridControl);
        roundedSkinPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        roundedSkinPanel.Location = new System.Drawing.Point(0, 0);
        roundedSkinPanel.Name = "roundedSkinPanel";
        roundedSkinPanel.Size = new System.Drawing.Size(1256, 551);
        roundedSkinPanel.TabIndex = 5;
        // 
        // PrestamosComercialesLista
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1256, 551);
        Controls.Add(roundedSkinPanel);
        Controls.Add(barDockControlLeft);
        Controls.Add(barDockControlRight);
        Controls.Add(barDockControlBottom);
        Controls.Add(barDockControlTop);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        IconOptions.Image = global::BrateDor.Galdavo.Properties.Resources.favicon_32x32;
        Name = "PrestamosComercialesLista";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "PRÉSTAMOS COMERCIALES";
        Load += PrestamosComerciales_Load;
        Shown += PrestamosComercialesLista_Shown;
        ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
        ((System.ComponentModel.ISupportInitialize)radialMenu).EndInit();
        ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
        ((System.ComponentModel.ISupportInitialize)roundedSkinPanel).EndInit();
        roundedSkinPanel.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
    private DevExpress.XtraGrid.Columns.GridColumn colImporte;
    private DevExpress.XtraGrid.Columns.GridColumn colModalidad;
    private DevExpress.XtraGrid.Columns.GridColumn colPlazo;
    private DevExpress.XtraGrid.Columns.GridColumn colCuotas;
    private DevExpress.XtraGrid.Columns.GridColumn colMonto;
    private DevExpress.XtraGrid.Columns.GridColumn colInteres;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colFechaDesembolso;
    private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
    private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
    private DevExpress.XtraGrid.Columns.GridColumn colEstado;
    private DevExpress.XtraGrid.Columns.GridColumn colSaldoEnMora;
    private DevExpress.XtraGrid.Columns.GridColumn colTipo;
    private DevExpress.XtraGrid.Columns.GridColumn colGestor;
    private DevExpress.XtraGrid.Columns.GridColumn colCliente;
    private DevExpress.XtraGrid.Columns.GridColumn colModalidadReal;
    private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem btnNuevoCredito;
    private DevExpress.XtraBars.BarButtonItem btnModificarCredito;
    private DevExpress.XtraBars.BarButtonItem btnEstadoAbonos;
    private DevExpress.XtraBars.BarButtonItem btnEstadoCuenta;
    private DevExpress.XtraBars.BarButtonItem btnInformacionCredito;
    private DevExpress.XtraBars.BarButtonItem btnCancelarConDeduccion;
    private DevExpress.XtraBars.BarButtonItem btnCancelarReestructurar;
    private DevExpress.XtraBars.BarButtonItem btnCambiarPromotor;
    private DevExpress.XtraBars.BarButtonItem btnEliminarCredito;
    private DevExpress.XtraGrid.Columns.GridColumn colDiasMora;
    private DevExpress.XtraBars.BarButtonItem btnAsignarGarantias;
    private DevExpress.XtraBars.BarButtonItem btnMostrarGarantias;
    private DevExpress.XtraBars.BarButtonItem btnVerEvEconomica;
    private DevExpress.XtraBars.BarButtonItem btnGenerarPic;
    private DevExpress.XtraBars.BarButtonItem btnContrato;
    private DevExpress.XtraBars.BarButtonItem btnGenerarResumenInformativo;
    private DevExpress.XtraBars.BarSubItem gbtnReportes;
    private DevExpress.XtraGrid.Columns.GridColumn colInteresMoratorio;
    private DevExpress.XtraBars.BarButtonItem btnGenerarAvisoCobro;
    private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel;
    private DevExpress.XtraBars.BarSubItem gbtnGestoriaYPromotoria;
    private DevExpress.XtraBars.BarButtonItem btnCambiarGestor;
}
