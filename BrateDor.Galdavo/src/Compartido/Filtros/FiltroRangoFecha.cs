/*
 * Shows a dialog that fills two date editors from the defaults when it loads. On Continuar it
 * checks that both dates are set and that the start day is not after the end day, then passes both
 * as DateOnly to OnContinue and closes. By default the range runs from the first of the current
 * month to today, and callers may override it before showing the form.
 */
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for a date range and hands it to OnContinue, the way FiltroFecha hands over one date.
    /// </summary>
    public partial class FiltroRangoFecha : BaseForm
    {
        /// <summary>
        /// This value is computed when the form is constructed. A form built on the 18th of a month
        /// starts its range on the 1st of that month.
        /// </summary>
        public DateOnly DefaultStartDate = new(DateTime.Today.Year, DateTime.Today.Month, 1);
        public DateOnly DefaultEndDate = DateOnly.FromDateTime(DateTime.Today);

        public Action<DateOnly, DateOnly>? OnContinue;

        public FiltroRangoFecha()
        {
            InitializeComponent();
        }

        private void FiltroRangoFecha_Load(object sender, EventArgs e)
        {
            dtpDesde.DateOnly = DefaultStartDate;
            dtpHasta.DateOnly = DefaultEndDate;

            if (OnContinue is null)
                XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The null checks come first so that empty editors are rejected before DateTime is
            // read. Comparing .Date ignores the time of day, so the same day on both sides passes.
            if (dtpDesde.EditValue is null || dtpHasta.EditValue is null || dtpDesde.DateTime.Date > dtpHasta.DateTime.Date)
            {
                XtraMessageBox.Show(this, "DEBE SELECCIONAR UN RANGO DE FECHAS VÁLIDO.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // FromDateTime keeps only the calendar day and drops the time part.
            OnContinue?.Invoke(DateOnly.FromDateTime(dtpDesde.DateTime), DateOnly.FromDateTime(dtpHasta.DateTime));
            Close();
        }
    }
}
