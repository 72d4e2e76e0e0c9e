/*
 * Declares the controls of a form for entering an accounting note, which the designer's
 * InitializeComponent creates and arranges inside two DevExpress layout controls. The outer layout
 * holds the note type (preset to "DEBITO"), the motive (preset to "CRUCE DE ABONOS"), the loan,
 * the client, amount and balance fields, and the PROCEDER button. A nested layout holds a second
 * set of fields labelled as the destination loan, the client, balances and interest. The
 * constructor builds all of it, and Dispose releases the container before the base form cleans up.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace BrateDor.Galdavo.Contabilidad;

public partial class NuevaNota : XtraForm
{
    private System.ComponentModel.IContainer components;
    private LayoutControl layoutControl1;
    private LayoutControlGroup Root;
    private ComboBoxEdit cbxNotaTipo;
    private LayoutControlItem NotaTipoData;
    private ComboBoxEdit cbxNotaMotivo;
    private LayoutControlItem MotivoData;
    private ComboBoxEdit cbxNotaPrestamo;
    private LayoutControlItem NotaPrestamoData;
    private TextEdit textBox6;
    private TextEdit textBox5;
    private TextEdit textBox4;
    private TextEdit textBox3;
    private TextEdit textBox2;
    private TextEdit textBox1;
    private LayoutControlItem NotaClienteData;
    private LayoutControlItem NotaMontoInfo;
    private LayoutControlItem NotaAbonoData;
    private LayoutControlItem NotaGestorData;
    private LayoutControlItem NotaSaldoInfo;
    private LayoutControlItem NotaSaldoFinalInfo;
    private PanelControl panel1;
    private TextEdit textBox7;
    private LayoutControlItem NotaDescripcionData;
    private LayoutControlItem layoutControlItem1;
    private PanelControl panel3;
    private PanelControl panel2;
    private SimpleButton btnProceder;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private PanelControl panel5;
    private LayoutControlItem layoutControlItem2;
    /// <summary>
    /// Nested layout control that sits as one item (layoutControlItem6) of the outer Root group;
    /// its own items are arranged by layoutControlGroup1, not by Root.
    /// </summary>
    private LayoutControl layoutAbonoACreditoDataCruce;
    private TextEdit textBox8;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem txtAbonoCreditoTipo;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlItem layoutControlItem6;
    private TextEdit textBox9;
    private LayoutControlItem txtMotivoAbonoCredito;
    private TextEdit textBox10;
    private ComboBoxEdit comboBoxEdit1;
    private LayoutControlItem cbxCreditoCorrecto;
    private LayoutControlItem txtClienteCorrecto;
    private TextEdit textBox14;
    private TextEdit textBox13;
    private TextEdit textBox12;
    private TextEdit textBox11;
    private LayoutControlItem txtObservacionDestino;
    private LayoutControlItem txtMonto;
    private LayoutControlItem txtSaldoAnteriorDestino;
    private LayoutControlItem txtSaldoResultanteDestino;
    private TextEdit textBox16;
    private TextEdit textBox15;
    private LayoutControlItem txtInteresMalCalculadosDestino;
    private LayoutControlItem txtInteresRealDestino;
    private TextEdit textBox17;
    private LayoutControlItem txtInteresDiferenciaDestino;

    public NuevaNota()
    {
        // Has to run before any control field is used, since every one of them stays null until it
        // runs.
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        // The disposing check keeps managed cleanup out of finalizer runs; when components is
        // null, only the base form's Dispose runs.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
