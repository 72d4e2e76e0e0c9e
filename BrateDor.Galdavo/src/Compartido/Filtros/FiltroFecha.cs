/*
 * Modal picker that limits the choice to a date range and hands the chosen DateOnly to
 * caller-supplied callbacks. The caller sets the public range fields and callbacks before Load
 * copies them into the editor. Accepting runs the optional OnBeforeContinue gate, then OnContinue,
 * then OnContinueAsync, and then closes the form.
 */
using DevExpress.XtraEditors;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using System;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    public partial class FiltroFecha : BaseForm
    {
        #region "DECLARACION DE VARIABLES"

        /// <summary>
        /// Today's date at a fixed UTC-6 offset, whatever the machine's time zone.
        /// </summary>
        private static DateTime CurrentDate => DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)).Date;
        public DateOnly StartDate = new(2021, 1, 1);
        /// <summary>
        /// Day 1 of next month, or 31 December in December: on 15 March this gives 1 April, and on
        /// 10 December it gives 31 December.
        /// </summary>
        public DateOnly EndDate = new(CurrentDate.Year, Math.Min(CurrentDate.Month + 1, 12), CurrentDate.Month == 12 ? 31 : 1);
        public DateOnly DefaultStartDate = DateOnly.FromDateTime(DateTime.Today);

        // Validación previa opcional. Si es NULL, la aceptación es inmediata.
        public Func<DateOnly, bool>? OnBeforeContinue;

        // Acción a ejecutar al continuar con la fecha seleccionada.
        public Action<DateOnly>? OnContinue;

        // Variante asíncrona de OnContinue.
        public Func<DateOnly, System.Threading.Tasks.Task>? OnContinueAsync;

        public FiltroFecha()
        {
            InitializeComponent();
        }
        #endregion

        #region "EVENTOS DEL FORMULARIO"
        public void FiltroFecha_Load(object? sender, EventArgs e)
        {
            dtpStart.Properties.MinDate = StartDate;
            dtpStart.DateOnly = DefaultStartDate;
            dtpStart.Properties.MaxDate = EndDate;

            // This only warns and the form stays open; accepting would then close it without
            // calling anything.
            if (OnContinue == null && OnContinueAsync == null)
            {
                _ = XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "EVENTOS DE BOTONES"
        private async void btnAceptar_Click(object? sender, EventArgs e)
        {
            // The range is inclusive at both ends, and an empty editor or a value that is not a
            // DateOnly is rejected the same way.
            if (dtpStart.EditValue is not DateOnly fecha || fecha < StartDate || fecha > EndDate)
            {
                _ = XtraMessageBox.Show(this, "DEBE SELECCIONAR UN RANGO DE FECHAS VÁLIDO.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rechazo silencioso si la validación previa no procede.
            if (OnBeforeContinue != null && !OnBeforeContinue(fecha))
                return;

            // If both callbacks are set, both run with the synchronous one first, and Close waits
            // for the async task.
            OnContinue?.Invoke(fecha);
            if (OnContinueAsync != null)
                await OnContinueAsync(fecha);
            Close();
        }
        #endregion
    }
}
