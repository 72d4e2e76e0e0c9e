/*
 * Shows a dialog that fills two spin editors from the public defaults when it loads. On Continuar
 * it checks that the start is not negative and not above the end, then passes both values as
 * integers to OnContinue and closes. Load reads the defaults and the callback, so callers set them
 * before showing the form.
 */
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for a range of days (for example days in arrears) and hands it to OnContinue.
    /// </summary>
    public partial class FiltroRangoDias : BaseForm
    {
        public int DefaultDesde = 1;
        public int DefaultHasta = 30;

        public Action<int, int>? OnContinue;

        public FiltroRangoDias()
        {
            InitializeComponent();
        }

        private void FiltroRangoDias_Load(object sender, EventArgs e)
        {
            spnDesde.Value = DefaultDesde;
            spnHasta.Value = DefaultHasta;

            if (OnContinue is null)
                XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Equal bounds pass, so 5 to 5 is a one-day range. A range of 10 to 5 stops here and
            // leaves the form open so the user can correct it.
            if (spnDesde.Value < 0 || spnDesde.Value > spnHasta.Value)
            {
                XtraMessageBox.Show(this, "DEBE SELECCIONAR UN RANGO DE DÍAS VÁLIDO.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The spin values are decimals, and casting them to int drops any fraction.
            OnContinue?.Invoke((int)spnDesde.Value, (int)spnHasta.Value);
            Close();
        }
    }
}
