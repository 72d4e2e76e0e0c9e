using BrateDor.Galdavo.Compartido;
using BrateDor.Galdavo.Models;
using DevExpress.Drawing;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.XtraTab;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    partial class ProyeccionesNuevo
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            paletaGraficos = new PaletaGraficos(components);
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(BrateDor.Galdavo.API.Loaders.CargandoListado), true, true);
            ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
            ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule();
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
            Series series2 = new Series();
            DoughnutSeriesView doughnutSeriesView1 = new DoughnutSeriesView();
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProyeccionesNuevo));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            validaciones = new DXValidationProvider(components);
            txtCodigo = new ButtonEdit();
            layoutControl2 = new LayoutControl();
            txtEmpleado = new ButtonEdit();
            deFechaProyeccion = new DateEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            lblTitulo = new LabelControl();
            layoutControl1 = new LayoutControl();
            lblDescripcion = new LabelControl();
            groupControl5 = new GroupControl();
            layoutControl6 = new LayoutControl();
            lblResumen = new LabelControl();
            groupControl7 = new GroupControl();
            layoutControl8 = new LayoutControl();
            ccTotales = new ChartControl();
            layoutControlGroup7 = new LayoutControlGroup();
            layoutControlItem27 = new LayoutControlItem();
            groupControl6 = new GroupControl();
            layoutControl7 = new LayoutControl();
            ccCantidad = new ChartControl();
            layoutControlGroup6 = new LayoutControlGroup();
            layoutControlItem25 = new LayoutControlItem();
            layoutControlGroup5 = new LayoutControlGroup();
            itemResumen = new LayoutControlItem();
            layoutControlItem24 = new LayoutControlItem();
            layoutControlItem26 = new LayoutControlItem();
            groupControl4 = new GroupControl();
            layoutControl5 = new LayoutControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new GridView();
            colDetalleIdentificacion = new GridColumn();
            colDetalleNombre = new GridColumn();
            colDetalleColocacion = new GridColumn();
            colDetalleMonto = new GridColumn();
            colDetalleDeduccion = new GridColumn();
            colDetalleTotal = new GridColumn();
            colDetalleEliminar = new GridColumn();
            btnEliminarDetalle = new RepositoryItemButtonEdit();
            lblNotaDetalle = new LabelControl();
            layoutControlGroup4 = new LayoutControlGroup();
            itemNotaDetalle = new LayoutControlItem();
            layoutControlItem20 = new LayoutControlItem();
            groupControl3 = new GroupControl();
            layoutControl4 = new LayoutControl();
            sleTipoCredito = new SearchLookUpEdit();
            gridView2 = new GridView();
            colTipoCreditoNombre = new GridColumn();
            colTipoCreditoDescripcion = new GridColumn();
            btnRegistrar = new SimpleButton();
            sleGestor = new SearchLookUpEdit();
            gridView1 = new GridView();
            colGestorId = new GridColumn();
            colGestorNombre = new GridColumn();
            colGestorCargo = new GridColumn();
            slePromotor = new SearchLookUpEdit();
            searchLookUpEdit1View = new GridView();
            colPromotorId = new GridColumn();
            colPromotorNombre = new GridColumn();
            colPromotorCargo = new GridColumn();
            cbxPlazo = new ComboBoxEdit();
            txtImporte = new ButtonEdit();
            cbxFrecuencia = new ComboBoxEdit();
            txtDeduccion = new TextEdit();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem15 = new LayoutControlItem();
            layoutControlItem16 = new LayoutControlItem();
            layoutControlItem17 = new LayoutControlItem();
            layoutControlItem18 = new LayoutControlItem();
            layoutControlItem19 = new LayoutControlItem();
            layoutControlItem28 = new LayoutControlItem();
            layoutControlDeduccion = new LayoutControlItem();
            layoutControlItem22 = new LayoutControlItem();
            espacioRegistrar = new EmptySpaceItem();
            groupControl2 = new GroupControl();
            layoutControl3 = new LayoutControl();
            cbxEstadoCivil = new ComboBoxEdit();
            cbxGenero = new ComboBoxEdit();
            txtSegundoApellido = new ButtonEdit();
            txtPrimerApellido = new ButtonEdit();
            txtSegundoNombre = new ButtonEdit();
            txtPrimerNombre = new ButtonEdit();
            txtNumeroDocumento = new ButtonEdit();
            cbxTipoDocumento = new ComboBoxEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem13 = new LayoutControlItem();
            groupControl1 = new GroupControl();
            Root = new LayoutControlGroup();
            paginasDetalle = new TabbedControlGroup();
            paginaCreditos = new LayoutControlGroup();
            paginaResumen = new LayoutControlGroup();
            buscarDetalle = new DevExpress.XtraEditors.SearchControl();
            itemBuscarDetalle = new LayoutControlItem();
            itemTitulo = new LayoutControlItem();
            itemDescripcion = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem21 = new LayoutControlItem();
            layoutControlItem23 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtEmpleado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl6).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl7).BeginInit();
            groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl8).BeginInit();
            layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ccTotales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl7).BeginInit();
            layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ccCantidad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemResumen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnEliminarDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemNotaDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleTipoCredito.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleGestor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slePromotor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxPlazo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxFrecuencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDeduccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDeduccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)espacioRegistrar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxEstadoCivil.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxGenero.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSegundoApellido.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerApellido.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSegundoNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroDocumento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxTipoDocumento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paginasDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paginaCreditos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)paginaResumen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buscarDetalle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemBuscarDetalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescripcion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            SuspendLayout();
            // 
            // paletaGraficos
            // 
            paletaGraficos.Graficos = new ChartControl[] { ccTotales, ccCantidad };
            // 
            // validaciones
            // 
            validaciones.ValidateHiddenControls = false;
            validaciones.ValidationMode = ValidationMode.Manual;
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(10, 37);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.AllowFocused = false;
            txtCodigo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(230, 24);
            txtCodigo.StyleController = layoutControl2;
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "NO SE HA CARGADO EL CÓDIGO DE LA PROYECCIÓN.";
            validaciones.SetValidationRule(txtCodigo, conditionValidationRule1);
            // 
            // layoutControl2
            // 
            layoutControl2.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl2.Appearance.Control.Options.UseFont = true;
            layoutControl2.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl2.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl2.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl2.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl2.Controls.Add(txtCodigo);
            layoutControl2.Controls.Add(txtEmpleado);
            layoutControl2.Controls.Add(deFechaProyeccion);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(1252, 75);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtEmpleado
            // 
            txtEmpleado.Location = new System.Drawing.Point(560, 35);
            txtEmpleado.Name = "txtEmpleado";
            txtEmpleado.Properties.AllowFocused = false;
            txtEmpleado.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            txtEmpleado.Properties.ReadOnly = true;
            txtEmpleado.Size = new System.Drawing.Size(682, 24);
            txtEmpleado.StyleController = layoutControl2;
            txtEmpleado.TabIndex = 0;
            txtEmpleado.TabStop = false;
            txtEmpleado.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // deFechaProyeccion
            // 
            deFechaProyeccion.CausesValidation = false;
            deFechaProyeccion.EditValue = null;
            deFechaProyeccion.Location = new System.Drawing.Point(252, 35);
            deFechaProyeccion.Name = "deFechaProyeccion";
            deFechaProyeccion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            deFechaProyeccion.Properties.CalendarDateEditing = false;
            deFechaProyeccion.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            deFechaProyeccion.Properties.DisplayFormat.FormatString = "";
            deFechaProyeccion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFechaProyeccion.Properties.EditFormat.FormatString = "";
            deFechaProyeccion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFechaProyeccion.Properties.MaskSettings.Set("mask", "");
            deFechaProyeccion.Properties.ReadOnly = true;
            deFechaProyeccion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            deFechaProyeccion.Size = new System.Drawing.Size(296, 24);
            deFechaProyeccion.StyleController = layoutControl2;
            deFechaProyeccion.TabIndex = 0;
            deFechaProyeccion.TabStop = false;
            conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "NO SE HA CARGADO LA FECHA DE LA PROYECCIÓN.";
            validaciones.SetValidationRule(deFechaProyeccion, conditionValidationRule2);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem2, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup1.Size = new System.Drawing.Size(1252, 75);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = txtCodigo;
            layoutControlItem3.CustomizationFormText = "CÓDIGO";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MinSize = new System.Drawing.Size(140, 44);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem3.Size = new System.Drawing.Size(242, 67);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.Text = "CÓDIGO";
            layoutControlItem3.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = txtEmpleado;
            layoutControlItem2.Location = new System.Drawing.Point(550, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem2.Size = new System.Drawing.Size(694, 67);
            layoutControlItem2.Text = "EMPLEADO";
            layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem4.Control = deFechaProyeccion;
            layoutControlItem4.Location = new System.Drawing.Point(242, 0);
            layoutControlItem4.MinSize = new System.Drawing.Size(180, 50);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem4.Size = new System.Drawing.Size(308, 67);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "FECHA DE PROYECCIÓN";
            layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblTitulo.ImageAlignToText = ImageAlignToText.LeftTop;
            lblTitulo.ImageOptions.Image = Properties.Resources.favicon_32x32;
            lblTitulo.Location = new System.Drawing.Point(12, 12);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(1256, 36);
            lblTitulo.StyleController = layoutControl1;
            lblTitulo.TabIndex = 4;
            lblTitulo.Text = "NUEVA PROYECCIÓN";
            // 
            // layoutControl1
            // 
            layoutControl1.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl1.Appearance.Control.Options.UseFont = true;
            layoutControl1.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl1.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl1.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl1.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl1.Controls.Add(lblTitulo);
            layoutControl1.Controls.Add(lblDescripcion);
            layoutControl1.Controls.Add(groupControl5);
            layoutControl1.Controls.Add(groupControl4);
            layoutControl1.Controls.Add(groupControl3);
            layoutControl1.Controls.Add(groupControl2);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1280, 760);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // lblDescripcion
            // 
            lblDescripcion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblDescripcion.Appearance.Options.UseFont = true;
            lblDescripcion.Appearance.Options.UseTextOptions = true;
            lblDescripcion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblDescripcion.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblDescripcion.Location = new System.Drawing.Point(12, 52);
            lblDescripcion.Name = "lblDescripcion";
            lblDescripcion.Size = new System.Drawing.Size(1256, 36);
            lblDescripcion.StyleController = layoutControl1;
            lblDescripcion.TabIndex = 5;
            lblDescripcion.Text = "COMPLETE LOS DATOS PARA REGISTRAR UN DETALLE EN LA PROYECCIÓN.\r\nLOS CAMPOS CON * SO" +
    "N OBLIGATORIOS.";
            // 
            // groupControl5
            // 
            groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl5.AppearanceCaption.Options.UseFont = true;
            groupControl5.ShowCaption = false;
            groupControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupControl5.Controls.Add(layoutControl6);
            groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl5.Location = new System.Drawing.Point(12, 736);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(1256, 212);
            groupControl5.TabIndex = 4;
            groupControl5.Text = "RESUMEN GENERAL POR TIPO DE COLOCACIÓN";
            // 
            // layoutControl6
            // 
            layoutControl6.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl6.Appearance.Control.Options.UseFont = true;
            layoutControl6.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl6.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl6.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl6.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl6.Controls.Add(lblResumen);
            layoutControl6.Controls.Add(groupControl7);
            layoutControl6.Controls.Add(groupControl6);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(2, 23);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-739, 505, 650, 400);
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new System.Drawing.Size(1252, 187);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // lblResumen
            // 
            lblResumen.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            lblResumen.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lblResumen.Appearance.Options.UseFont = true;
            lblResumen.Location = new System.Drawing.Point(6, 6);
            lblResumen.Name = "lblResumen";
            lblResumen.Size = new System.Drawing.Size(93, 17);
            lblResumen.StyleController = layoutControl6;
            lblResumen.TabIndex = 4;
            lblResumen.Text = "SIN REGISTROS";
            lblResumen.ToolTip = "INCLUYE TODOS LOS REGISTROS DE LA PROYECCIÓN";
            // 
            // groupControl7
            // 
            groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl7.AppearanceCaption.Options.UseFont = true;
            groupControl7.Controls.Add(layoutControl8);
            groupControl7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl7.Location = new System.Drawing.Point(628, 27);
            groupControl7.Name = "groupControl7";
            groupControl7.Size = new System.Drawing.Size(618, 154);
            groupControl7.TabIndex = 1;
            groupControl7.Text = "MONTO TOTAL";
            // 
            // layoutControl8
            // 
            layoutControl8.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl8.Appearance.Control.Options.UseFont = true;
            layoutControl8.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl8.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl8.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl8.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl8.Controls.Add(ccTotales);
            layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl8.Location = new System.Drawing.Point(2, 23);
            layoutControl8.Name = "layoutControl8";
            layoutControl8.Root = layoutControlGroup7;
            layoutControl8.Size = new System.Drawing.Size(614, 129);
            layoutControl8.TabIndex = 0;
            layoutControl8.Text = "layoutControl8";
            // 
            // ccTotales
            // 
            ccTotales.AccessibleName = "MONTO TOTAL POR TIPO DE COLOCACIÓN DE TODA LA PROYECCIÓN";
            ccTotales.AppearanceName = "Default";
            ccTotales.AutoLayout = false;
            ccTotales.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.TextPattern = "{V:n0}";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.Rotated = true;
            ccTotales.Diagram = xyDiagram1;
            ccTotales.EmptyChartText.Text = "SIN REGISTROS";
            ccTotales.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccTotales.Location = new System.Drawing.Point(6, 6);
            ccTotales.Name = "ccTotales";
            ccTotales.LookAndFeel.UseDefaultLookAndFeel = true;
            ccTotales.Padding.Bottom = 0;
            ccTotales.Padding.Left = 0;
            ccTotales.Padding.Right = 0;
            ccTotales.Padding.Top = 0;
            series1.CrosshairLabelPattern = "{A}: {V:c2}";
            sideBySideBarSeriesLabel1.TextPattern = "{V:c2}";
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "MONTO TOTAL";
            series1.SeriesID = 0;
            sideBySideBarSeriesView1.ColorEach = true;
            series1.View = sideBySideBarSeriesView1;
            ccTotales.SeriesSerializable = new Series[] { series1 };
            ccTotales.Size = new System.Drawing.Size(602, 117);
            ccTotales.TabIndex = 4;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { layoutControlItem27 });
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup7.Size = new System.Drawing.Size(614, 129);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.Control = ccTotales;
            layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new System.Drawing.Size(606, 121);
            layoutControlItem27.TextVisible = false;
            // 
            // groupControl6
            // 
            groupControl6.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl6.AppearanceCaption.Options.UseFont = true;
            groupControl6.Controls.Add(layoutControl7);
            groupControl6.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl6.Location = new System.Drawing.Point(6, 27);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(618, 154);
            groupControl6.TabIndex = 0;
            groupControl6.Text = "CANTIDAD DE REGISTROS";
            // 
            // layoutControl7
            // 
            layoutControl7.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl7.Appearance.Control.Options.UseFont = true;
            layoutControl7.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl7.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl7.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl7.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl7.Controls.Add(ccCantidad);
            layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl7.Location = new System.Drawing.Point(2, 23);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-753, 481, 650, 400);
            layoutControl7.Root = layoutControlGroup6;
            layoutControl7.Size = new System.Drawing.Size(614, 129);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl7";
            // 
            // ccCantidad
            // 
            ccCantidad.AccessibleName = "CANTIDAD POR TIPO DE COLOCACIÓN DE TODA LA PROYECCIÓN";
            ccCantidad.AppearanceName = "Default";
            ccCantidad.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccCantidad.EmptyChartText.Text = "SIN REGISTROS";
            ccCantidad.Legend.AlignmentVertical = LegendAlignmentVertical.Center;
            ccCantidad.Location = new System.Drawing.Point(6, 6);
            ccCantidad.Name = "ccCantidad";
            ccCantidad.LookAndFeel.UseDefaultLookAndFeel = true;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.LegendTextPattern = "{A}: {V:n0}";
            series2.Name = "CANTIDAD DE REGISTROS";
            series2.SeriesID = 0;
            series2.ToolTipPointPattern = "{A}: {V:n0}";
            series2.View = doughnutSeriesView1;
            ccCantidad.SeriesSerializable = new Series[] { series2 };
            ccCantidad.Size = new System.Drawing.Size(602, 117);
            ccCantidad.TabIndex = 3;
            ccCantidad.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] { layoutControlItem25 });
            layoutControlGroup6.Name = "Root";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup6.Size = new System.Drawing.Size(614, 129);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = ccCantidad;
            layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(606, 121);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { itemResumen, layoutControlItem24, layoutControlItem26 });
            layoutControlGroup5.Name = "Root";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup5.Size = new System.Drawing.Size(1252, 187);
            layoutControlGroup5.TextVisible = false;
            // 
            // itemResumen
            // 
            itemResumen.Control = lblResumen;
            itemResumen.Location = new System.Drawing.Point(0, 0);
            itemResumen.Name = "itemResumen";
            itemResumen.Size = new System.Drawing.Size(1244, 21);
            itemResumen.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = groupControl6;
            layoutControlItem24.Location = new System.Drawing.Point(0, 21);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(622, 158);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = groupControl7;
            layoutControlItem26.Location = new System.Drawing.Point(622, 21);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new System.Drawing.Size(622, 158);
            layoutControlItem26.TextVisible = false;
            // 
            // groupControl4
            // 
            groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl4.AppearanceCaption.Options.UseFont = true;
            groupControl4.ShowCaption = false;
            groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            groupControl4.Controls.Add(layoutControl5);
            groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl4.Location = new System.Drawing.Point(12, 484);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1256, 248);
            groupControl4.TabIndex = 3;
            groupControl4.Text = "DETALLE DE LA PROYECCIÓN";
            // 
            // layoutControl5
            // 
            layoutControl5.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl5.Appearance.Control.Options.UseFont = true;
            layoutControl5.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl5.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl5.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl5.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl5.Controls.Add(gridControl);
            layoutControl5.Controls.Add(lblNotaDetalle);
            layoutControl5.Controls.Add(buscarDetalle);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(2, 23);
            layoutControl5.Margin = new System.Windows.Forms.Padding(0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new System.Drawing.Size(1252, 223);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // gridControl
            // 
            gridControl.Location = new System.Drawing.Point(2, 42);
            gridControl.MainView = gridView;
            gridControl.MinimumSize = new System.Drawing.Size(32, 32);
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { btnEliminarDetalle });
            gridControl.Size = new System.Drawing.Size(1248, 194);
            gridControl.TabIndex = 4;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            gridView.Appearance.FooterPanel.Options.UseFont = true;
            gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.ColumnPanelRowHeight = 36;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDetalleIdentificacion, colDetalleNombre, colDetalleColocacion, colDetalleMonto, colDetalleDeduccion, colDetalleTotal, colDetalleEliminar });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            gridView.OptionsFind.AllowFindPanel = true;
            gridView.OptionsFind.AlwaysVisible = false;
            gridView.OptionsFind.FindFilterColumns = "Identificacion;ClienteNombre;ColocacionTipo";
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.RowHeight = 36;
            gridView.ViewCaption = "TOTALES DEL PIE: FILAS FILTRADAS";
            gridView.CustomDrawEmptyForeground += gridView_CustomDrawEmptyForeground;
            gridView.CustomColumnDisplayText += Vista_CustomColumnDisplayText;
            // 
            // colDetalleIdentificacion
            // 
            colDetalleIdentificacion.Caption = "IDENTIFICACIÓN";
            colDetalleIdentificacion.FieldName = "Identificacion";
            colDetalleIdentificacion.MinWidth = 160;
            colDetalleIdentificacion.Name = "colDetalleIdentificacion";
            colDetalleIdentificacion.OptionsColumn.AllowEdit = false;
            colDetalleIdentificacion.Visible = true;
            colDetalleIdentificacion.VisibleIndex = 0;
            colDetalleIdentificacion.Width = 180;
            // 
            // colDetalleNombre
            // 
            colDetalleNombre.Caption = "NOMBRE";
            colDetalleNombre.FieldName = "ClienteNombre";
            colDetalleNombre.MinWidth = 240;
            colDetalleNombre.Name = "colDetalleNombre";
            colDetalleNombre.OptionsColumn.AllowEdit = false;
            colDetalleNombre.Visible = true;
            colDetalleNombre.VisibleIndex = 1;
            colDetalleNombre.Width = 350;
            // 
            // colDetalleColocacion
            // 
            colDetalleColocacion.Caption = "TIPO DE COLOCACIÓN";
            colDetalleColocacion.FieldName = "ColocacionTipo";
            colDetalleColocacion.MinWidth = 175;
            colDetalleColocacion.Name = "colDetalleColocacion";
            colDetalleColocacion.OptionsColumn.AllowEdit = false;
            colDetalleColocacion.Visible = true;
            colDetalleColocacion.VisibleIndex = 2;
            colDetalleColocacion.Width = 195;
            // 
            // colDetalleMonto
            // 
            colDetalleMonto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colDetalleMonto.Caption = "IMPORTE";
            colDetalleMonto.DisplayFormat.FormatString = "C2";
            colDetalleMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDetalleMonto.FieldName = "Monto";
            colDetalleMonto.MinWidth = 130;
            colDetalleMonto.Name = "colDetalleMonto";
            colDetalleMonto.OptionsColumn.AllowEdit = false;
            colDetalleMonto.Visible = true;
            colDetalleMonto.VisibleIndex = 3;
            colDetalleMonto.Width = 145;
            // 
            // colDetalleDeduccion
            // 
            colDetalleDeduccion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colDetalleDeduccion.Caption = "DEDUCCIÓN";
            colDetalleDeduccion.DisplayFormat.FormatString = "C2";
            colDetalleDeduccion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDetalleDeduccion.FieldName = "DeduccionMonto";
            colDetalleDeduccion.MinWidth = 130;
            colDetalleDeduccion.Name = "colDetalleDeduccion";
            colDetalleDeduccion.OptionsColumn.AllowEdit = false;
            colDetalleDeduccion.Visible = true;
            colDetalleDeduccion.VisibleIndex = 4;
            colDetalleDeduccion.Width = 145;
            // 
            // colDetalleTotal
            // 
            colDetalleTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colDetalleTotal.Caption = "TOTAL";
            colDetalleTotal.DisplayFormat.FormatString = "c2";
            colDetalleTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDetalleTotal.FieldName = "Total";
            colDetalleTotal.MinWidth = 130;
            colDetalleTotal.Name = "colDetalleTotal";
            colDetalleTotal.OptionsColumn.AllowEdit = false;
            colDetalleTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}") });
            colDetalleTotal.Visible = true;
            colDetalleTotal.VisibleIndex = 5;
            colDetalleTotal.Width = 145;
            // 
            // colDetalleEliminar
            // 
            colDetalleEliminar.Caption = "ELIMINAR";
            colDetalleEliminar.ColumnEdit = btnEliminarDetalle;
            colDetalleEliminar.MaxWidth = 90;
            colDetalleEliminar.MinWidth = 90;
            colDetalleEliminar.Name = "colDetalleEliminar";
            colDetalleEliminar.OptionsColumn.FixedWidth = true;
            colDetalleEliminar.Visible = true;
            colDetalleEliminar.VisibleIndex = 6;
            colDetalleEliminar.Width = 90;
            // 
            // btnEliminarDetalle
            // 
            btnEliminarDetalle.AutoHeight = false;
            editorButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions1.Image");
            btnEliminarDetalle.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "ELIMINAR ESTE REGISTRO", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btnEliminarDetalle.Name = "btnEliminarDetalle";
            btnEliminarDetalle.TextEditStyle = TextEditStyles.HideTextEditor;
            btnEliminarDetalle.Click += btnEliminarDetalle_Click;
            // 
            // lblNotaDetalle
            // 
            lblNotaDetalle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblNotaDetalle.Appearance.Options.UseFont = true;
            lblNotaDetalle.Location = new System.Drawing.Point(2, 2);
            lblNotaDetalle.Name = "lblNotaDetalle";
            lblNotaDetalle.Size = new System.Drawing.Size(1248, 21);
            lblNotaDetalle.StyleController = layoutControl5;
            lblNotaDetalle.TabIndex = 6;
            lblNotaDetalle.Text = "TOTALES SEGÚN EL FILTRO APLICADO";
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { itemNotaDetalle, itemBuscarDetalle, layoutControlItem20 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(1252, 223);
            layoutControlGroup4.TextVisible = false;
            // 
            // itemNotaDetalle
            // 
            itemNotaDetalle.Control = lblNotaDetalle;
            itemNotaDetalle.Location = new System.Drawing.Point(0, 0);
            itemNotaDetalle.MaxSize = new System.Drawing.Size(0, 40);
            itemNotaDetalle.MinSize = new System.Drawing.Size(300, 40);
            itemNotaDetalle.Name = "itemNotaDetalle";
            itemNotaDetalle.Size = new System.Drawing.Size(700, 40);
            itemNotaDetalle.SizeConstraintsType = SizeConstraintsType.Custom;
            itemNotaDetalle.TextVisible = false;
            // 
            // buscarDetalle
            // 
            buscarDetalle.Client = gridControl;
            buscarDetalle.Location = new System.Drawing.Point(704, 4);
            buscarDetalle.Name = "buscarDetalle";
            buscarDetalle.Properties.NullValuePrompt = "BUSCAR CLIENTE, DOCUMENTO O TIPO DE COLOCACIÓN...";
            buscarDetalle.Properties.ShowClearButton = true;
            buscarDetalle.Size = new System.Drawing.Size(544, 32);
            buscarDetalle.StyleController = layoutControl5;
            buscarDetalle.TabIndex = 0;
            buscarDetalle.CausesValidation = false;
            // 
            // itemBuscarDetalle
            // 
            itemBuscarDetalle.Control = buscarDetalle;
            itemBuscarDetalle.Location = new System.Drawing.Point(700, 0);
            itemBuscarDetalle.MaxSize = new System.Drawing.Size(0, 40);
            itemBuscarDetalle.MinSize = new System.Drawing.Size(280, 40);
            itemBuscarDetalle.Name = "itemBuscarDetalle";
            itemBuscarDetalle.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemBuscarDetalle.Size = new System.Drawing.Size(552, 40);
            itemBuscarDetalle.SizeConstraintsType = SizeConstraintsType.Custom;
            itemBuscarDetalle.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = gridControl;
            layoutControlItem20.Location = new System.Drawing.Point(0, 40);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(1252, 198);
            layoutControlItem20.TextVisible = false;
            // 
            // btnRegistrar
            // 
            btnRegistrar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnRegistrar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            btnRegistrar.Appearance.Options.UseBackColor = true;
            btnRegistrar.Appearance.Options.UseFont = true;
            btnRegistrar.CausesValidation = false;
            btnRegistrar.Enabled = false;
            btnRegistrar.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            btnRegistrar.ImageOptions.SvgImage = Properties.Resources.actions_add;
            btnRegistrar.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            btnRegistrar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnRegistrar.Location = new System.Drawing.Point(372, 168);
            btnRegistrar.Name = "btnRegistrar";
            btnRegistrar.AllowFocus = true;
            btnRegistrar.Size = new System.Drawing.Size(240, 40);
            btnRegistrar.StyleController = layoutControl4;
            btnRegistrar.TabIndex = 7;
            btnRegistrar.Text = "&REGISTRAR";
            btnRegistrar.Click += btnRegistrar_Click;
            // 
            // sleGestor
            // 
            sleGestor.Location = new System.Drawing.Point(317, 80);
            sleGestor.Name = "sleGestor";
            sleGestor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            sleGestor.Properties.DisplayMember = "Value";
            sleGestor.Properties.NullText = "SELECCIONE UN GESTOR";
            sleGestor.Properties.PopupView = gridView1;
            sleGestor.Properties.ReadOnly = true;
            sleGestor.Properties.ValueMember = "Id";
            sleGestor.Size = new System.Drawing.Size(295, 24);
            sleGestor.StyleController = layoutControl4;
            sleGestor.TabIndex = 4;
            sleGestor.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colGestorId, colGestorNombre, colGestorCargo });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.ColumnPanelRowHeight = 32;
            gridView1.RowHeight = 30;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CustomColumnDisplayText += Vista_CustomColumnDisplayText;
            // 
            // colGestorId
            // 
            colGestorId.Caption = "ID";
            colGestorId.FieldName = "Id";
            colGestorId.Name = "colGestorId";
            // 
            // colGestorNombre
            // 
            colGestorNombre.Caption = "NOMBRE";
            colGestorNombre.FieldName = "Value";
            colGestorNombre.Name = "colGestorNombre";
            colGestorNombre.MinWidth = 180;
            colGestorNombre.Visible = true;
            colGestorNombre.VisibleIndex = 0;
            // 
            // colGestorCargo
            // 
            colGestorCargo.Caption = "CARGO";
            colGestorCargo.FieldName = "RoleId";
            colGestorCargo.Name = "colGestorCargo";
            // 
            // slePromotor
            // 
            slePromotor.Location = new System.Drawing.Point(10, 80);
            slePromotor.Name = "slePromotor";
            slePromotor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            slePromotor.Properties.DisplayMember = "Value";
            slePromotor.Properties.NullText = "SELECCIONE UN PROMOTOR";
            slePromotor.Properties.PopupView = searchLookUpEdit1View;
            slePromotor.Properties.ReadOnly = true;
            slePromotor.Properties.ValueMember = "Id";
            slePromotor.Size = new System.Drawing.Size(295, 24);
            slePromotor.StyleController = layoutControl4;
            slePromotor.TabIndex = 3;
            slePromotor.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colPromotorId, colPromotorNombre, colPromotorCargo });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.ColumnPanelRowHeight = 32;
            searchLookUpEdit1View.RowHeight = 30;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.CustomColumnDisplayText += Vista_CustomColumnDisplayText;
            // 
            // colPromotorId
            // 
            colPromotorId.Caption = "ID";
            colPromotorId.FieldName = "Id";
            colPromotorId.Name = "colPromotorId";
            // 
            // colPromotorNombre
            // 
            colPromotorNombre.Caption = "NOMBRE";
            colPromotorNombre.FieldName = "Value";
            colPromotorNombre.Name = "colPromotorNombre";
            colPromotorNombre.MinWidth = 180;
            colPromotorNombre.Visible = true;
            colPromotorNombre.VisibleIndex = 0;
            // 
            // colPromotorCargo
            // 
            colPromotorCargo.Caption = "CARGO";
            colPromotorCargo.FieldName = "RoleId";
            colPromotorCargo.Name = "colPromotorCargo";
            // 
            // cbxPlazo
            // 
            cbxPlazo.Location = new System.Drawing.Point(471, 28);
            cbxPlazo.Name = "cbxPlazo";
            cbxPlazo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbxPlazo.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
            cbxPlazo.Properties.ReadOnly = true;
            cbxPlazo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxPlazo.Size = new System.Drawing.Size(141, 24);
            cbxPlazo.StyleController = layoutControl4;
            cbxPlazo.TabIndex = 2;
            cbxPlazo.TabStop = false;
            // 
            // txtImporte
            // 
            txtImporte.Location = new System.Drawing.Point(10, 28);
            txtImporte.Name = "txtImporte";
            txtImporte.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtImporte.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtImporte.Properties.MaskSettings.Set("mask", "c2");
            txtImporte.Properties.NullValuePrompt = "C$0";
            txtImporte.Properties.ReadOnly = true;
            txtImporte.Properties.UseMaskAsDisplayFormat = true;
            txtImporte.Size = new System.Drawing.Size(193, 24);
            txtImporte.StyleController = layoutControl4;
            txtImporte.TabIndex = 0;
            // 
            // cbxFrecuencia
            // 
            cbxFrecuencia.Location = new System.Drawing.Point(215, 28);
            cbxFrecuencia.Name = "cbxFrecuencia";
            cbxFrecuencia.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbxFrecuencia.Properties.ReadOnly = true;
            cbxFrecuencia.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxFrecuencia.Properties.CustomItemDisplayText += Catalogo_CustomItemDisplayText;
            cbxFrecuencia.Size = new System.Drawing.Size(244, 24);
            cbxFrecuencia.StyleController = layoutControl4;
            cbxFrecuencia.TabIndex = 1;
            cbxFrecuencia.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // txtDeduccion
            // 
            txtDeduccion.Location = new System.Drawing.Point(317, 132);
            txtDeduccion.Name = "txtDeduccion";
            txtDeduccion.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtDeduccion.Properties.MaskSettings.Set("mask", "c2");
            txtDeduccion.Properties.NullValuePrompt = "C$0";
            txtDeduccion.Properties.ReadOnly = true;
            txtDeduccion.Properties.UseMaskAsDisplayFormat = true;
            txtDeduccion.Size = new System.Drawing.Size(295, 24);
            txtDeduccion.StyleController = layoutControl4;
            txtDeduccion.TabIndex = 6;
            txtDeduccion.TabStop = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem15, layoutControlItem16, layoutControlItem17, layoutControlItem18, layoutControlItem19, layoutControlItem28, layoutControlDeduccion, layoutControlItem22, espacioRegistrar });
            layoutControlGroup3.Name = "Root";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup3.Size = new System.Drawing.Size(622, 259);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = txtImporte;
            layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem15.Size = new System.Drawing.Size(205, 52);
            layoutControlItem15.Text = "IMPORTE *";
            layoutControlItem15.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = cbxFrecuencia;
            layoutControlItem16.Location = new System.Drawing.Point(205, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem16.Size = new System.Drawing.Size(256, 52);
            layoutControlItem16.Text = "FRECUENCIA DE PAGO *";
            layoutControlItem16.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = cbxPlazo;
            layoutControlItem17.Location = new System.Drawing.Point(461, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem17.Size = new System.Drawing.Size(153, 52);
            layoutControlItem17.Text = "PLAZO (MESES) *";
            layoutControlItem17.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = slePromotor;
            layoutControlItem18.Location = new System.Drawing.Point(0, 52);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem18.Size = new System.Drawing.Size(307, 52);
            layoutControlItem18.Text = "PROMOTOR DE CRÉDITO *";
            layoutControlItem18.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = sleGestor;
            layoutControlItem19.Location = new System.Drawing.Point(307, 52);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem19.Size = new System.Drawing.Size(307, 52);
            layoutControlItem19.Text = "GESTOR DE CRÉDITO *";
            layoutControlItem19.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.Control = btnRegistrar;
            layoutControlItem28.Location = new System.Drawing.Point(362, 156);
            layoutControlItem28.MaxSize = new System.Drawing.Size(0, 52);
            layoutControlItem28.MinSize = new System.Drawing.Size(160, 52);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 8, 4);
            layoutControlItem28.Size = new System.Drawing.Size(252, 95);
            layoutControlItem28.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem28.TextVisible = false;
            // 
            // layoutControlDeduccion
            // 
            layoutControlDeduccion.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlDeduccion.Control = txtDeduccion;
            layoutControlDeduccion.Location = new System.Drawing.Point(307, 104);
            layoutControlDeduccion.Name = "layoutControlDeduccion";
            layoutControlDeduccion.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlDeduccion.Size = new System.Drawing.Size(307, 52);
            layoutControlDeduccion.Text = "SALDO A DEDUCIR";
            layoutControlDeduccion.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlDeduccion.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlDeduccion.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = sleTipoCredito;
            layoutControlItem22.Location = new System.Drawing.Point(0, 104);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem22.Size = new System.Drawing.Size(307, 52);
            layoutControlItem22.Text = "TIPO DE CRÉDITO *";
            layoutControlItem22.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem22.TextToControlDistance = 5;
            // 
            // espacioRegistrar
            // 
            espacioRegistrar.Location = new System.Drawing.Point(0, 156);
            espacioRegistrar.Name = "espacioRegistrar";
            espacioRegistrar.Size = new System.Drawing.Size(362, 95);
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(layoutControl4);
            groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl3.Location = new System.Drawing.Point(642, 196);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(626, 284);
            groupControl3.TabIndex = 2;
            groupControl3.Text = "CONDICIONES DEL CRÉDITO";
            // 
            // layoutControl4
            // 
            layoutControl4.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl4.Appearance.Control.Options.UseFont = true;
            layoutControl4.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl4.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl4.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl4.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl4.Controls.Add(sleTipoCredito);
            layoutControl4.Controls.Add(btnRegistrar);
            layoutControl4.Controls.Add(sleGestor);
            layoutControl4.Controls.Add(slePromotor);
            layoutControl4.Controls.Add(cbxPlazo);
            layoutControl4.Controls.Add(txtImporte);
            layoutControl4.Controls.Add(cbxFrecuencia);
            layoutControl4.Controls.Add(txtDeduccion);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 23);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-739, 206, 650, 400);
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(622, 259);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // sleTipoCredito
            // 
            sleTipoCredito.Location = new System.Drawing.Point(10, 132);
            sleTipoCredito.Name = "sleTipoCredito";
            sleTipoCredito.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            sleTipoCredito.Properties.DisplayMember = "Name";
            sleTipoCredito.Properties.NullText = "SELECCIONE UN TIPO DE CRÉDITO";
            sleTipoCredito.Properties.PopupView = gridView2;
            sleTipoCredito.Properties.ReadOnly = true;
            sleTipoCredito.Properties.ValueMember = "Id";
            sleTipoCredito.Size = new System.Drawing.Size(295, 24);
            sleTipoCredito.StyleController = layoutControl4;
            sleTipoCredito.TabIndex = 5;
            sleTipoCredito.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new GridColumn[] { colTipoCreditoNombre, colTipoCreditoDescripcion });
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ColumnAutoWidth = true;
            gridView2.ColumnPanelRowHeight = 32;
            gridView2.RowHeight = 30;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.CustomColumnDisplayText += Vista_CustomColumnDisplayText;
            // 
            // colTipoCreditoNombre
            // 
            colTipoCreditoNombre.Caption = "TIPO DE CRÉDITO";
            colTipoCreditoNombre.FieldName = "Name";
            colTipoCreditoNombre.Name = "colTipoCreditoNombre";
            colTipoCreditoNombre.MinWidth = 100;
            colTipoCreditoNombre.Visible = true;
            colTipoCreditoNombre.VisibleIndex = 0;
            // 
            // colTipoCreditoDescripcion
            // 
            colTipoCreditoDescripcion.Caption = "DESCRIPCIÓN";
            colTipoCreditoDescripcion.FieldName = "Description";
            colTipoCreditoDescripcion.Name = "colTipoCreditoDescripcion";
            colTipoCreditoDescripcion.MinWidth = 180;
            colTipoCreditoDescripcion.Visible = true;
            colTipoCreditoDescripcion.VisibleIndex = 1;
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(layoutControl3);
            groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl2.Location = new System.Drawing.Point(12, 196);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(626, 284);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "DATOS DEL CLIENTE";
            // 
            // layoutControl3
            // 
            layoutControl3.Appearance.Control.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl3.Appearance.Control.Options.UseFont = true;
            layoutControl3.Appearance.ControlDisabled.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl3.Appearance.ControlDisabled.Options.UseFont = true;
            layoutControl3.Appearance.ControlReadOnly.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            layoutControl3.Appearance.ControlReadOnly.Options.UseFont = true;
            layoutControl3.Controls.Add(cbxEstadoCivil);
            layoutControl3.Controls.Add(cbxGenero);
            layoutControl3.Controls.Add(txtSegundoApellido);
            layoutControl3.Controls.Add(txtPrimerApellido);
            layoutControl3.Controls.Add(txtSegundoNombre);
            layoutControl3.Controls.Add(txtPrimerNombre);
            layoutControl3.Controls.Add(txtNumeroDocumento);
            layoutControl3.Controls.Add(cbxTipoDocumento);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 23);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(622, 259);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // cbxEstadoCivil
            // 
            cbxEstadoCivil.Location = new System.Drawing.Point(317, 184);
            cbxEstadoCivil.Name = "cbxEstadoCivil";
            cbxEstadoCivil.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbxEstadoCivil.Properties.ReadOnly = true;
            cbxEstadoCivil.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxEstadoCivil.Properties.CustomItemDisplayText += Catalogo_CustomItemDisplayText;
            cbxEstadoCivil.Size = new System.Drawing.Size(295, 24);
            cbxEstadoCivil.StyleController = layoutControl3;
            cbxEstadoCivil.TabIndex = 7;
            cbxEstadoCivil.TabStop = false;
            cbxEstadoCivil.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // cbxGenero
            // 
            cbxGenero.Location = new System.Drawing.Point(10, 184);
            cbxGenero.Name = "cbxGenero";
            cbxGenero.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbxGenero.Properties.ReadOnly = true;
            cbxGenero.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxGenero.Properties.CustomItemDisplayText += Catalogo_CustomItemDisplayText;
            cbxGenero.Size = new System.Drawing.Size(295, 24);
            cbxGenero.StyleController = layoutControl3;
            cbxGenero.TabIndex = 6;
            cbxGenero.TabStop = false;
            cbxGenero.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // txtSegundoApellido
            // 
            txtSegundoApellido.Location = new System.Drawing.Point(317, 132);
            txtSegundoApellido.Name = "txtSegundoApellido";
            editorButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions2.Image");
            txtSegundoApellido.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtSegundoApellido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSegundoApellido.Properties.ReadOnly = true;
            txtSegundoApellido.Size = new System.Drawing.Size(295, 24);
            txtSegundoApellido.StyleController = layoutControl3;
            txtSegundoApellido.TabIndex = 5;
            txtSegundoApellido.TabStop = false;
            // 
            // txtPrimerApellido
            // 
            txtPrimerApellido.Location = new System.Drawing.Point(10, 132);
            txtPrimerApellido.Name = "txtPrimerApellido";
            editorButtonImageOptions3.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions3.Image");
            txtPrimerApellido.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtPrimerApellido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPrimerApellido.Properties.ReadOnly = true;
            txtPrimerApellido.Size = new System.Drawing.Size(295, 24);
            txtPrimerApellido.StyleController = layoutControl3;
            txtPrimerApellido.TabIndex = 4;
            txtPrimerApellido.TabStop = false;
            // 
            // txtSegundoNombre
            // 
            txtSegundoNombre.Location = new System.Drawing.Point(317, 80);
            txtSegundoNombre.Name = "txtSegundoNombre";
            editorButtonImageOptions4.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions4.Image");
            txtSegundoNombre.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtSegundoNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSegundoNombre.Properties.ReadOnly = true;
            txtSegundoNombre.Size = new System.Drawing.Size(295, 24);
            txtSegundoNombre.StyleController = layoutControl3;
            txtSegundoNombre.TabIndex = 3;
            txtSegundoNombre.TabStop = false;
            // 
            // txtPrimerNombre
            // 
            txtPrimerNombre.Location = new System.Drawing.Point(10, 80);
            txtPrimerNombre.Name = "txtPrimerNombre";
            editorButtonImageOptions5.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions5.Image");
            txtPrimerNombre.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtPrimerNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPrimerNombre.Properties.ReadOnly = true;
            txtPrimerNombre.Size = new System.Drawing.Size(295, 24);
            txtPrimerNombre.StyleController = layoutControl3;
            txtPrimerNombre.TabIndex = 2;
            txtPrimerNombre.TabStop = false;
            // 
            // txtNumeroDocumento
            // 
            txtNumeroDocumento.Location = new System.Drawing.Point(317, 28);
            txtNumeroDocumento.Name = "txtNumeroDocumento";
            txtNumeroDocumento.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            txtNumeroDocumento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNumeroDocumento.Size = new System.Drawing.Size(295, 24);
            txtNumeroDocumento.StyleController = layoutControl3;
            txtNumeroDocumento.TabIndex = 1;
            txtNumeroDocumento.EditValueChanged += txtNumeroDocumento_EditValueChanged;
            // 
            // cbxTipoDocumento
            // 
            cbxTipoDocumento.Location = new System.Drawing.Point(10, 28);
            cbxTipoDocumento.Name = "cbxTipoDocumento";
            cbxTipoDocumento.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbxTipoDocumento.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbxTipoDocumento.Properties.CustomItemDisplayText += Catalogo_CustomItemDisplayText;
            cbxTipoDocumento.Size = new System.Drawing.Size(295, 24);
            cbxTipoDocumento.StyleController = layoutControl3;
            cbxTipoDocumento.TabIndex = 0;
            cbxTipoDocumento.CustomDisplayText += Editor_CustomDisplayText;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem11, layoutControlItem12, layoutControlItem13 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup2.Size = new System.Drawing.Size(622, 259);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = cbxTipoDocumento;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem6.Size = new System.Drawing.Size(307, 52);
            layoutControlItem6.Text = "TIPO DE DOCUMENTO *";
            layoutControlItem6.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtNumeroDocumento;
            layoutControlItem7.Location = new System.Drawing.Point(307, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem7.Size = new System.Drawing.Size(307, 52);
            layoutControlItem7.Text = "NÚMERO DE DOCUMENTO *";
            layoutControlItem7.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtPrimerNombre;
            layoutControlItem8.Location = new System.Drawing.Point(0, 52);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem8.Size = new System.Drawing.Size(307, 52);
            layoutControlItem8.Text = "PRIMER NOMBRE *";
            layoutControlItem8.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtSegundoNombre;
            layoutControlItem9.Location = new System.Drawing.Point(307, 52);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem9.Size = new System.Drawing.Size(307, 52);
            layoutControlItem9.Text = "SEGUNDO NOMBRE";
            layoutControlItem9.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtPrimerApellido;
            layoutControlItem10.Location = new System.Drawing.Point(0, 104);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem10.Size = new System.Drawing.Size(307, 52);
            layoutControlItem10.Text = "PRIMER APELLIDO *";
            layoutControlItem10.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = txtSegundoApellido;
            layoutControlItem11.Location = new System.Drawing.Point(307, 104);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem11.Size = new System.Drawing.Size(307, 52);
            layoutControlItem11.Text = "SEGUNDO APELLIDO";
            layoutControlItem11.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = cbxGenero;
            layoutControlItem12.Location = new System.Drawing.Point(0, 156);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem12.Size = new System.Drawing.Size(307, 95);
            layoutControlItem12.Text = "GÉNERO *";
            layoutControlItem12.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = cbxEstadoCivil;
            layoutControlItem13.Location = new System.Drawing.Point(307, 156);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 4, 4);
            layoutControlItem13.Size = new System.Drawing.Size(307, 95);
            layoutControlItem13.Text = "ESTADO CIVIL *";
            layoutControlItem13.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem13.TextToControlDistance = 5;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            groupControl1.Location = new System.Drawing.Point(12, 92);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1256, 100);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "DATOS DE LA PROYECCIÓN";
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { itemTitulo, itemDescripcion, layoutControlItem1, layoutControlItem5, layoutControlItem14, paginasDetalle });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1280, 760);
            Root.TextVisible = false;
            // 
            // paginasDetalle
            // 
            paginasDetalle.Location = new System.Drawing.Point(0, 472);
            paginasDetalle.Name = "paginasDetalle";
            paginasDetalle.SelectedTabPage = paginaCreditos;
            paginasDetalle.Size = new System.Drawing.Size(1260, 268);
            paginasDetalle.TabPages.AddRange(new BaseLayoutItem[] { paginaCreditos, paginaResumen });
            paginasDetalle.AppearanceTabPage.Header.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            paginasDetalle.AppearanceTabPage.Header.Options.UseFont = true;
            // 
            // paginaCreditos
            // 
            paginaCreditos.Items.AddRange(new BaseLayoutItem[] { layoutControlItem21 });
            paginaCreditos.Name = "paginaCreditos";
            paginaCreditos.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            paginaCreditos.Text = "CRÉDITOS REGISTRADOS";
            // 
            // paginaResumen
            // 
            paginaResumen.Items.AddRange(new BaseLayoutItem[] { layoutControlItem23 });
            paginaResumen.Name = "paginaResumen";
            paginaResumen.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            paginaResumen.Text = "RESUMEN POR TIPO DE COLOCACIÓN";
            // 
            // itemTitulo
            // 
            itemTitulo.Control = lblTitulo;
            itemTitulo.Location = new System.Drawing.Point(0, 0);
            itemTitulo.MaxSize = new System.Drawing.Size(0, 46);
            itemTitulo.MinSize = new System.Drawing.Size(500, 40);
            itemTitulo.Name = "itemTitulo";
            itemTitulo.Size = new System.Drawing.Size(1260, 40);
            itemTitulo.SizeConstraintsType = SizeConstraintsType.Custom;
            itemTitulo.TextVisible = false;
            // 
            // itemDescripcion
            // 
            itemDescripcion.Control = lblDescripcion;
            itemDescripcion.Location = new System.Drawing.Point(0, 40);
            itemDescripcion.MaxSize = new System.Drawing.Size(0, 40);
            itemDescripcion.MinSize = new System.Drawing.Size(500, 40);
            itemDescripcion.Name = "itemDescripcion";
            itemDescripcion.Size = new System.Drawing.Size(1260, 40);
            itemDescripcion.SizeConstraintsType = SizeConstraintsType.Custom;
            itemDescripcion.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 80);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 104);
            layoutControlItem1.MinSize = new System.Drawing.Size(900, 104);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1260, 104);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = groupControl2;
            layoutControlItem5.Location = new System.Drawing.Point(0, 184);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 288);
            layoutControlItem5.MinSize = new System.Drawing.Size(520, 288);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(630, 288);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = groupControl3;
            layoutControlItem14.Location = new System.Drawing.Point(630, 184);
            layoutControlItem14.MaxSize = new System.Drawing.Size(0, 288);
            layoutControlItem14.MinSize = new System.Drawing.Size(520, 288);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(630, 288);
            layoutControlItem14.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = groupControl4;
            layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            layoutControlItem21.MinSize = new System.Drawing.Size(900, 208);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(1232, 236);
            layoutControlItem21.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = groupControl5;
            layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            layoutControlItem23.MaxSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.MinSize = new System.Drawing.Size(900, 208);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(1232, 236);
            layoutControlItem23.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem23.TextVisible = false;
            // 
            // ProyeccionesNuevo
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1280, 760);
            Controls.Add(layoutControl1);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Segoe UI", 9.5F);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ProyeccionesNuevo";
            Opacity = 1D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "NUEVA PROYECCIÓN";
            Shown += ProyeccionesNuevo_Shown;
            ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtEmpleado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFechaProyeccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl6).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl7).EndInit();
            groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl8).EndInit();
            layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sideBySideBarSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ccTotales).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl7).EndInit();
            layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)doughnutSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ccCantidad).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemResumen).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnEliminarDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemNotaDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sleTipoCredito.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleGestor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)slePromotor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxPlazo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxFrecuencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeduccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDeduccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)espacioRegistrar).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbxEstadoCivil.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxGenero.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSegundoApellido.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerApellido.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSegundoNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNumeroDocumento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxTipoDocumento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)paginasDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)paginaCreditos).EndInit();
            ((System.ComponentModel.ISupportInitialize)paginaResumen).EndInit();
            ((System.ComponentModel.ISupportInitialize)buscarDetalle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemBuscarDetalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescripcion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ResumeLayout(false);
        }
    }
}
