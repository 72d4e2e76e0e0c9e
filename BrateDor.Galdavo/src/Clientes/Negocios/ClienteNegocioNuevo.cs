/*
 * Registers a new business for a client chosen elsewhere; the caller sets ClienteId and Nombre
 * before the form loads. Load fills the activity and department lookups, and each department
 * choice refills the municipality lookup from the cached departments. The register click checks
 * the text fields, the three lookup ids and a yes/no confirmation, then builds a
 * CrearNegocioRequest. It shows a wait splash around CreateAsync and closes only on success.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;
using static BrateDor.Galdavo.Properties.Settings;

namespace BrateDor.Galdavo.Clientes.Negocios
{
    public partial class ClienteNegocioNuevo : FadeInForm
    {
        private readonly NegociosApiService _negociosApiService;
        /// <summary>
        /// Fixed country id, used both to fetch the departments and as the country of the business
        /// address.
        /// </summary>
        private readonly Guid _paisId = Guid.Parse("6B884DAD-0CA0-499D-6425-08DD5FDF6143");
        /// <summary>
        /// Departments with their Ciudades, cached so that choosing a municipality needs no extra
        /// request; empty until Load succeeds.
        /// </summary>
        private List<DepartamentoNegocioResponse> _departamentos = [];

        public string? ClienteId;
        public string? Nombre;

        public ClienteNegocioNuevo(NegociosApiService negociosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _negociosApiService = negociosApiService;
        }

        private async void ClienteNegocioNuevo_Load(object sender, EventArgs e)
        {
            // Without a client id no request can be built, so the form warns and closes before
            // loading anything.
            if (ClienteId is null)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA SELECCIONADO NINGÚN CLIENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            txtCliente.Text = Nombre;
            try
            {
                sleActividad.Properties.DataSource = await _negociosApiService.GetActividadesAsync();
                // If the activity request throws, the departments are never requested and only the
                // warning is shown.
                sleDepartamento.Properties.DataSource = _departamentos = await _negociosApiService.GetDepartamentosAsync(_paisId);
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void sleDepartamento_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing first keeps a municipality of the previous department from surviving the
            // switch.
            sleCiudad.EditValue = null;
            // Ids are compared as strings; with no department selected or no match, the source
            // becomes null and the municipality list is empty.
            sleCiudad.Properties.DataSource = _departamentos.FirstOrDefault(d => d.Id.ToString() == sleDepartamento.EditValue?.ToString())?.Ciudades.ToList();
        }

        private void chkRegistrado_EditValueChanged(object sender, EventArgs e) => dtpExpiracion.Enabled = chkRegistrado.Checked;

        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (ClienteId is null) return;

            if (string.IsNullOrWhiteSpace(txtNombre.Text) || string.IsNullOrWhiteSpace(txtMatricula.Text) || string.IsNullOrWhiteSpace(meDireccion.Text))
            {
                Dialogos.MostrarMensaje(this, "INGRESE EL NOMBRE, LA MATRÍCULA Y LA DIRECCIÓN DEL NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // TryParse fails on a null value, so all three lookups need a selection, and the chain
            // stops at the first one missing.
            if (!Guid.TryParse(sleActividad.EditValue?.ToString(), out var actividadId) || !Guid.TryParse(sleDepartamento.EditValue?.ToString(), out var departamentoId) || !Guid.TryParse(sleCiudad.EditValue?.ToString(), out var ciudadId))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE LA ACTIVIDAD, EL DEPARTAMENTO Y EL MUNICIPIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA REGISTRAR EL NEGOCIO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The expiration date is sent only when the registered box is checked; otherwise it is
            // null, whatever the date editor holds.
            var request = new CrearNegocioRequest(
                Default.UsuarioSucursalId,
                ClienteId,
                Default.EmpleadoId,
                txtNombre.Text,
                txtMatricula.Text,
                txtTelefono.Text,
                txtLocal.Text,
                actividadId,
                chkRegistrado.Checked,
                chkRegistrado.Checked ? DateOnly.FromDateTime(dtpExpiracion.DateTime) : null,
                new DireccionNegocioRequest(_paisId, departamentoId, ciudadId, meDireccion.Text));

            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            var error = await _negociosApiService.CreateAsync(request);
            Dialogos.CerrarEspera();

            // CreateAsync returns an error message, or null on success; on failure the form stays
            // open with its data.
            if (error is not null)
            {
                Dialogos.MostrarMensaje(this, error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "EL NEGOCIO HA SIDO REGISTRADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
