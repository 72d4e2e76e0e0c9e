/*
 * Builds the report layout and then gives its SQL data source a longer command timeout.
 */
using DevExpress.XtraReports.UI;

namespace BrateDor.Galdavo.Reportes
{
    public partial class ClientesProximosVencer : DevExpress.XtraReports.UI.XtraReport
    {
        public ClientesProximosVencer()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates sqlDataSource1; the timeout is in
            // seconds, so 600 allows ten minutes per query.
            sqlDataSource1.ConnectionOptions.DbCommandTimeout = 600;
        }
    }
}
