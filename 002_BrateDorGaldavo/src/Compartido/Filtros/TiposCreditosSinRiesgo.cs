using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks which "sin riesgo" listing to produce (clients, active or cancelled credits) and hands the choice to OnContinue.
    /// </summary>
    public partial class TiposCreditosSinRiesgo : BaseForm
    {
        public Action<string>? OnContinue;

        public TiposCreditosSinRiesgo()
        {
            InitializeComponent();
        }

        private void TiposCreditosSinRiesgo_Load(object sender, EventArgs e)
        {
            if (OnContinue is null)
                XtraMessageBox.Show(this, "NO SE HA DEFINIDO UNA ACCIÓN PARA CONTINUAR.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (cbxTipo.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, "SELECCIONE UN TIPO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            OnContinue?.Invoke(cbxTipo.Text);
            Close();
        }
    }
}
