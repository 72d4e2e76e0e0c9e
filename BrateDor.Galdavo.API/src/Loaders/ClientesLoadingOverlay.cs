/*
 * Card overlay covering a view while clients load. It starts hidden with a wait cursor. ShowState
 * copies one caption and description into both labels and the progress panel and raises the
 * overlay, and HideState hides it.
 */
using System.ComponentModel;

namespace BrateDor.Galdavo.API.Loaders
{
    public partial class ClientesLoadingOverlay : DevExpress.XtraEditors.XtraUserControl
    {
        public ClientesLoadingOverlay()
        {
            InitializeComponent();
            Visible = false;
            UseWaitCursor = true;
        }

        public void ShowState(string caption, string description)
        {
            titleLabel.Text = caption;
            descriptionLabel.Text = description;
            progressPanel.Caption = caption;
            progressPanel.Description = description;

            Visible = true;
            BringToFront();
            // Forces an immediate repaint so the overlay shows even if the caller then blocks the
            // UI thread.
            Refresh();
            Update();
        }

        public void HideState()
        {
            Visible = false;
        }
    }
}
