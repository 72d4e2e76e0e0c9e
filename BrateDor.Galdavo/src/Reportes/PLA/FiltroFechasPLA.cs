/*
 * Lets the user pick a date range and open the ReporteRTE report. On load both pickers are set to
 * the current time, and the send button passes the chosen start and end through MostrarReporte as
 * the report parameters Fecha1 and Fecha2.
 */
using DevExpress.XtraReports.UI;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Microsoft.Extensions.Configuration;
using Microsoft.EntityFrameworkCore;
using BrateDor.Galdavo.API.Shared;


namespace BrateDor.Galdavo.Reportes.PLA
{
    public partial class FiltroFechasPLA : BaseForm
    {     

        public FiltroFechasPLA()
        {
            InitializeComponent();
        }

        private void groupControl1_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            this.MostrarReporte<ReporteRTE>(Program.ServiceProvider, report =>
             {
                 report.Parameters["Fecha1"].Value = this.dtpfechaDesde.DateTime;
                 report.Parameters["Fecha2"].Value = this.dtpFechaHasta.DateTime;
             });
        }

        private void FiltroFechasPLA_Load(object sender, EventArgs e)
        {
            // Both pickers get the same moment, including its time of day, so the default range
            // covers one day.
            dtpfechaDesde.EditValue = dtpFechaHasta.EditValue = DateTime.Now;
        }
    }
}
