/*
 * Builds and sends an assumption request in which one client takes on one or, with the toggle on,
 * two active loans, together with a required description. On load, CargarDatos fetches the clients
 * for the user's branch and the loans, keeps them in _clientes and _prestamos, and binds them to
 * the three lookup editors. Each lookup's TextChanged handler checks the selected Id against those
 * in-memory lists and either fills the read-only name and status boxes or clears the selection
 * with a message. Validar and btnEnviarSolicitud_Click then build a SolicitudAsuncionRequest from
 * the chosen Ids and the loans' balances and post it, with _enviando blocking a second send while
 * one is running.
 */
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using static DevExpress.XtraEditors.XtraMessageBox;

namespace BrateDor.Galdavo.Prestamos.Solicitudes
{
    public partial class SolicitudesAsuncionNuevo : FadeInOutForm
    {
        /// <summary>
        /// Both start empty, so the TextChanged handlers can query them before loading finishes or
        /// after it fails; lookups then find nothing and report "not found".
        /// </summary>
        private ICollection<Cliente> _clientes = [];
        private ICollection<Prestamo> _prestamos = [];

        /// <summary>
        /// True only while CrearAsuncionAsync is awaited; a click during that time returns
        /// immediately instead of posting the same request twice.
        /// </summary>
        private bool _enviando = false;

        private readonly ClientesApiService _clientesService;
        private readonly PrestamosApiService _prestamosComercialesService;

        /// <summary>
        /// Exists only while CargarDatos runs; its finally block disposes it and sets the field
        /// back to null.
        /// </summary>
        private CancellationTokenSource _cancellationToken;

        public SolicitudesAsuncionNuevo(ClientesApiService clientesService, PrestamosApiService prestamosComercialesService)
        {
            InitializeComponent();
            EvitarParpadeo();

            _clientesService = clientesService;
            _prestamosComercialesService = prestamosComercialesService;
        }

        /// <summary>
        /// Loads clients first and loans second, mapping each response into the private records
        /// below. If the client call throws, the loan call never runs and _prestamos keeps its
        /// previous contents. A cancellation is swallowed silently, an HttpRequestException shows
        /// its message, and any other exception reaches the async void Load handler.
        /// </summary>
        public async Task CargarDatos()
        {
            _cancellationToken = new CancellationTokenSource();

            try
            {
                var response = await _clientesService.GetListaAsync(
                    Properties.Settings.Default.UsuarioSucursalId,
                    _cancellationToken.Token);

                // The record's Id, Nombre and Cedula match the FieldName values of the client
                // popup grid's columns.
                _clientes = response
                    .Select(x => new Cliente(x.Id, x.Nombre, x.Cedula))
                    .ToList();

                sleCodigoCliente.Properties.DataSource = _clientes;
                sleCodigoCliente.Properties.ValueMember = sleCodigoCliente.Properties.DisplayMember = "Id";

                var prestamoResponse = await _prestamosComercialesService.GetPrestamosSolicitudAsync(_cancellationToken.Token);
                _prestamos = prestamoResponse.Select(x =>
                    new Prestamo(x.Id, x.ClienteId, x.Nombre, x.Importe, x.Total, x.Saldo, x.Estado, x.SaldoEnMora)).ToList();

                // Both loan lookups bind the same list; each popup view applies its own Estado
                // filter on top of it.
                sleCodigoPrestamo2.Properties.DataSource = sleCodigoPrestamo1.Properties.DataSource = _prestamos;
            }
            catch (OperationCanceledException)
            {

            }
            catch (HttpRequestException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                _cancellationToken.Dispose();
                _cancellationToken = null;
            }

            // Runs after the try block whether or not loading succeeded, so both loan lookups
            // always end up keyed and displayed by "Id".
            sleCodigoPrestamo2.Properties.ValueMember = sleCodigoPrestamo2.Properties.DisplayMember = "Id";
            sleCodigoPrestamo1.Properties.ValueMember = sleCodigoPrestamo1.Properties.DisplayMember = "Id";
        }

        private async void SolicitudAsuncion_Load(object sender, EventArgs e)
        {
            await CargarDatos();
        }

        private void btnCancelarSolicitud_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sleCodigoCliente_TextChanged(object sender, EventArgs e)
        {
            // Setting EditValue to null below fires this handler again with empty text; this early
            // return stops that from reporting a missing client.
            if (sleCodigoCliente.Text is null or "") return;

            var cliente = _clientes.Where(cl => cl.Id == sleCodigoCliente.Text).FirstOrDefault();
            if (cliente is null)
            {
                XtraMessageBox.Show(this, "CLIENTE NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sleCodigoCliente.EditValue = null;
                return;
            }

            // A client who already has any loan with Estado exactly "ACTIVO" cannot be the
            // responsible party; the selection and name are cleared.
            if (_prestamos.Any(p => p.ClienteId == cliente.Id && p.Estado == "ACTIVO"))
            {
                XtraMessageBox.Show(this, $"EL CLIENTE {sleCodigoCliente.EditValue} SELECCIONADO TIENE UN CREDITO ACTIVO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEstado.Text = "INACTIVO";
                txtCliente.Text = null;
                sleCodigoCliente.EditValue = null;
                return;
            }

            txtCliente.Text = cliente.Nombre;
            // Every accepted client has no active loan, which the check above ensures, so the
            // status shown is always "INACTIVO".
            txtEstado.Text = "INACTIVO";
        }
        private void sleCodigoPrestamo1_TextChanged(object sender, EventArgs e)
        {
            if (sleCodigoPrestamo1.Text is null or "") return;

            var prestamo = _prestamos.Where(p => p.Id == sleCodigoPrestamo1.Text).FirstOrDefault();
            if (prestamo is null)
            {
                XtraMessageBox.Show(this, "CREDITO NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sleCodigoPrestamo1.EditValue = null;
                return;
            }

            // The loan's owner must be among the clients loaded for the user's branch; otherwise
            // the selection is dropped.
            var cliente = _clientes.Where(cl => cl.Id == prestamo.ClienteId).FirstOrDefault();
            if (cliente is null)
            {
                XtraMessageBox.Show(this, "CLIENTE NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sleCodigoPrestamo1.EditValue = null;
                return;
            }

            // Any Estado other than exactly "ACTIVO" clears the whole row, both text boxes
            // included.
            if (prestamo.Estado != "ACTIVO")
            {
                XtraMessageBox.Show(this, $"EL CREDITO {sleCodigoPrestamo1.EditValue} SELECCIONADO ESTA CANCELADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEstado1.Text = null;
                txtCliente1.Text = null;
                sleCodigoPrestamo1.EditValue = null;
                return;
            }

            txtCliente1.Text = cliente.Nombre;
            // For example, an active loan with SaldoEnMora 150 shows "MORA"; with SaldoEnMora 0 it
            // shows "ACTIVO".
            txtEstado1.Text = prestamo.SaldoEnMora > 0 ? "MORA" : "ACTIVO";
        }

        /// <summary>
        /// Same checks as for the first loan, applied to the second row's editors.
        /// </summary>
        private void sleCodigoPrestamo2_TextChanged(object sender, EventArgs e)
        {
            if (sleCodigoPrestamo2.Text is null or "") return;

            var prestamo = _prestamos.Where(p => p.Id == sleCodigoPrestamo2.Text).FirstOrDefault();
            if (prestamo is null)
            {
                XtraMessageBox.Show(this, "CREDITO NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sleCodigoPrestamo2.EditValue = null;
                return;
            }

            var cliente = _clientes.Where(cl => cl.Id == prestamo.ClienteId).FirstOrDefault();
            if (cliente is null)
            {
                XtraMessageBox.Show(this, "CLIENTE NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                sleCodigoPrestamo2.EditValue = null;
                return;
            }

            if (prestamo.Estado != "ACTIVO")
            {
                XtraMessageBox.Show(this, $"EL CREDITO {sleCodigoPrestamo2.EditValue} SELECCIONADO ESTA CANCELADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEstado2.Text = null;
                txtCliente2.Text = null;
                sleCodigoPrestamo2.EditValue = null;
                return;
            }

            txtCliente2.Text = cliente.Nombre;
            txtEstado2.Text = prestamo.SaldoEnMora > 0 ? "MORA" : "ACTIVO";
        }

        private void toggleSwitch_Toggled(object sender, EventArgs e)
        {
            // The assignment sets ReadOnly to the opposite of IsOn, and the condition tests that
            // result. Switching on makes the lookup editable and clears the second row; switching
            // off only locks it, leaving any earlier choice on screen, which sending then ignores.
            if (!(sleCodigoPrestamo2.ReadOnly = !toggleSwitch.IsOn)) 
                sleCodigoPrestamo2.EditValue = txtCliente2.Text = txtEstado2.Text = null;
        }

        private bool Validar()
        {
            // Runs the IsNotBlank rules attached to the editors in the designer, which also show
            // their error icons, before the text checks below.
            if (!dxValidationProvider1.Validate())
                return false;

            if (!string.IsNullOrEmpty(sleCodigoCliente.Text)
                && !string.IsNullOrEmpty(sleCodigoPrestamo1.Text)
                && !string.IsNullOrEmpty(meDescripcion.Text))
            {
                // The second loan is required only while the toggle is on.
                if (toggleSwitch.IsOn)
                {
                    if (string.IsNullOrEmpty(sleCodigoPrestamo2.Text))
                        return false;
                }

                return true;
            }

            return false;
        }

        private async void btnEnviarSolicitud_Click(object sender, EventArgs e)
        {
            if (_enviando || !Validar()) return;

            var preguntar = XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA ENVIAR LA SOLICITUD?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (preguntar != DialogResult.Yes) return;

            // Looked up again from the lists because the request needs each loan's Saldo, which
            // the editors do not hold.
            var prestamo1 = _prestamos.Where(p => p.Id == sleCodigoPrestamo1.Text).FirstOrDefault();
            var prestamo2 = _prestamos.Where(p => p.Id == sleCodigoPrestamo2.Text).FirstOrDefault();

            if (prestamo1 == null)
            {
                XtraMessageBox.Show(this, "CREDITO 1 NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (toggleSwitch.IsOn && prestamo2 == null)
            {
                XtraMessageBox.Show(this, "CREDITO 2 NO ENCONTRADO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The first loan is always sent; the second is added only when the toggle is on. Each
            // entry carries the balance as loaded, for example Id "P1" with Saldo 1200.50.
            List<CreditoAsuncionRequest> creditos =
            [
                new(prestamo1.Id, prestamo1.Saldo),
            ];

            if (toggleSwitch.IsOn && prestamo2 != null) creditos.Add(new(prestamo2.Id, prestamo2.Saldo));

            var request = new SolicitudAsuncionRequest(sleCodigoCliente.Text, meDescripcion.Text, creditos);

            _enviando = true;
            btnEnviarSolicitud.Enabled = false;

            try
            {
                await _prestamosComercialesService.CrearAsuncionAsync(request);

                XtraMessageBox.Show(this, "SU SOLICITUD HA SIDO PROCESADA CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Close();
            }
            catch (HttpRequestException ex)
            {
                XtraMessageBox.Show(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning from the catch still runs finally, which re-enables the button so the
                // user can try again.
                return;
            }
            finally
            {
                _enviando = false;

                // After a successful Close the form may already be disposed, so the button is
                // touched only while the form is still alive.
                if (!IsDisposed)
                    btnEnviarSolicitud.Enabled = true;
            }
        }

        private record Cliente(string Id, string Nombre, string Cedula);

        /// <summary>
        /// Holds the loan fields that the popup grids and the send step read, including
        /// SaldoEnMora, which picks the "MORA" status.
        /// </summary>
        private record Prestamo(string Id, string ClienteId, string Nombre, decimal Importe, decimal Total, decimal Saldo, string Estado, decimal SaldoEnMora);
    }
}
