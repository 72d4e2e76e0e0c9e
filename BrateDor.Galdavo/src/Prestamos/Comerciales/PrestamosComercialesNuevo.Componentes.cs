using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Compartido;
using BrateDor.Galdavo.Prestamos.Comerciales;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Prestamos.Comerciales;

public partial class PrestamosComercialesNuevo : FadeInForm
{
    /// <summary>
    /// Inicializa los componentes de la interfaz.
    /// </summary>
    public PrestamosComercialesNuevo()
    {
        InitializeComponent();
        // This must run after InitializeComponent, because that is where the validation provider
        // is created. Passing null removes any rule from the interest rate box, so it never blocks
        // validation.
        validaciones.SetValidationRule(txtTasaInteres, null);
    }

    // Older simulation of the same handler; the build takes Calcular from PrestamosComercialesNuevo.cs.
#if SIMULACION_ANTERIOR
    /// <summary>
    /// Runs on every EditValueChanged of the amount and the term boxes, so it fires on each
    /// keystroke in the amount. It only updates the four result boxes.
    /// </summary>
    private void Calcular(object sender, EventArgs e)
    {
        if (txtImporte.Text.Length > 0)
        {
            int numeroCuotas;
            // Removes the currency symbol and thousands separators so that "C$1,500.00" becomes
            // "1500.00" before it is validated and converted.
            var importeRaw = txtImporte.Text.Replace("C$", "").Replace(",", "").Trim();

            // On an invalid amount or term this returns without clearing the result boxes, so they
            // keep the last simulated values.
            if (!_simularPagosService.ValidarMonto(importeRaw) ||
                !_simularPagosService.ValidarPlazo(cbxPlazo.Text)
                )
                return;

            var prestamos = new PrestamoData
            {
                TipoPago = sleTerminoPagos.EditValue.ToInt(),
                TasaInteresAnual = (float)Convert.ToDouble(txtTasaInteres.Text),
                Importe = Convert.ToDecimal(importeRaw),
                Meses = Convert.ToByte(cbxPlazo.Text),


                GastoAdministrativo = decimal.Parse(txtGastoAdministrativo.Text.Replace("%", "").Trim()),
                BaseCalculo = BaseCalculoAmortizacion.AnioComercialDe360
            };
            SimulacionPreliminar resultado;
            // Only payment type 1 (quincenal) and 2 (mensual) are simulated. Any other value
            // leaves the result boxes unchanged.
            switch (prestamos.TipoPago)
            {
                case 1:
                    // For quincenal, the number of installments is derived from the term in months
                    // before the table is simulated.
                    numeroCuotas = _simularPagosService.ObtenerNumeroCuotasQuincenal(Convert.ToUInt16(cbxPlazo.Text));
                    resultado = _simularPagosService.SimularTabla(prestamos, numeroCuotas, TipoPago.Quincenal);
                    txtCuota.EditValue = resultado.MontoCuota;
                    txtNCuotas.EditValue = resultado.NumeroCuotas;
                    txtInteresGenerado.EditValue = resultado.  TotalIntereses;
                    txtTotalAPagar.EditValue = resultado.MontoTotal;
                    break;
                case 2:
                    prestamos.Meses = Convert.ToByte(cbxPlazo.Text);
                    // For mensual, zero is passed as the installment count and the service works
                    // from Meses.
                    resultado = _simularPagosService.SimularTabla(prestamos,  0, TipoPago.Mensual);
                    txtCuota.EditValue = resultado.MontoCuota;
                    txtNCuotas.EditValue = resultado.NumeroCuotas;
                    txtInteresGenerado.EditValue = resultado.TotalIntereses;
                    txtTotalAPagar.EditValue = resultado.MontoTotal;
                    break;
            }
        }
    }
#endif
    /// <summary>
    /// Abre un formulario nuevo de préstamos comerciales con los datos del cliente encontrado
    /// </summary>
    /// <param name="clienteId">ID del cliente</param>
    /// <param name="clienteValue">Nombre del cliente</param>
    /// <param name="clienteCedula">Cédula del cliente</param>
    /// <param name="clienteEstado">Estado del cliente</param>
    /// <param name="ruc">RUC del cliente (opcional)</param>
    /// <param name="ManejarAcciones">Manejador de acciones del formulario (opcional)</param>
    public PrestamosComercialesNuevo(
        int clienteId,
        string clienteValue,
        string clienteCedula,
        string clienteEstado,
        string ruc = "",
        IManejarFormularioPrestamo ManejarAcciones = null)
        : this()
    {
        // When no handler is supplied, a default one is built around this form.
        _manejarAcciones = ManejarAcciones ?? new ManejarFormularioPrestamo(this);

        selectClienteId.EditValue = clienteId;
        txtCedula.Text = clienteCedula;
        txtEstado.Text = clienteEstado;
        txtRuc.Text = ruc;

        // Both promoter and collector start as the current user's advisor id. Their editors are
        // disabled, so staff cannot change them here.
        selectPromotorId.EditValue = Global.UsuarioAsesorId;
        selectGestorId.EditValue = Global.UsuarioAsesorId;
    }

    #region Validaciones del Form
    /// <summary>
    /// Indica si el usuario ha seleccionado explícitamente "SELECCIONAR" en la razón social del cliente.
    /// </summary>
    private bool sseleccionoNAA;
    #endregion

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        paletaGraficos = new PaletaGraficos(components);
        XYDiagram xyDiagram1 = new XYDiagram();
        Series series1 = new Series();
        ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
        ConditionValidationRule conditionValidationRule2 = new ConditionValidationRule();
        ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
        ConditionValidationRule conditionValidationRule4 = new ConditionValidationRule();
        ConditionValidationRule conditionValidationRule5 = new ConditionValidationRule();
        groupControl4 = new GroupControl();
        layoutControl5 = new LayoutControl();
        panel1 = new PanelControl();
        labelControl1 = new LabelControl();
        txtTotalDesembolsos = new TextEdit();
        labelControl17 = new LabelControl();
        pictureEdit2 = new PictureEdit();
        chartControl1 = new ChartControl();
        layoutControlGroup4 = new LayoutControlGroup();
        layoutControlItem28 = new LayoutControlItem();
        layoutControlItem29 = new LayoutControlItem();
        groupControl2 = new GroupControl();
        layoutControl3 = new LayoutControl();
        selectTipoCredito = new SearchLookUpEdit();
        gridView4 = new GridView();
        selectGestorId = new SearchLookUpEdit();
        gridView1 = new GridView();
        sleGestorId = new GridColumn();
        sleGestorValue = new GridColumn();
        selectPromotorId = new SearchLookUpEdit();
        gridView2 = new GridView();
        slePromotorId = new GridColumn();
        slePromotorValue = new GridColumn();
        layoutControlGroup2 = new LayoutControlGroup();
        layoutControlItem31 = new LayoutControlItem();
        layoutControlItem20 = new LayoutControlItem();
        layoutControlItem30 = new LayoutControlItem();
        layoutControl1 = new LayoutControl();
        txtRuc = new TextEdit();
        txtDireccionNegocio = new TextEdit();
        cbxRazonSocial = new ComboBoxEdit();
        txtDomicilioCliente = new TextEdit();
        txtEstado = new TextEdit();
        txtCedula = new TextEdit();
        selectClienteId = new SearchLookUpEdit();
        searchLookUpEdit1View = new GridView();
        colId = new GridColumn();
        colNombre = new GridColumn();
        colCedula = new GridColumn();
        colEstado = new GridColumn();
        Root = new LayoutControlGroup();
        layoutControlItem7 = new LayoutControlItem();
        layoutControlItem1 = new LayoutControlItem();
        layoutControlItem5 = new LayoutControlItem();
        layoutControlItem6 = new LayoutControlItem();
        layoutControlItem2 = new LayoutControlItem();
        layoutControlItem8 = new LayoutControlItem();
        layoutControlItem9 = new LayoutControlItem();
        btnRegistrar = new SimpleButton();
        layoutControl4 = new LayoutControl();
        groupControl1 = new GroupControl();
        groupControl3 = new GroupControl();
        layoutControl2 = new LayoutControl();
        tsTasaPreferencial = new ToggleSwitch();
        txtGastoAdministrativo = new TextEdit();
        dtpFechaVencimiento = new DateEdit();
        dtpFechaDesembolso = new DateEdit();
        txtDescripcion = new MemoEdit();
        dtpFechaPrimerCuota = new DateEdit();
        txtCuota = new TextEdit();
        txtTotalAPagar = new TextEdit();
        txtNCuotas = new TextEdit();
        txtInteresGenerado = new TextEdit();
        cbxPlazo = new ComboBoxEdit();
        txtImporte = new TextEdit();
        txtTasaInteres = new TextEdit();
        sleTerminoPagos = new SearchLookUpEdit();
        gridView3 = new GridView();
        sleTerminoPagosTerm = new GridColumn();
        sleTerminoPagosId = new GridColumn();
        sleTerminoPagosValue = new GridColumn();
        layoutControlGroup1 = new LayoutControlGroup();
        layoutControlItem10 = new LayoutControlItem();
        layoutControlItem11 = new LayoutControlItem();
        layoutControlItem12 = new LayoutControlItem();
        layoutControlItem21 = new LayoutControlItem();
        layoutControlItem19 = new LayoutControlItem();
        layoutControlItem16 = new LayoutControlItem();
        layoutControlItem23 = new LayoutControlItem();
        layoutControlItem13 = new LayoutControlItem();
        layoutControlItem3 = new LayoutControlItem();
        layoutControlItem18 = new LayoutControlItem();
        layoutControlItem17 = new LayoutControlItem();
        layoutControlItem14 = new LayoutControlItem();
        layoutControlItem15 = new LayoutControlItem();
        layoutControlItem27 = new LayoutControlItem();
        emptySpaceItem1 = new EmptySpaceItem();
        layoutControlGroup3 = new LayoutControlGroup();
        layoutControlItem25 = new LayoutControlItem();
        layoutControlItem22 = new LayoutControlItem();
        emptySpaceItem3 = new EmptySpaceItem();
        layoutControlItem24 = new LayoutControlItem();
        layoutControlItem26 = new LayoutControlItem();
        layoutControlItem4 = new LayoutControlItem();
        validaciones = new DXValidationProvider(components);
        ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
        groupControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
        layoutControl5.SuspendLayout();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtTotalDesembolsos.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chartControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
        groupControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
        layoutControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)selectTipoCredito.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)selectGestorId.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)selectPromotorId.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtRuc.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDireccionNegocio.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxRazonSocial.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDomicilioCliente.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)selectClienteId.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
        layoutControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
        groupControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)tsTasaPreferencial.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtGastoAdministrativo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDesembolso.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDesembolso.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDescripcion.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalAPagar.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNCuotas.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtInteresGenerado.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxPlazo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTasaInteres.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleTerminoPagos.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
        SuspendLayout();
        // 
        // groupControl4
        // 
        groupControl4.Anchor = AnchorStyles.None;
        groupControl4.Controls.Add(layoutControl5);
        groupControl4.Location = new Point(682, 189);
        groupControl4.Name = "groupControl4";
        groupControl4.Size = new Size(352, 474);
        groupControl4.TabIndex = 3;
        groupControl4.Text = "INFORME GENERAL DE CLIENTE";
        // 
        // layoutControl5
        // 
        layoutControl5.Controls.Add(panel1);
        layoutControl5.Controls.Add(chartControl1);
        layoutControl5.Dock = DockStyle.Fill;
        layoutControl5.Location = new Point(2, 23);
        layoutControl5.Name = "layoutControl5";
        layoutControl5.Root = layoutControlGroup4;
        layoutControl5.Size = new Size(348, 449);
        layoutControl5.TabIndex = 0;
        layoutControl5.Text = "layoutControl5";
        // 
        // panel1
        // 
        panel1.BorderStyle = BorderStyles.NoBorder;
        panel1.Controls.Add(labelControl1);
        panel1.Controls.Add(txtTotalDesembolsos);
        panel1.Controls.Add(labelControl17);
        panel1.Controls.Add(pictureEdit2);
        panel1.Location = new Point(12, 12);
        panel1.Name = "panel1";
        panel1.Size = new Size(324, 122);
        panel1.TabIndex = 0;
        // 
        // labelControl1
        // 
        labelControl1.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelControl1.Appearance.Options.UseFont = true;
        labelControl1.Location = new Point(118, 45);
        labelControl1.Name = "labelControl1";
        labelControl1.Size = new Size(180, 29);
        labelControl1.TabIndex = 26;
        labelControl1.Text = "DESEMBOLSOS";
        // 
        // txtTotalDesembolsos
        // 
        txtTotalDesembolsos.EditValue = "C$0.00";
        txtTotalDesembolsos.Location = new Point(118, 79);
        txtTotalDesembolsos.Name = "txtTotalDesembolsos";
        txtTotalDesembolsos.Properties.AllowFocused = false;
        txtTotalDesembolsos.Properties.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        txtTotalDesembolsos.Properties.Appearance.Options.UseFont = true;
        txtTotalDesembolsos.Properties.BorderStyle = BorderStyles.NoBorder;
        txtTotalDesembolsos.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtTotalDesembolsos.Properties.MaskSettings.Set("mask", "c2");
        txtTotalDesembolsos.Properties.ReadOnly = true;
        txtTotalDesembolsos.Properties.UseMaskAsDisplayFormat = true;
        txtTotalDesembolsos.Size = new Size(191, 34);
        txtTotalDesembolsos.TabIndex = 25;
        // 
        // labelControl17
        // 
        labelControl17.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelControl17.Appearance.Options.UseFont = true;
        labelControl17.Location = new Point(118, 18);
        labelControl17.Name = "labelControl17";
        labelControl17.Size = new Size(118, 29);
        labelControl17.TabIndex = 24;
        labelControl17.Text = "TOTAL DE";
        // 
        // pictureEdit2
        // 
        pictureEdit2.Anchor = AnchorStyles.None;
        pictureEdit2.EditValue = BrateDor.Galdavo.Properties.Resources.money_in;
        pictureEdit2.Location = new Point(21, 12);
        pictureEdit2.Name = "pictureEdit2";
        pictureEdit2.Properties.AllowAnimationOnValueChanged = DefaultBoolean.True;
        pictureEdit2.Properties.AllowFocused = false;
        pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
        pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
        pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
        pictureEdit2.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        pictureEdit2.Properties.ShowMenu = false;
        pictureEdit2.Properties.SizeMode = PictureSizeMode.Zoom;
        pictureEdit2.Size = new Size(91, 92);
        pictureEdit2.TabIndex = 23;
        // 
        // chartControl1
        // 
        chartControl1.AnimationStartMode = ChartAnimationMode.OnDataChanged;
        xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
        xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
        chartControl1.Diagram = xyDiagram1;
        chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
        chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
        chartControl1.Location = new Point(12, 138);
        chartControl1.Name = "chartControl1";
        chartControl1.LookAndFeel.UseDefaultLookAndFeel = true;
        chartControl1.AppearanceName = "Default";
        series1.Name = "DESEMBOLSOS";
        series1.SeriesID = 0;
        chartControl1.SeriesSerializable = new Series[] { series1 };
        chartControl1.Size = new Size(324, 299);
        chartControl1.TabIndex = 1;
        // 
        // layoutControlGroup4
        // 
        layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
        layoutControlGroup4.GroupBordersVisible = false;
        layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem28, layoutControlItem29 });
        layoutControlGroup4.Name = "layoutControlGroup4";
        layoutControlGroup4.Size = new Size(348, 449);
        layoutControlGroup4.TextVisible = false;
        // 
        // layoutControlItem28
        // 
        layoutControlItem28.Control = panel1;
        layoutControlItem28.Location = new Point(0, 0);
        layoutControlItem28.Name = "layoutControlItem28";
        layoutControlItem28.Size = new Size(328, 126);
        layoutControlItem28.TextLocation = Locations.Top;
        layoutControlItem28.TextVisible = false;
        // 
        // layoutControlItem29
        // 
        layoutControlItem29.Control = chartControl1;
        layoutControlItem29.Location = new Point(0, 126);
        layoutControlItem29.Name = "layoutControlItem29";
        layoutControlItem29.Size = new Size(328, 303);
        layoutControlItem29.TextVisible = false;
        // 
        // groupControl2
        // 
        groupControl2.Anchor = AnchorStyles.None;
        groupControl2.Controls.Add(layoutControl3);
        groupControl2.Location = new Point(682, 12);
        groupControl2.Name = "groupControl2";
        groupControl2.Size = new Size(352, 173);
        groupControl2.TabIndex = 2;
        groupControl2.Text = "INFORMACIÓN DE GESTION DE COBRO";
        // 
        // layoutControl3
        // 
        layoutControl3.Controls.Add(selectTipoCredito);
        layoutControl3.Controls.Add(selectGestorId);
        layoutControl3.Controls.Add(selectPromotorId);
        layoutControl3.Dock = DockStyle.Fill;
        layoutControl3.Location = new Point(2, 23);
        layoutControl3.Name = "layoutControl3";
        layoutControl3.Root = layoutControlGroup2;
        layoutControl3.Size = new Size(348, 148);
        layoutControl3.TabIndex = 0;
        layoutControl3.Text = "layoutControl3";
        // 
        // selectTipoCredito
        // 
        selectTipoCredito.Location = new Point(12, 108);
        selectTipoCredito.Name = "selectTipoCredito";
        selectTipoCredito.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        selectTipoCredito.Properties.NullText = "SELECCIONAR TIPO DE CRÉDITO";
        selectTipoCredito.Properties.PopupView = gridView4;
        selectTipoCredito.Size = new Size(324, 20);
        selectTipoCredito.StyleController = layoutControl3;
        selectTipoCredito.TabIndex = 4;
        // 
        // gridView4
        // 
        gridView4.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView4.Name = "gridView4";
        gridView4.OptionsView.ColumnAutoWidth = true;
        gridView4.ColumnPanelRowHeight = 32;
        gridView4.RowHeight = 30;
        gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView4.OptionsView.ShowGroupPanel = false;
        // 
        // selectGestorId
        // 
        selectGestorId.Enabled = false;
        selectGestorId.Location = new Point(12, 68);
        selectGestorId.Name = "selectGestorId";
        selectGestorId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
        selectGestorId.Properties.NullText = "SELECCIONAR GESTOR";
        selectGestorId.Properties.PopupView = gridView1;
        selectGestorId.Size = new Size(324, 20);
        selectGestorId.StyleController = layoutControl3;
        selectGestorId.TabIndex = 2;
        // 
        // gridView1
        // 
        gridView1.Columns.AddRange(new GridColumn[] { sleGestorId, sleGestorValue });
        gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView1.Name = "gridView1";
        gridView1.OptionsView.ColumnAutoWidth = true;
        gridView1.ColumnPanelRowHeight = 32;
        gridView1.RowHeight = 30;
        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // sleGestorId
        // 
        sleGestorId.Caption = "ID";
        sleGestorId.FieldName = "Id";
        sleGestorId.Name = "sleGestorId";
        // 
        // sleGestorValue
        // 
        sleGestorValue.Caption = "NOMBRE";
        sleGestorValue.FieldName = "Value";
        sleGestorValue.Name = "sleGestorValue";
        sleGestorValue.MinWidth = 180;
        sleGestorValue.Visible = true;
        sleGestorValue.VisibleIndex = 0;
        // 
        // selectPromotorId
        // 
        selectPromotorId.Enabled = false;
        selectPromotorId.Location = new Point(12, 28);
        selectPromotorId.Name = "selectPromotorId";
        selectPromotorId.Properties.AllowFocused = false;
        selectPromotorId.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        selectPromotorId.Properties.Appearance.Options.UseFont = true;
        selectPromotorId.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        selectPromotorId.Properties.AppearanceDropDown.Options.UseFont = true;
        selectPromotorId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        selectPromotorId.Properties.NullText = "SELECCIONAR PROMOTOR";
        selectPromotorId.Properties.PopupSizeable = false;
        selectPromotorId.Properties.PopupView = gridView2;
        selectPromotorId.Size = new Size(324, 20);
        selectPromotorId.StyleController = layoutControl3;
        selectPromotorId.TabIndex = 0;
        // 
        // gridView2
        // 
        gridView2.Columns.AddRange(new GridColumn[] { slePromotorId, slePromotorValue });
        gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView2.Name = "gridView2";
        gridView2.OptionsView.ColumnAutoWidth = true;
        gridView2.ColumnPanelRowHeight = 32;
        gridView2.RowHeight = 30;
        gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView2.OptionsView.ShowGroupPanel = false;
        // 
        // slePromotorId
        // 
        slePromotorId.Caption = "GRIDCOLUMN1";
        slePromotorId.FieldName = "Id";
        slePromotorId.Name = "slePromotorId";
        // 
        // slePromotorValue
        // 
        slePromotorValue.Caption = "NOMBRE";
        slePromotorValue.FieldName = "Value";
        slePromotorValue.Name = "slePromotorValue";
        slePromotorValue.MinWidth = 180;
        slePromotorValue.Visible = true;
        slePromotorValue.VisibleIndex = 0;
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
        layoutControlGroup2.GroupBordersVisible = false;
        layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem31, layoutControlItem20, layoutControlItem30 });
        layoutControlGroup2.Name = "layoutControlGroup2";
        layoutControlGroup2.Size = new Size(348, 148);
        layoutControlGroup2.TextVisible = false;
        // 
        // layoutControlItem31
        // 
        layoutControlItem31.Control = selectGestorId;
        layoutControlItem31.Location = new Point(0, 40);
        layoutControlItem31.Name = "layoutControlItem31";
        layoutControlItem31.Size = new Size(328, 40);
        layoutControlItem31.Text = "GESTOR";
        layoutControlItem31.TextLocation = Locations.Top;
        layoutControlItem31.TextSize = new Size(91, 13);
        // 
        // layoutControlItem20
        // 
        layoutControlItem20.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem20.Control = selectPromotorId;
        layoutControlItem20.Location = new Point(0, 0);
        layoutControlItem20.Name = "layoutControlItem20";
        layoutControlItem20.Size = new Size(328, 40);
        layoutControlItem20.Text = "PROMOTOR";
        layoutControlItem20.TextLocation = Locations.Top;
        layoutControlItem20.TextSize = new Size(91, 13);
        // 
        // layoutControlItem30
        // 
        layoutControlItem30.Control = selectTipoCredito;
        layoutControlItem30.Location = new Point(0, 80);
        layoutControlItem30.Name = "layoutControlItem30";
        layoutControlItem30.Size = new Size(328, 48);
        layoutControlItem30.Text = " TIPO DE CRÉDITO";
        layoutControlItem30.TextLocation = Locations.Top;
        layoutControlItem30.TextSize = new Size(91, 13);
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(txtRuc);
        layoutControl1.Controls.Add(txtDireccionNegocio);
        layoutControl1.Controls.Add(cbxRazonSocial);
        layoutControl1.Controls.Add(txtDomicilioCliente);
        layoutControl1.Controls.Add(txtEstado);
        layoutControl1.Controls.Add(txtCedula);
        layoutControl1.Controls.Add(selectClienteId);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Location = new Point(2, 23);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new Size(662, 261);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        // 
        // txtRuc
        // 
        txtRuc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtRuc.Location = new Point(333, 108);
        txtRuc.Name = "txtRuc";
        txtRuc.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtRuc.Properties.Appearance.Options.UseFont = true;
        txtRuc.Properties.CharacterCasing = CharacterCasing.Upper;
        txtRuc.Properties.ReadOnly = true;
        txtRuc.Size = new Size(317, 20);
        txtRuc.StyleController = layoutControl1;
        txtRuc.TabIndex = 5;
        // 
        // txtDireccionNegocio
        // 
        txtDireccionNegocio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtDireccionNegocio.Location = new Point(12, 188);
        txtDireccionNegocio.Name = "txtDireccionNegocio";
        txtDireccionNegocio.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtDireccionNegocio.Properties.Appearance.Options.UseFont = true;
        txtDireccionNegocio.Properties.CharacterCasing = CharacterCasing.Upper;
        txtDireccionNegocio.Properties.ReadOnly = true;
        txtDireccionNegocio.Size = new Size(638, 20);
        txtDireccionNegocio.StyleController = layoutControl1;
        txtDireccionNegocio.TabIndex = 7;
        // 
        // cbxRazonSocial
        // 
        cbxRazonSocial.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cbxRazonSocial.EditValue = "SELECCIONAR";
        cbxRazonSocial.Enabled = false;
        cbxRazonSocial.Location = new Point(12, 108);
        cbxRazonSocial.Name = "cbxRazonSocial";
        cbxRazonSocial.Properties.AllowFocused = false;
        cbxRazonSocial.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxRazonSocial.Properties.Appearance.Options.UseFont = true;
        cbxRazonSocial.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxRazonSocial.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxRazonSocial.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cbxRazonSocial.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        cbxRazonSocial.Size = new Size(317, 20);
        cbxRazonSocial.StyleController = layoutControl1;
        cbxRazonSocial.TabIndex = 4;
        conditionValidationRule1.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule1.ErrorText = "SELECCIONE UNA RAZÓN SOCIAL";
        conditionValidationRule1.ErrorType = ErrorType.Information;
        conditionValidationRule1.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxRazonSocial, conditionValidationRule1);
        cbxRazonSocial.SelectedValueChanged += cbxRazonSocial_SelectedValueChanged;
        // 
        // txtDomicilioCliente
        // 
        txtDomicilioCliente.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        txtDomicilioCliente.Location = new Point(12, 148);
        txtDomicilioCliente.Name = "txtDomicilioCliente";
        txtDomicilioCliente.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtDomicilioCliente.Properties.Appearance.Options.UseFont = true;
        txtDomicilioCliente.Properties.CharacterCasing = CharacterCasing.Upper;
        txtDomicilioCliente.Properties.ReadOnly = true;
        txtDomicilioCliente.Size = new Size(638, 20);
        txtDomicilioCliente.StyleController = layoutControl1;
        txtDomicilioCliente.TabIndex = 6;
        // 
        // txtEstado
        // 
        txtEstado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtEstado.Location = new Point(12, 68);
        txtEstado.Name = "txtEstado";
        txtEstado.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtEstado.Properties.Appearance.Options.UseFont = true;
        txtEstado.Properties.CharacterCasing = CharacterCasing.Upper;
        txtEstado.Properties.ReadOnly = true;
        txtEstado.Size = new Size(317, 20);
        txtEstado.StyleController = layoutControl1;
        txtEstado.TabIndex = 2;
        txtEstado.TextChanged += txtEstado_TextChanged;
        // 
        // txtCedula
        // 
        txtCedula.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtCedula.Location = new Point(333, 68);
        txtCedula.Name = "txtCedula";
        txtCedula.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtCedula.Properties.Appearance.Options.UseFont = true;
        txtCedula.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCedula.Properties.ReadOnly = true;
        txtCedula.Size = new Size(317, 20);
        txtCedula.StyleController = layoutControl1;
        txtCedula.TabIndex = 3;
        // 
        // selectClienteId
        // 
        selectClienteId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        selectClienteId.EditValue = "";
        selectClienteId.Enabled = false;
        selectClienteId.Location = new Point(12, 28);
        selectClienteId.Name = "selectClienteId";
        selectClienteId.Properties.AllowFocused = false;
        selectClienteId.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        selectClienteId.Properties.Appearance.Options.UseFont = true;
        selectClienteId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis) });
        selectClienteId.Properties.NullText = "SELECCIONAR CLIENTE";
        selectClienteId.Properties.PopupView = searchLookUpEdit1View;
        selectClienteId.Size = new Size(638, 20);
        selectClienteId.StyleController = layoutControl1;
        selectClienteId.TabIndex = 0;
        conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule2.ErrorText = "SELECCIONE UN CLIENTE";
        conditionValidationRule2.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(selectClienteId, conditionValidationRule2);
        selectClienteId.EditValueChanged += selectClienteId_EditValueChanged;
        // 
        // searchLookUpEdit1View
        // 
        searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colId, colNombre, colCedula, colEstado });
        searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
        searchLookUpEdit1View.ColumnPanelRowHeight = 32;
        searchLookUpEdit1View.RowHeight = 30;
        searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        searchLookUpEdit1View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colEstado, DevExpress.Data.ColumnSortOrder.Descending) });
        // 
        // colId
        // 
        colId.Caption = "ID";
        colId.FieldName = "Id";
        colId.Name = "colId";
        colId.MinWidth = 100;
        colId.Visible = true;
        colId.VisibleIndex = 0;
        colId.Width = 128;
        // 
        // colNombre
        // 
        colNombre.Caption = "CLIENTE";
        colNombre.FieldName = "Nombre";
        colNombre.Name = "colNombre";
        colNombre.MinWidth = 180;
        colNombre.Visible = true;
        colNombre.VisibleIndex = 1;
        colNombre.Width = 660;
        // 
        // colCedula
        // 
        colCedula.Caption = "CÉDULA";
        colCedula.FieldName = "Cedula";
        colCedula.Name = "colCedula";
        colCedula.MinWidth = 120;
        colCedula.Visible = true;
        colCedula.VisibleIndex = 2;
        colCedula.Width = 441;
        // 
        // colEstado
        // 
        colEstado.Caption = "ESTADO";
        colEstado.FieldName = "Estado";
        colEstado.Name = "colEstado";
        colEstado.MinWidth = 120;
        colEstado.Visible = true;
        colEstado.VisibleIndex = 3;
        colEstado.Width = 390;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem7, layoutControlItem1, layoutControlItem5, layoutControlItem6, layoutControlItem2, layoutControlItem8, layoutControlItem9 });
        Root.Name = "Root";
        Root.Size = new Size(662, 261);
        Root.TextVisible = false;
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem7.Control = cbxRazonSocial;
        layoutControlItem7.Location = new Point(0, 80);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new Size(321, 40);
        layoutControlItem7.Text = "RAZÓN SOCIAL";
        layoutControlItem7.TextLocation = Locations.Top;
        layoutControlItem7.TextSize = new Size(131, 13);
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem1.Control = selectClienteId;
        layoutControlItem1.Location = new Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new Size(642, 40);
        layoutControlItem1.Text = "CLIENTE";
        layoutControlItem1.TextLocation = Locations.Top;
        layoutControlItem1.TextSize = new Size(131, 13);
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem5.Control = txtEstado;
        layoutControlItem5.Location = new Point(0, 40);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new Size(321, 40);
        layoutControlItem5.Text = "ESTADO";
        layoutControlItem5.TextLocation = Locations.Top;
        layoutControlItem5.TextSize = new Size(131, 13);
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem6.Control = txtDomicilioCliente;
        layoutControlItem6.Location = new Point(0, 120);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Size = new Size(642, 40);
        layoutControlItem6.Text = "DIRECCIÓN DE DOMICILIO";
        layoutControlItem6.TextLocation = Locations.Top;
        layoutControlItem6.TextSize = new Size(131, 13);
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem2.Control = txtCedula;
        layoutControlItem2.Location = new Point(321, 40);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new Size(321, 40);
        layoutControlItem2.Text = "CÉDULA";
        layoutControlItem2.TextLocation = Locations.Top;
        layoutControlItem2.TextSize = new Size(131, 13);
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem8.Control = txtRuc;
        layoutControlItem8.Location = new Point(321, 80);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new Size(321, 40);
        layoutControlItem8.Text = "RUC";
        layoutControlItem8.TextLocation = Locations.Top;
        layoutControlItem8.TextSize = new Size(131, 13);
        // 
        // layoutControlItem9
        // 
        layoutControlItem9.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem9.Control = txtDireccionNegocio;
        layoutControlItem9.Location = new Point(0, 160);
        layoutControlItem9.MinSize = new Size(137, 53);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.Size = new Size(642, 81);
        layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem9.Text = "DIRECCIÓN DEL NEGOCIO";
        layoutControlItem9.TextLocation = Locations.Top;
        layoutControlItem9.TextSize = new Size(131, 13);
        // 
        // btnRegistrar
        // 
        btnRegistrar.AllowFocus = true;
        btnRegistrar.Anchor = AnchorStyles.Right;
        btnRegistrar.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnRegistrar.Appearance.Options.UseFont = true;
        btnRegistrar.ImageOptions.Image = BrateDor.Galdavo.Properties.Resources.check_circle;
        btnRegistrar.Location = new Point(473, 627);
        btnRegistrar.Name = "btnRegistrar";
        btnRegistrar.Appearance.Options.UseBackColor = true;
        btnRegistrar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        btnRegistrar.ShowFocusRectangle = DefaultBoolean.True;
        btnRegistrar.Size = new Size(205, 36);
        btnRegistrar.StyleController = layoutControl4;
        btnRegistrar.TabIndex = 1;
        btnRegistrar.Text = "REGISTRAR";
        btnRegistrar.Click += btnRegistrar_Click;
        // 
        // layoutControl4
        // 
        layoutControl4.Controls.Add(groupControl1);
        layoutControl4.Controls.Add(groupControl4);
        layoutControl4.Controls.Add(groupControl3);
        layoutControl4.Controls.Add(btnRegistrar);
        layoutControl4.Controls.Add(groupControl2);
        layoutControl4.Dock = DockStyle.Fill;
        layoutControl4.Location = new Point(0, 0);
        layoutControl4.Name = "layoutControl4";
        layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1112, 470, 650, 400);
        layoutControl4.Root = layoutControlGroup3;
        layoutControl4.Size = new Size(1046, 675);
        layoutControl4.TabIndex = 47;
        layoutControl4.Text = "layoutControl4";
        // 
        // groupControl1
        // 
        groupControl1.Anchor = AnchorStyles.None;
        groupControl1.Controls.Add(layoutControl1);
        groupControl1.Location = new Point(12, 12);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new Size(666, 286);
        groupControl1.TabIndex = 0;
        groupControl1.Text = "DATOS DEL CLIENTE";
        // 
        // groupControl3
        // 
        groupControl3.Anchor = AnchorStyles.None;
        groupControl3.Controls.Add(layoutControl2);
        groupControl3.Location = new Point(12, 302);
        groupControl3.Name = "groupControl3";
        groupControl3.Size = new Size(666, 321);
        groupControl3.TabIndex = 4;
        groupControl3.Text = "DETALLE DEL PRÉSTAMO";
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(tsTasaPreferencial);
        layoutControl2.Controls.Add(txtGastoAdministrativo);
        layoutControl2.Controls.Add(dtpFechaVencimiento);
        layoutControl2.Controls.Add(dtpFechaDesembolso);
        layoutControl2.Controls.Add(txtDescripcion);
        layoutControl2.Controls.Add(dtpFechaPrimerCuota);
        layoutControl2.Controls.Add(txtCuota);
        layoutControl2.Controls.Add(txtTotalAPagar);
        layoutControl2.Controls.Add(txtNCuotas);
        layoutControl2.Controls.Add(txtInteresGenerado);
        layoutControl2.Controls.Add(cbxPlazo);
        layoutControl2.Controls.Add(txtImporte);
        layoutControl2.Controls.Add(txtTasaInteres);
        layoutControl2.Controls.Add(sleTerminoPagos);
        layoutControl2.Dock = DockStyle.Fill;
        layoutControl2.Location = new Point(2, 23);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(801, 447, 650, 400);
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new Size(662, 296);
        layoutControl2.TabIndex = 0;
        layoutControl2.Text = "layoutControl2";
        // 
        // tsTasaPreferencial
        // 
        tsTasaPreferencial.Location = new Point(226, 73);
        tsTasaPreferencial.Name = "tsTasaPreferencial";
        tsTasaPreferencial.Properties.OffText = "TASA NORMAL";
        tsTasaPreferencial.Properties.OnText = "TASA PREFERENCIAL";
        tsTasaPreferencial.Size = new Size(210, 18);
        tsTasaPreferencial.StyleController = layoutControl2;
        tsTasaPreferencial.TabIndex = 7;
        tsTasaPreferencial.Toggled += tsTasaPreferencial_Toggled;
        // 
        // txtGastoAdministrativo
        // 
        txtGastoAdministrativo.EditValue = "24 %";
        txtGastoAdministrativo.Location = new Point(484, 28);
        txtGastoAdministrativo.Name = "txtGastoAdministrativo";
        txtGastoAdministrativo.Properties.CharacterCasing = CharacterCasing.Upper;
        txtGastoAdministrativo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtGastoAdministrativo.Properties.MaskSettings.Set("mask", "P");
        txtGastoAdministrativo.Properties.UseMaskAsDisplayFormat = true;
        txtGastoAdministrativo.Size = new Size(166, 20);
        txtGastoAdministrativo.StyleController = layoutControl2;
        txtGastoAdministrativo.TabIndex = 4;
        txtGastoAdministrativo.EditValueChanged += txtGastoAdministrativo_EditValueChanged;
        // 
        // dtpFechaVencimiento
        // 
        dtpFechaVencimiento.EditValue = new DateTime(2025, 4, 15, 14, 37, 49, 82);
        dtpFechaVencimiento.Enabled = false;
        dtpFechaVencimiento.Location = new Point(440, 154);
        dtpFechaVencimiento.Name = "dtpFechaVencimiento";
        dtpFechaVencimiento.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dtpFechaVencimiento.Properties.Appearance.Options.UseFont = true;
        dtpFechaVencimiento.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpFechaVencimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpFechaVencimiento.Properties.MaskSettings.Set("mask", "D");
        dtpFechaVencimiento.Properties.ReadOnly = true;
        dtpFechaVencimiento.Size = new Size(210, 20);
        dtpFechaVencimiento.StyleController = layoutControl2;
        dtpFechaVencimiento.TabIndex = 13;
        // 
        // dtpFechaDesembolso
        // 
        dtpFechaDesembolso.EditValue = new DateTime(2025, 4, 15, 14, 37, 49, 97);
        dtpFechaDesembolso.Location = new Point(12, 154);
        dtpFechaDesembolso.Name = "dtpFechaDesembolso";
        dtpFechaDesembolso.Properties.AllowFocused = false;
        dtpFechaDesembolso.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dtpFechaDesembolso.Properties.Appearance.Options.UseFont = true;
        dtpFechaDesembolso.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpFechaDesembolso.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpFechaDesembolso.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
        dtpFechaDesembolso.Properties.MaskSettings.Set("mask", "d");
        dtpFechaDesembolso.Properties.ReadOnly = true;
        dtpFechaDesembolso.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        dtpFechaDesembolso.Properties.VistaDisplayMode = DefaultBoolean.True;
        dtpFechaDesembolso.Size = new Size(210, 20);
        dtpFechaDesembolso.StyleController = layoutControl2;
        dtpFechaDesembolso.TabIndex = 11;
        // 
        // txtDescripcion
        // 
        txtDescripcion.Location = new Point(12, 194);
        txtDescripcion.Name = "txtDescripcion";
        txtDescripcion.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtDescripcion.Properties.Appearance.Options.UseFont = true;
        txtDescripcion.Properties.CharacterCasing = CharacterCasing.Upper;
        txtDescripcion.Size = new Size(638, 90);
        txtDescripcion.StyleController = layoutControl2;
        txtDescripcion.TabIndex = 14;
        conditionValidationRule3.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule3.ErrorText = "INGRESE UNA DESCRIPCIÓN";
        conditionValidationRule3.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(txtDescripcion, conditionValidationRule3);
        // 
        // dtpFechaPrimerCuota
        // 
        dtpFechaPrimerCuota.EditValue = new DateTime(2025, 7, 1, 14, 37, 49, 108);
        dtpFechaPrimerCuota.Location = new Point(226, 154);
        dtpFechaPrimerCuota.Name = "dtpFechaPrimerCuota";
        dtpFechaPrimerCuota.Properties.AllowFocused = false;
        dtpFechaPrimerCuota.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dtpFechaPrimerCuota.Properties.Appearance.Options.UseFont = true;
        dtpFechaPrimerCuota.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpFechaPrimerCuota.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpFechaPrimerCuota.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
        dtpFechaPrimerCuota.Properties.MaskSettings.Set("mask", "D");
        dtpFechaPrimerCuota.Properties.MinDate = new DateTime(2025, 7, 1, 9, 13, 26, 339);
        dtpFechaPrimerCuota.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        dtpFechaPrimerCuota.Properties.VistaDisplayMode = DefaultBoolean.True;
        dtpFechaPrimerCuota.Size = new Size(210, 20);
        dtpFechaPrimerCuota.StyleController = layoutControl2;
        dtpFechaPrimerCuota.TabIndex = 12;
        dtpFechaPrimerCuota.EditValueChanged += dtpFechaPrimerCuota_EditValueChanged;
        // 
        // txtCuota
        // 
        txtCuota.EditValue = "";
        txtCuota.Location = new Point(12, 111);
        txtCuota.Name = "txtCuota";
        txtCuota.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCuota.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtCuota.Properties.MaskSettings.Set("mask", "n");
        txtCuota.Properties.ReadOnly = true;
        txtCuota.Properties.UseMaskAsDisplayFormat = true;
        txtCuota.Size = new Size(210, 20);
        txtCuota.StyleController = layoutControl2;
        txtCuota.TabIndex = 8;
        // 
        // txtTotalAPagar
        // 
        txtTotalAPagar.EditValue = "";
        txtTotalAPagar.Location = new Point(440, 111);
        txtTotalAPagar.Name = "txtTotalAPagar";
        txtTotalAPagar.Properties.CharacterCasing = CharacterCasing.Upper;
        txtTotalAPagar.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtTotalAPagar.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtTotalAPagar.Properties.MaskSettings.Set("mask", "n");
        txtTotalAPagar.Properties.ReadOnly = true;
        txtTotalAPagar.Properties.UseMaskAsDisplayFormat = true;
        txtTotalAPagar.Size = new Size(210, 20);
        txtTotalAPagar.StyleController = layoutControl2;
        txtTotalAPagar.TabIndex = 10;
        // 
        // txtNCuotas
        // 
        txtNCuotas.EditValue = "";
        txtNCuotas.Location = new Point(226, 111);
        txtNCuotas.Name = "txtNCuotas";
        txtNCuotas.Properties.CharacterCasing = CharacterCasing.Upper;
        txtNCuotas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtNCuotas.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtNCuotas.Properties.MaskSettings.Set("mask", "d");
        txtNCuotas.Properties.ReadOnly = true;
        txtNCuotas.Properties.UseMaskAsDisplayFormat = true;
        txtNCuotas.Size = new Size(210, 20);
        txtNCuotas.StyleController = layoutControl2;
        txtNCuotas.TabIndex = 9;
        // 
        // txtInteresGenerado
        // 
        txtInteresGenerado.EditValue = "";
        txtInteresGenerado.Location = new Point(440, 71);
        txtInteresGenerado.Name = "txtInteresGenerado";
        txtInteresGenerado.Properties.CharacterCasing = CharacterCasing.Upper;
        txtInteresGenerado.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtInteresGenerado.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtInteresGenerado.Properties.MaskSettings.Set("mask", "n");
        txtInteresGenerado.Properties.ReadOnly = true;
        txtInteresGenerado.Properties.UseMaskAsDisplayFormat = true;
        txtInteresGenerado.Size = new Size(210, 20);
        txtInteresGenerado.StyleController = layoutControl2;
        txtInteresGenerado.TabIndex = 6;
        // 
        // cbxPlazo
        // 
        cbxPlazo.EditValue = "3";
        cbxPlazo.ImeMode = ImeMode.On;
        cbxPlazo.Location = new Point(314, 28);
        cbxPlazo.Name = "cbxPlazo";
        cbxPlazo.Properties.AllowFocused = false;
        cbxPlazo.Properties.AllowNullInput = DefaultBoolean.False;
        cbxPlazo.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxPlazo.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxPlazo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cbxPlazo.Properties.DropDownRows = 6;
        cbxPlazo.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
        cbxPlazo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        cbxPlazo.Size = new Size(166, 20);
        cbxPlazo.StyleController = layoutControl2;
        cbxPlazo.TabIndex = 3;
        conditionValidationRule4.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule4.ErrorText = "SELECCIONE UN PLAZO";
        conditionValidationRule4.ErrorType = ErrorType.Information;
        conditionValidationRule4.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxPlazo, conditionValidationRule4);
        cbxPlazo.EditValueChanged += Calcular;
        // 
        // txtImporte
        // 
        txtImporte.EditValue = "";
        txtImporte.Location = new Point(12, 28);
        txtImporte.Name = "txtImporte";
        txtImporte.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtImporte.Properties.Appearance.Options.UseFont = true;
        txtImporte.Properties.CharacterCasing = CharacterCasing.Upper;
        txtImporte.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        txtImporte.Properties.MaskSettings.Set("mask", "n2");
        txtImporte.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtImporte.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtImporte.Properties.UseMaskAsDisplayFormat = true;
        txtImporte.Size = new Size(147, 20);
        txtImporte.StyleController = layoutControl2;
        txtImporte.TabIndex = 0;
        conditionValidationRule5.ConditionOperator = ConditionOperator.Greater;
        conditionValidationRule5.ErrorText = "INGRESE UN MONTO";
        conditionValidationRule5.ErrorType = ErrorType.Information;
        conditionValidationRule5.Value1 = 0d;
        validaciones.SetValidationRule(txtImporte, conditionValidationRule5);
        txtImporte.EditValueChanged += Calcular;
        // 
        // txtTasaInteres
        // 
        txtTasaInteres.EditValue = "";
        txtTasaInteres.Location = new Point(12, 71);
        txtTasaInteres.Name = "txtTasaInteres";
        txtTasaInteres.Properties.AllowFocused = false;
        txtTasaInteres.Properties.NullText = "17";
        txtTasaInteres.Properties.ReadOnly = true;
        txtTasaInteres.Size = new Size(210, 20);
        txtTasaInteres.StyleController = layoutControl2;
        txtTasaInteres.TabIndex = 5;
        txtTasaInteres.EditValueChanged += txtTasaInteres_EditValueChanged;
        // 
        // sleTerminoPagos
        // 
        sleTerminoPagos.EditValue = "";
        sleTerminoPagos.Location = new Point(163, 28);
        sleTerminoPagos.Name = "sleTerminoPagos";
        sleTerminoPagos.Properties.AllowFocused = false;
        sleTerminoPagos.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        sleTerminoPagos.Properties.NullText = "SELECCIONAR";
        sleTerminoPagos.Properties.PopupView = gridView3;
        sleTerminoPagos.Size = new Size(147, 20);
        sleTerminoPagos.StyleController = layoutControl2;
        sleTerminoPagos.TabIndex = 2;
        sleTerminoPagos.EditValueChanged += sleTerminoPagos_EditValueChanged;
        // 
        // gridView3
        // 
        gridView3.AutoFillColumn = sleTerminoPagosTerm;
        gridView3.Columns.AddRange(new GridColumn[] { sleTerminoPagosId, sleTerminoPagosValue, sleTerminoPagosTerm });
        gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gridView3.Name = "gridView3";
        gridView3.OptionsView.ColumnAutoWidth = true;
        gridView3.ColumnPanelRowHeight = 32;
        gridView3.RowHeight = 30;
        gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView3.OptionsView.ShowGroupPanel = false;
        // 
        // sleTerminoPagosTerm
        // 
        sleTerminoPagosTerm.Caption = "TERMINO";
        sleTerminoPagosTerm.FieldName = "Days";
        sleTerminoPagosTerm.Name = "sleTerminoPagosTerm";
        // 
        // sleTerminoPagosId
        // 
        sleTerminoPagosId.Caption = "ID";
        sleTerminoPagosId.FieldName = "Id";
        sleTerminoPagosId.Name = "sleTerminoPagosId";
        // 
        // sleTerminoPagosValue
        // 
        sleTerminoPagosValue.Caption = "VALOR";
        sleTerminoPagosValue.FieldName = "Value";
        sleTerminoPagosValue.Name = "sleTerminoPagosValue";
        sleTerminoPagosValue.MinWidth = 100;
        sleTerminoPagosValue.Visible = true;
        sleTerminoPagosValue.VisibleIndex = 0;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem10, layoutControlItem11, layoutControlItem12, layoutControlItem21, layoutControlItem19, layoutControlItem16, layoutControlItem23, layoutControlItem13, layoutControlItem3, layoutControlItem18, layoutControlItem17, layoutControlItem14, layoutControlItem15, layoutControlItem27, emptySpaceItem1 });
        layoutControlGroup1.Name = "Root";
        layoutControlGroup1.Size = new Size(662, 296);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem10
        // 
        layoutControlItem10.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem10.Control = txtImporte;
        layoutControlItem10.Location = new Point(0, 0);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.Size = new Size(151, 43);
        layoutControlItem10.Text = "IMPORTE";
        layoutControlItem10.TextLocation = Locations.Top;
        layoutControlItem10.TextSize = new Size(147, 13);
        // 
        // layoutControlItem11
        // 
        layoutControlItem11.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem11.Control = sleTerminoPagos;
        layoutControlItem11.Location = new Point(151, 0);
        layoutControlItem11.Name = "layoutControlItem11";
        layoutControlItem11.Size = new Size(151, 43);
        layoutControlItem11.Text = "MODALIDAD";
        layoutControlItem11.TextLocation = Locations.Top;
        layoutControlItem11.TextSize = new Size(147, 13);
        // 
        // layoutControlItem12
        // 
        layoutControlItem12.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem12.Control = cbxPlazo;
        layoutControlItem12.Location = new Point(302, 0);
        layoutControlItem12.MinSize = new Size(170, 43);
        layoutControlItem12.Name = "layoutControlItem12";
        layoutControlItem12.Size = new Size(170, 43);
        layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem12.Text = "PLAZO MENSUAL";
        layoutControlItem12.TextLocation = Locations.Top;
        layoutControlItem12.TextSize = new Size(147, 13);
        // 
        // layoutControlItem21
        // 
        layoutControlItem21.Control = dtpFechaVencimiento;
        layoutControlItem21.Location = new Point(428, 126);
        layoutControlItem21.Name = "layoutControlItem21";
        layoutControlItem21.Size = new Size(214, 40);
        layoutControlItem21.Text = "FECHA DE VENCIMIENTO";
        layoutControlItem21.TextLocation = Locations.Top;
        layoutControlItem21.TextSize = new Size(147, 13);
        // 
        // layoutControlItem19
        // 
        layoutControlItem19.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem19.Control = txtDescripcion;
        layoutControlItem19.Location = new Point(0, 166);
        layoutControlItem19.Name = "layoutControlItem19";
        layoutControlItem19.Size = new Size(642, 110);
        layoutControlItem19.Text = "DESCRIPCIÓN DEL PRÉSTAMO";
        layoutControlItem19.TextLocation = Locations.Top;
        layoutControlItem19.TextSize = new Size(147, 13);
        // 
        // layoutControlItem16
        // 
        layoutControlItem16.Control = txtTasaInteres;
        layoutControlItem16.Location = new Point(0, 43);
        layoutControlItem16.Name = "layoutControlItem16";
        layoutControlItem16.Size = new Size(214, 40);
        layoutControlItem16.Text = "TASA INTERÉS %";
        layoutControlItem16.TextLocation = Locations.Top;
        layoutControlItem16.TextSize = new Size(147, 13);
        // 
        // layoutControlItem23
        // 
        layoutControlItem23.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem23.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem23.Control = txtGastoAdministrativo;
        layoutControlItem23.Location = new Point(472, 0);
        layoutControlItem23.MinSize = new Size(170, 43);
        layoutControlItem23.Name = "layoutControlItem23";
        layoutControlItem23.Size = new Size(170, 43);
        layoutControlItem23.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem23.Text = "GASTO ADMINISTRATIVO";
        layoutControlItem23.TextLocation = Locations.Top;
        layoutControlItem23.TextSize = new Size(147, 13);
        // 
        // layoutControlItem13
        // 
        layoutControlItem13.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem13.Control = txtInteresGenerado;
        layoutControlItem13.Location = new Point(428, 43);
        layoutControlItem13.Name = "layoutControlItem13";
        layoutControlItem13.Size = new Size(214, 40);
        layoutControlItem13.Text = "INTERÉS GENERADO";
        layoutControlItem13.TextLocation = Locations.Top;
        layoutControlItem13.TextSize = new Size(147, 13);
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = dtpFechaDesembolso;
        layoutControlItem3.Location = new Point(0, 126);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new Size(214, 40);
        layoutControlItem3.Text = "FECHA DE DESEMBOLSO";
        layoutControlItem3.TextLocation = Locations.Top;
        layoutControlItem3.TextSize = new Size(147, 13);
        // 
        // layoutControlItem18
        // 
        layoutControlItem18.Control = dtpFechaPrimerCuota;
        layoutControlItem18.Location = new Point(214, 126);
        layoutControlItem18.Name = "layoutControlItem18";
        layoutControlItem18.Size = new Size(214, 40);
        layoutControlItem18.Text = "PRIMER CUOTA";
        layoutControlItem18.TextLocation = Locations.Top;
        layoutControlItem18.TextSize = new Size(147, 13);
        // 
        // layoutControlItem17
        // 
        layoutControlItem17.Control = txtCuota;
        layoutControlItem17.Location = new Point(0, 83);
        layoutControlItem17.MinSize = new Size(170, 43);
        layoutControlItem17.Name = "layoutControlItem17";
        layoutControlItem17.Size = new Size(214, 43);
        layoutControlItem17.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem17.Text = "MONTO DE CUOTA";
        layoutControlItem17.TextLocation = Locations.Top;
        layoutControlItem17.TextSize = new Size(147, 13);
        // 
        // layoutControlItem14
        // 
        layoutControlItem14.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem14.Control = txtNCuotas;
        layoutControlItem14.Location = new Point(214, 83);
        layoutControlItem14.Name = "layoutControlItem14";
        layoutControlItem14.Size = new Size(214, 43);
        layoutControlItem14.Text = "NÚMERO DE CUOTAS";
        layoutControlItem14.TextLocation = Locations.Top;
        layoutControlItem14.TextSize = new Size(147, 13);
        // 
        // layoutControlItem15
        // 
        layoutControlItem15.Control = txtTotalAPagar;
        layoutControlItem15.Location = new Point(428, 83);
        layoutControlItem15.MinSize = new Size(170, 43);
        layoutControlItem15.Name = "layoutControlItem15";
        layoutControlItem15.Size = new Size(214, 43);
        layoutControlItem15.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem15.Text = "TOTAL A PAGAR";
        layoutControlItem15.TextLocation = Locations.Top;
        layoutControlItem15.TextSize = new Size(147, 13);
        // 
        // layoutControlItem27
        // 
        layoutControlItem27.Control = tsTasaPreferencial;
        layoutControlItem27.Location = new Point(214, 61);
        layoutControlItem27.Name = "layoutControlItem27";
        layoutControlItem27.Size = new Size(214, 22);
        layoutControlItem27.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.Location = new Point(214, 43);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new Size(214, 18);
        // 
        // layoutControlGroup3
        // 
        layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
        layoutControlGroup3.GroupBordersVisible = false;
        layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem25, layoutControlItem22, emptySpaceItem3, layoutControlItem24, layoutControlItem26, layoutControlItem4 });
        layoutControlGroup3.Name = "Root";
        layoutControlGroup3.Size = new Size(1046, 675);
        layoutControlGroup3.TextVisible = false;
        // 
        // layoutControlItem25
        // 
        layoutControlItem25.Control = groupControl1;
        layoutControlItem25.Location = new Point(0, 0);
        layoutControlItem25.MinSize = new Size(300, 334);
        layoutControlItem25.Name = "layoutControlItem25";
        layoutControlItem25.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem25.OptionsTableLayoutItem.RowIndex = 1;
        layoutControlItem25.Size = new Size(670, 290);
        layoutControlItem25.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem25.TextVisible = false;
        // 
        // layoutControlItem22
        // 
        layoutControlItem22.Control = groupControl3;
        layoutControlItem22.Location = new Point(0, 290);
        layoutControlItem22.Name = "layoutControlItem22";
        layoutControlItem22.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem22.OptionsTableLayoutItem.RowIndex = 2;
        layoutControlItem22.Size = new Size(670, 325);
        layoutControlItem22.TextVisible = false;
        // 
        // emptySpaceItem3
        // 
        emptySpaceItem3.Location = new Point(0, 615);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.OptionsTableLayoutItem.RowIndex = 3;
        emptySpaceItem3.Size = new Size(461, 40);
        // 
        // layoutControlItem24
        // 
        layoutControlItem24.Control = groupControl2;
        layoutControlItem24.Location = new Point(670, 0);
        layoutControlItem24.MinSize = new Size(90, 228);
        layoutControlItem24.Name = "layoutControlItem24";
        layoutControlItem24.OptionsTableLayoutItem.RowIndex = 2;
        layoutControlItem24.Size = new Size(356, 177);
        layoutControlItem24.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem24.TextVisible = false;
        // 
        // layoutControlItem26
        // 
        layoutControlItem26.Control = groupControl4;
        layoutControlItem26.Location = new Point(670, 177);
        layoutControlItem26.Name = "layoutControlItem26";
        layoutControlItem26.OptionsTableLayoutItem.RowIndex = 1;
        layoutControlItem26.Size = new Size(356, 478);
        layoutControlItem26.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = btnRegistrar;
        layoutControlItem4.Location = new Point(461, 615);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem4.MaxSize = new Size(0, 44);
        layoutControlItem4.MinSize = new Size(120, 44);
        layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
        layoutControlItem4.Size = new Size(209, 40);
        layoutControlItem4.TextVisible = false;
        // 
        // PrestamosComercialesNuevo
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(1080, 770);
        Controls.Add(layoutControl4);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        IconOptions.Image = BrateDor.Galdavo.Properties.Resources.favicon_32x32;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PrestamosComercialesNuevo";
        Opacity = 1D;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "AGREGAR PRÉSTAMO COMERCIAL";
        FormClosing += PrestamosComercialesNuevo_FormClosing;
        Load += PrestamosComercialesNuevo_Load;
        ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
        groupControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
        layoutControl5.ResumeLayout(false);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtTotalDesembolsos.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
        ((System.ComponentModel.ISupportInitialize)series1).EndInit();
        ((System.ComponentModel.ISupportInitialize)chartControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
        groupControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
        layoutControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)selectTipoCredito.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
        ((System.ComponentModel.ISupportInitialize)selectGestorId.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
        ((System.ComponentModel.ISupportInitialize)selectPromotorId.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtRuc.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDireccionNegocio.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxRazonSocial.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDomicilioCliente.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)selectClienteId.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
        layoutControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
        groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
        groupControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)tsTasaPreferencial.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtGastoAdministrativo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDesembolso.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDesembolso.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDescripcion.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalAPagar.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNCuotas.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtInteresGenerado.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxPlazo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTasaInteres.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleTerminoPagos.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
        paletaGraficos.Graficos = new ChartControl[] { chartControl1 };
        ResumeLayout(false);
    }
}
