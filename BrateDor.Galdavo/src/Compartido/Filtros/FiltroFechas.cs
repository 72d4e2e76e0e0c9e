/*
 * Date-picker dialog that keeps the choice within StartDate..EndDate and hands the confirmed date
 * to caller-supplied callbacks before closing. Callers set these public fields before showing the
 * form, since Load copies them into the editor.
 */
namespace BrateDor.Galdavo.Compartido.Filtros;

using BrateDor.Galdavo.API.Shared;
using System;
using System.Threading.Tasks;

public partial class FiltroFecha : BaseForm
{
    /// <summary>
    /// Today's date at a fixed UTC-6 offset, whatever the machine's time zone is.
    /// </summary>
    private static DateTime CurrentDate => DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)).Date;
    public DateOnly StartDate = new(year: 2021, 1, 1);
    /// <summary>
    /// Example: in June this is July 1; in December the month stays 12 and the day becomes 31.
    /// </summary>
    public DateOnly EndDate = new(CurrentDate.Year, Math.Min(CurrentDate.Month + 1, 12), CurrentDate.Month == 12 ? 31 : 1);
    public DateOnly DefaultStartDate = DateOnly.FromDateTime(DateTime.Today);

    public Func<DateOnly, bool>? OnBeforeContinue;

    public Action<DateOnly>? OnContinue;
    public Func<DateOnly, Task>? OnContinueAsync;
    public FiltroFecha()
    {
        InitializeComponent();
    }

    public void FiltroFecha_Load(object? sender, EventArgs e)
    {
        dtpStart.Properties.MinDate = StartDate;
        dtpStart.DateOnly = DefaultStartDate;
        dtpStart.Properties.MaxDate = EndDate;

        if (OnContinue is null && OnContinueAsync is null)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.",
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }
    }

    private async void btnAceptar_Click(object sender, EventArgs e)
    {
        if (dtpStart.EditValue is not DateOnly fecha || fecha < this.StartDate || fecha > this.EndDate)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                "DEBE SELECCIONAR UN RANGO DE FECHAS VÁLIDO.",
                "ERROR",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return;
        }

        // A false return keeps the dialog open for another pick.
        if (OnBeforeContinue is not null && !OnBeforeContinue(fecha))
            return;

        // With both callbacks set, the synchronous one runs first; the form closes only after the
        // async one completes, so a throw from it skips Close.
        OnContinue?.Invoke(fecha);
        if (OnContinueAsync is not null)
        {
            await OnContinueAsync(fecha);
        }
        Close();
    }
}
