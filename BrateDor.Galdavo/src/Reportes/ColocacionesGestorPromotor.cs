/*
 * Lays out a landscape report of loan rows grouped by Nombre, then PROMOTOR, with subtotals.
 */
using DevExpress.XtraReports.UI;

namespace BrateDor.Galdavo.Reportes
{
	public partial class ColocacionesGestorPromotor : DevExpress.XtraReports.UI.XtraReport
	{
        public ColocacionesGestorPromotor()
		{
			// Builds all bands, the SQL source and its Start/End/SucursalId parameters.
			InitializeComponent();
		}
	}
}
