/*
 * Fixed-size permission-denied dialog whose OK button disposes it, closing the window.
 */
using System;
using BrateDor.Galdavo.API.Shared;

namespace BrateDor.Galdavo.API.Alerts
{
    public partial class AccesoRestringido : FadeInForm
    {
        public AccesoRestringido()
        {
            InitializeComponent();
            EvitarParpadeo();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
