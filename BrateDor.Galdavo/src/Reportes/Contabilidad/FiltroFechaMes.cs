/*
 * Lets the user pick a month, capped at today, and opens the IngresosYEgresos report with that
 * date as its "Fecha" parameter.
 */
namespace BrateDor.Galdavo.Reportes.Contabilidad;

using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;

public partial class FiltroFechaMes : BaseForm
{
    public FiltroFechaMes()
    {
        InitializeComponent();
        // Replaces the designer's fixed start date and blocks future dates.
        dtpfechaMes.EditValue = dtpfechaMes.Properties.MaxDate = DateTime.Now;
    }

    private void btnEnviar_Click(object sender, EventArgs e)
    {
        MostrarReporte<IngresosYEgresos>(Program.ServiceProvider, report =>
        {
            report.Parameters["Fecha"].Value = dtpfechaMes.DateTime;
        });
    }
}
