using BrateDor.Galdavo.Compartido;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace BrateDor.Galdavo.Prestamos.Comerciales;

partial class PrestamosComercialesNuevo
{
    private System.ComponentModel.IContainer components;
    private PaletaGraficos paletaGraficos;
    private GroupControl groupControl4, groupControl2, groupControl1, groupControl3;
    private LayoutControl layoutControl5, layoutControl3, layoutControl1, layoutControl4, layoutControl2;
    private PanelControl panel1;
    private LabelControl labelControl1, labelControl17;
    private TextEdit txtTotalDesembolsos, txtRuc, txtDireccionNegocio, txtDomicilioCliente, txtEstado,
        txtCedula, txtGastoAdministrativo, txtCuota, txtTotalAPagar, txtNCuotas, txtInteresGenerado, txtImporte,
        txtTasaInteres;
    private PictureEdit pictureEdit2;
    private ChartControl chartControl1;
    private LayoutControlGroup layoutControlGroup4, layoutControlGroup2, Root, layoutControlGroup1,
        layoutControlGroup3;
    private LayoutControlItem layoutControlItem28, layoutControlItem29, layoutControlItem31,
        layoutControlItem20, layoutControlItem30, layoutControlItem7, layoutControlItem1, layoutControlItem5,
        layoutControlItem6, layoutControlItem2, layoutControlItem8, layoutControlItem9, layoutControlItem10,
        layoutControlItem11, layoutControlItem12, layoutControlItem21, layoutControlItem19, layoutControlItem16,
        layoutControlItem23, layoutControlItem13, layoutControlItem3, layoutControlItem18, layoutControlItem17,
        layoutControlItem14, layoutControlItem15, layoutControlItem27, layoutControlItem25, layoutControlItem22,
        layoutControlItem24, layoutControlItem26, layoutControlItem4;
    private SearchLookUpEdit selectTipoCredito, selectGestorId, selectPromotorId, selectClienteId,
        sleTerminoPagos;
    private GridView gridView4, gridView1, gridView2, searchLookUpEdit1View, gridView3;
    private GridColumn sleGestorId, sleGestorValue, slePromotorId, slePromotorValue, colId, colNombre,
        colCedula, colEstado, sleTerminoPagosTerm, sleTerminoPagosId, sleTerminoPagosValue;
    private ComboBoxEdit cbxRazonSocial, cbxPlazo;
    private SimpleButton btnRegistrar;
    private ToggleSwitch tsTasaPreferencial;
    private DateEdit dtpFechaVencimiento, dtpFechaDesembolso, dtpFechaPrimerCuota;
    private MemoEdit txtDescripcion;
    private EmptySpaceItem emptySpaceItem1, emptySpaceItem3;
    private DXValidationProvider validaciones;
}
