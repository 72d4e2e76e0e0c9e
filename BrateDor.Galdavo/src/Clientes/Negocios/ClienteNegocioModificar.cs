/*
 * Edits one business chosen by NegocioId, which the caller sets before the form loads. Load
 * fetches activities, departments for a fixed country and then the business, fills the fields, and
 * only then enables the update button. Picking a department rebuilds the city list from the cached
 * departments. Update checks the text fields and three lookups, asks for confirmation, and sends a
 * ModificarNegocioRequest whose address uses the same country, showing a wait screen during the
 * call and closing on success.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Clientes.Negocios
{
    public partial class ClienteNegocioModificar : FadeInForm
    {
        private readonly NegociosApiService _negociosApiService;
        /// <summary>
        /// Used both to fetch departments and as the country of the address sent on update.
        /// </summary>
        private readonly Guid _paisId = Guid.Parse("6B884DAD-0CA0-499D-6425-08DD5FDF6143");
        /// <summary>
        /// Cached so the department change handler can find each department's cities without
        /// another request.
        /// </summary>
        private List<DepartamentoNegocioResponse> _departamentos = [];

        /// <summary>
        /// Null makes Load warn and close, and makes update return at once.
        /// </summary>
        public string? NegocioId;

        public ClienteNegocioModificar(NegociosApiService negociosApiService)
        {
            InitializeComponent();
            EvitarParpadeo();
            _negociosApiService = negociosApiService;
        }

        private async void ClienteNegocioModificar_Load(object sender, EventArgs e)
        {
            if (NegocioId is null)
            {
                Dialogos.MostrarMensaje(this, "NO SE HA SELECCIONADO NINGÚN NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            try
            {
                sleActividad.Properties.DataSource = await _negociosApiService.GetActividadesAsync();
                // Departments load before the business so that setting its department below can
                // find that department's cities.
                sleDepartamento.Properties.DataSource = _departamentos = await _negociosApiService.GetDepartamentosAsync(_paisId);
                var negocio = await _negociosApiService.GetAsync(NegocioId);
                if (negocio is null)
                {
                    Dialogos.MostrarMensaje(this, "NO SE ENCONTRÓ EL NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                    return;
                }

                txtCliente.Text = negocio.ClienteNombre;
                txtNombre.Text = negocio.Nombre;
                txtMatricula.Text = negocio.Matricula;
                txtTelefono.Text = negocio.Telefono;
                txtLocal.Text = negocio.Local;
                sleActividad.EditValue = negocio.ActividadId;
                // The department fills the city list through its change handler before the city is set.
                sleDepartamento.EditValue = negocio.Direccion.DepartamentoId;
                sleCiudad.EditValue = negocio.Direccion.CiudadId;
                meDireccion.Text = negocio.Direccion.PrimeraLinea;
                // Enabled only here, so a failed or aborted load leaves nothing to submit.
                btnActualizar.Enabled = true;
            }
            catch (HttpRequestException ex)
            {
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void sleDepartamento_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the city first so a city from the previously chosen department is not left
            // selected.
            sleCiudad.EditValue = null;
            // EditValue is an object, so ids are compared as strings; a null or unknown department
            // yields a null source and an empty city list.
            sleCiudad.Properties.DataSource = _departamentos.FirstOrDefault(d => d.Id.ToString() == sleDepartamento.EditValue?.ToString())?.Ciudades.ToList();
        }

        private async void btnActualizar_Click(object sender, EventArgs e)
        {
            if (NegocioId is null) return;

            // Telephone and local may be left blank; only name, matricula and address are
            // required.
            if (string.IsNullOrWhiteSpace(txtNombre.Text) || string.IsNullOrWhiteSpace(txtMatricula.Text) || string.IsNullOrWhiteSpace(meDireccion.Text))
            {
                Dialogos.MostrarMensaje(this, "INGRESE EL NOMBRE, LA MATRÍCULA Y LA DIRECCIÓN DEL NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // TryParse fails on a null EditValue, so all three lookups must hold a Guid before
            // continuing.
            if (!Guid.TryParse(sleActividad.EditValue?.ToString(), out var actividadId) || !Guid.TryParse(sleDepartamento.EditValue?.ToString(), out var departamentoId) || !Guid.TryParse(sleCiudad.EditValue?.ToString(), out var ciudadId))
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE LA ACTIVIDAD, EL DEPARTAMENTO Y EL MUNICIPIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA MODIFICAR EL NEGOCIO?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var request = new ModificarNegocioRequest(
                txtNombre.Text,
                txtMatricula.Text,
                txtTelefono.Text,
                txtLocal.Text,
                actividadId,
                new DireccionNegocioRequest(_paisId, departamentoId, ciudadId, meDireccion.Text));

            SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), true, true, false);
            // A non-null result is an error text to show; null means the update succeeded.
            var error = await _negociosApiService.UpdateAsync(NegocioId, request);
            // Wait screen is closed before any message so the dialog is not hidden behind it.
            Dialogos.CerrarEspera();

            if (error is not null)
            {
                Dialogos.MostrarMensaje(this, error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dialogos.MostrarMensaje(this, "LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }
    }
}
