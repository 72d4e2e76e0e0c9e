/*
 * Wait form with a fixed "saving information" progress caption and description.
 */
namespace BrateDor.Galdavo.API.Loaders
{
    public partial class GuardandoInformacion : DevExpress.XtraWaitForm.WaitForm
    {
        public GuardandoInformacion()
        {
            InitializeComponent();
        }
    }
}
