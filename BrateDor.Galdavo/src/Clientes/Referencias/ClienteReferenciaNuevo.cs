/*
 * Lets the user add, edit and delete a client's personal references through ClientesApiService.
 * The Load handler fetches the gender and city catalogues, then CargarDatos fills the grid with
 * the client's references and adds Edit and Delete button columns. Registering, editing and
 * deleting all share one rule: while _cancellationToken is set, an API call is running and any new
 * action is refused. Edit mode is marked by _editingReferenceId; Limpiar ends it and clears the
 * inputs. Closing the form or calling CancelAsync cancels whatever request is in flight.
 */
using System.ComponentModel.DataAnnotations;
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Clientes;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Clientes.Referencias
{

    public partial class ClienteReferenciaNuevo : FadeInForm, ICancellable
    {

        /// <summary>
        /// Holds the source for the single API call in progress, or null when idle, so it also
        /// serves as a busy flag. Each operation clears it in its finally block only if the field
        /// still points at its own source, so a call that finished later cannot wipe out a newer
        /// one.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;

        private readonly ClientesApiService _api;
        /// <summary>
        /// Derived from the chosen municipality by cbxMunicipio_EditValueChanged, never entered
        /// directly; saving is refused while it is null.
        /// </summary>
        private Guid? _stateSeleccionadoId = null;
        /// <summary>
        /// Fixed country id, sent both with the catalogue request and with every saved reference.
        /// </summary>
        private readonly Guid _countrySeleccionadoId = Guid.Parse("6B884DAD-0CA0-499D-6425-08DD5FDF6143");

        /// <summary>
        /// Set by the caller before the form is shown; when it is null, Load fills nothing and no
        /// API call is ever made.
        /// </summary>
        public string? ClientId;

        public string? ClientName;
        /// <summary>
        /// Null means REGISTRAR creates a new reference; otherwise it holds the id of the reference
        /// being edited and is passed to GuardarReferenciaAsync.
        /// </summary>
        private Guid? _editingReferenceId = null;

        /// <summary>
        /// Cities from the catalogue, kept so that a selected municipality id can be mapped to its
        /// StateId.
        /// </summary>
        private ICollection<CiudadesViewModel> _ciudades = new List<CiudadesViewModel>();

        public ClienteReferenciaNuevo(ClientesApiService api)
        {
            _api = api;
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid from the API. Every save, delete and stale edit calls this again
        /// afterwards, so the grid always shows what the server returned.
        /// </summary>
        private async Task CargarDatos()
        {
            var cancellation = new CancellationTokenSource();

            _cancellationToken = cancellation;

            try
            {
                if (ClientId == null)
                    return;

                var referencias = await _api.GetReferenciasAsync(ClientId, cancellation.Token);

                // The await may finish after the form has been closed; touching disposed controls
                // here would throw.
                if (IsDisposed || Disposing)
                    return;

                gridControl1.DataSource = referencias
                    .Select(reference => new ReferenceViewModel(
                        reference.Id,
                        reference.Nombre,
                        reference.TipoIdentificacion,
                        reference.Identificacion,
                        reference.Telefono,
                        reference.Genero,
                        reference.Ciudad))
                    .ToList();

                // Hides the row key. The rows still carry Id, which the Edit and Delete actions
                // read from the focused row.
                gridView6.Columns["Id"]!.Visible = false;
                SetupActionColumns();
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested) { }
            catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException or JsonException)
            {
                if (!IsDisposed && !Disposing)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", icon: MessageBoxIcon.Warning);
            }
            finally
            {
                cancellation.Dispose();

                if (_cancellationToken == cancellation)
                    _cancellationToken = null;
            }
        }

        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            // Another request is still running, so the click is ignored rather than queued.
            if (_cancellationToken != null)
                return;

            // Each half is trimmed separately so a blank middle part leaves no double space.
            // Example: "JUAN", "", "PEREZ", "LOPEZ" gives ("JUAN " trimmed to "JUAN") + " " +
            // "PEREZ LOPEZ", which is "JUAN PEREZ LOPEZ".
            var nombre = ((txtPrimerNombre.Text.Trim()
                + " " + txtSegundoNombre.Text?.Trim()).Trim()
                + " " + (txtPrimerApellido.Text.Trim()
                + " " + txtSegundoApellido.Text?.Trim()).Trim()).Trim();

            // A municipality that is not in _ciudades leaves the state null, so it fails here as
            // well.
            if (string.IsNullOrWhiteSpace(nombre) ||
                string.IsNullOrWhiteSpace(meDireccion.Text) ||
                !Guid.TryParse(cbxMunicipio.EditValue?.ToString(), out var idMunicipio) ||
                !Guid.TryParse(cbxGenero.EditValue?.ToString(), out var idGenero) ||
                !_stateSeleccionadoId.HasValue)
            {
                XtraMessageBox.Show(this,
                    "COMPLETE EL NOMBRE, DIRECCIÓN, GÉNERO Y MUNICIPIO",
                    "AVISO", icon: MessageBoxIcon.Warning);
                return;
            }

            // This check runs after validation, so with no client the button silently does
            // nothing.
            if (ClientId == null)
                return;

            if (XtraMessageBox.Show(this,
                _editingReferenceId == null
                    ? "¿ESTA SEGURO QUE DESEA REGISTRAR LA REFERENCIA?"
                    : "¿ESTA SEGURO QUE DESEA GUARDAR LOS CAMBIOS?",
                "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var cancellation = new CancellationTokenSource();

            _cancellationToken = cancellation;
            // Disabled only for the duration of the request; finally re-enables it even when the
            // request fails.
            btnRegistrar.Enabled = false;

            string? resultado;

            var request = new ReferenciaRequest(
                nombre,
                txtConocidoSocialmente.Text.Trim(),
                txtTelefono.Text.Trim(),
                idGenero,
                _countrySeleccionadoId,
                _stateSeleccionadoId!.Value,
                idMunicipio,
                meDireccion.Text.Trim());

            try
            {
                // A null result means success; any string is an error message to show.
                resultado = await _api.GuardarReferenciaAsync(
                    ClientId,
                    _editingReferenceId,
                    request,
                    cancellation.Token);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                return;
            }
            catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException or JsonException)
            {
                // Transport and parsing errors are turned into the same message path as errors
                // reported by the API.
                resultado = ex.Message;
            }
            finally
            {
                cancellation.Dispose();

                if (_cancellationToken == cancellation)
                    _cancellationToken = null;

                if (!IsDisposed)
                    btnRegistrar.Enabled = true;
            }

            if (IsDisposed || Disposing)
                return;

            if (resultado != null)
            {
                XtraMessageBox.Show(this, resultado, "AVISO", icon: MessageBoxIcon.Error);
                return;
            }

            // Clearing first leaves edit mode, so the next click registers a new reference.
            // CargarDatos runs only after the finally block has released _cancellationToken.
            Limpiar();
            XtraMessageBox.Show(this, "REFERENCIA GUARDADA CON EXITO", "AVISO", icon: MessageBoxIcon.Asterisk);
            await CargarDatos();

            if (!IsDisposed && !Disposing)
                txtPrimerNombre.Focus();
        }

        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA FINALIZAR EL REGISTRO DE REFERENCIAS?",
                "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            Close();
        }


        /// <summary>
        /// Ends edit mode and empties every input. Nulling cbxMunicipio.EditValue also fires
        /// cbxMunicipio_EditValueChanged, which resets _stateSeleccionadoId.
        /// </summary>
        private void Limpiar()
        {
            _editingReferenceId = null;
            btnRegistrar.Text = "REGISTRAR";
            layoutControlItem5.Text = "PRIMER NOMBRE";
            // Label and button text were changed by EditReferenceAsync and are restored here.
            txtTelefono.Text = meDireccion.Text = null;
            txtConocidoSocialmente.EditValue = cbxGenero.EditValue = cbxMunicipio.EditValue = null;
            txtConocidoSocialmente.Text =
                txtPrimerNombre.Text =
                txtSegundoNombre.Text =
                txtPrimerApellido.Text =
                txtSegundoApellido.Text = null;
        }

        /// <summary>
        /// Loads the catalogues first and the grid second. The early returns in the catch blocks
        /// skip CargarDatos when the catalogues could not be loaded.
        /// </summary>
        private async void ClienteReferenciaNuevo_Load(object sender, EventArgs e)
        {
            var cancellation = new CancellationTokenSource();

            _cancellationToken = cancellation;

            try
            {
                txtNombreCliente.Text = ClientName;
                txtCodigoCliente.Text = ClientId;

                if (ClientId == null)
                    return;

                var catalogos = await _api.GetReferenciasCatalogosAsync(ClientId, _countrySeleccionadoId, cancellation.Token);
                if (IsDisposed || Disposing)
                    return;

                // Gender names go into the Value field, matching the Value/Id display and value
                // members set below.
                cbxGenero.Properties.DataSource = catalogos.Generos
                    .Select(x => new KeyValueResult<Guid>(x.Id, x.Nombre))
                    .ToList();

                // The same list is stored in _ciudades and used as the lookup source, so state
                // resolution sees exactly the choices offered.
                cbxMunicipio.Properties.DataSource = _ciudades = catalogos.Ciudades
                    .Select(x => new CiudadesViewModel(x.Id, x.Nombre, x.DepartamentoId))
                    .ToList();

                cbxGenero.Properties.DisplayMember = cbxMunicipio.Properties.DisplayMember = "Value";
                cbxGenero.Properties.ValueMember = cbxMunicipio.Properties.ValueMember = "Id";
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested) { return; }
            catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException or JsonException)
            {
                if (!IsDisposed && !Disposing)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", icon: MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                cancellation.Dispose();

                if (_cancellationToken == cancellation)
                    _cancellationToken = null;
            }

            // Runs after finally, when _cancellationToken is null again; CargarDatos then takes
            // over the field.
            await CargarDatos();
        }

        /// <summary>
        /// Keeps _stateSeleccionadoId in step with the municipality. It also fires when
        /// EditReferenceAsync or Limpiar sets EditValue from code.
        /// </summary>
        private void cbxMunicipio_EditValueChanged(object sender, EventArgs e)
        {

            if (cbxMunicipio.EditValue == null ||
                !Guid.TryParse(cbxMunicipio.EditValue.ToString(), out var municipioId))
            {
                _stateSeleccionadoId = null;
                return;
            }

            var ciudadSeleccionada = _ciudades.FirstOrDefault(c => c.Id == municipioId);

            if (ciudadSeleccionada is not null)
                _stateSeleccionadoId = ciudadSeleccionada.StateId;
            else
                _stateSeleccionadoId = null;
        }

        private void ClienteReferenciaNuevo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any pending request; each operation then catches its own cancellation and
            // returns without touching the form.
            _cancellationToken?.Cancel();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        private void btnDeshacer_Click(object sender, EventArgs e)
        {
            if (_cancellationToken != null)
                return;

            Limpiar();
        }

        /// <summary>
        /// Implements ICancellable; does nothing when no request is running.
        /// </summary>
        public async Task CancelAsync()
        {
            if (_cancellationToken is null)
                return;

            await _cancellationToken.CancelAsync();
        }

        private void SetupActionColumns()
        {
            // CargarDatos runs after every save and delete; this guard stops the action columns
            // from being added more than once.
            if (gridView6.Columns["EditAction"] != null)
                return;

            AddActionColumn("EditAction", "Editar", Resources.actions_edit, EditReferenceAsync);
            AddActionColumn("DeleteAction", "Eliminar", Resources.actions_trash, DeleteReferenceAsync);
        }

        /// <summary>
        /// Builds an unbound, fixed-width column whose cell is a single image button with text
        /// editing disabled. The action takes no row argument; it reads gridView6's focused row
        /// when it runs.
        /// </summary>
        private void AddActionColumn(string name, string caption, SvgImage image, Func<Task> action)
        {
            RepositoryItemButtonEdit repository = new()
            {
                TextEditStyle = TextEditStyles.DisableTextEditor,
            };
            // Clears the repository's button list before the one image button is added, so only
            // that button is shown.
            repository.Buttons.Clear();

            EditorButton button = new(ButtonPredefines.Glyph)
            {
                ImageOptions =
                {
                    SvgImage = image,
                    SvgImageSize = new Size(18, 18),
                },
            };

            repository.Buttons.Add(button);
            repository.ButtonClick += async (_, _) => await action();
            gridControl1.RepositoryItems.Add(repository);

            GridColumn column = new()
            {
                Name = name,
                Caption = caption,
                ColumnEdit = repository,
                FieldName = name,
                UnboundDataType = typeof(string),
                Visible = true,
                Width = 55,
            };

            column.OptionsColumn.AllowSize = false;
            column.OptionsColumn.FixedWidth = true;
            gridView6.Columns.Add(column);
        }

        private async Task EditReferenceAsync()
        {
            // The guard requires an idle form, a client and a focused ReferenceViewModel row;
            // otherwise the click does nothing.
            if (_cancellationToken != null || ClientId == null || gridView6.GetFocusedRow() is not ReferenceViewModel reference)
                return;

            var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;
            ReferenciaResponse? referencia;

            try
            {
                // Fetches the full record, because the grid row lacks the alias, the address line
                // and the catalogue ids.
                referencia = await _api.GetReferenciaAsync(ClientId, reference.Id, cancellation.Token);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                return;
            }
            catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException or JsonException)
            {
                if (!IsDisposed && !Disposing)
                    XtraMessageBox.Show(this, ex.Message, "AVISO", icon: MessageBoxIcon.Warning);

                return;
            }
            finally
            {
                cancellation.Dispose();

                if (_cancellationToken == cancellation)
                    _cancellationToken = null;
            }

            if (IsDisposed || Disposing)
                return;

            // The reference was removed since the grid was loaded, so the grid is reloaded to
            // match the server.
            if (referencia == null)
            {
                XtraMessageBox.Show(this, "LA REFERENCIA YA NO EXISTE", "AVISO", icon: MessageBoxIcon.Warning);
                await CargarDatos();
                return;
            }

            // Verified references are read-only; edit mode is never entered for them.
            if (referencia.Verificada)
            {
                XtraMessageBox.Show(this,
                    "NO SE PUEDE MODIFICAR UNA REFERENCIA VERIFICADA",
                    "AVISO",
                    icon: MessageBoxIcon.Warning);
                return;
            }

            _editingReferenceId = referencia.Id;

            // The response carries a single Nombre, so the whole name goes into the first-name box
            // and the other parts are blanked. The label change reflects this, and on save the
            // name is rebuilt from that box alone.
            txtPrimerNombre.Text = referencia.Nombre;
            txtSegundoNombre.Text =
                txtPrimerApellido.Text =
                txtSegundoApellido.Text = null;
            txtConocidoSocialmente.Text = referencia.ConocidoComo;
            txtTelefono.Text = referencia.Telefono;
            meDireccion.Text = referencia.PrimeraLinea;
            cbxGenero.EditValue = referencia.GeneroId;
            // Setting the city fires cbxMunicipio_EditValueChanged, which restores
            // _stateSeleccionadoId from _ciudades.
            cbxMunicipio.EditValue = referencia.CiudadId;
            layoutControlItem5.Text = "NOMBRE COMPLETO";
            btnRegistrar.Text = "GUARDAR CAMBIOS";
            txtPrimerNombre.Focus();
        }

        private async Task DeleteReferenceAsync()
        {
            if (_cancellationToken != null || ClientId == null ||
                gridView6.GetFocusedRow() is not ReferenceViewModel row)
                return;

            if (XtraMessageBox.Show(this,
                $"¿ESTA SEGURO QUE DESEA ELIMINAR LA REFERENCIA {row.Nombre}?",
                "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            var cancellation = new CancellationTokenSource();

            _cancellationToken = cancellation;
            string? resultado;

            try
            {
                resultado = await _api.DeleteReferenciaAsync(ClientId, row.Id, cancellation.Token);
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested) { return; }
            catch (Exception ex) when (ex is HttpRequestException or OperationCanceledException or JsonException)
            {
                resultado = ex.Message;
            }
            finally
            {
                cancellation.Dispose();

                if (_cancellationToken == cancellation)
                    _cancellationToken = null;
            }

            if (IsDisposed || Disposing)
                return;

            // On failure the grid is reloaded as well, since the row may already be gone.
            if (resultado != null)
            {
                XtraMessageBox.Show(this, resultado, "AVISO", icon: MessageBoxIcon.Warning);
                await CargarDatos();
                return;
            }

            // Leaving edit mode here stops a later save from targeting the deleted id.
            if (_editingReferenceId == row.Id)
                Limpiar();
            XtraMessageBox.Show(this, "REFERENCIA ELIMINADA CON EXITO", "AVISO", icon: MessageBoxIcon.Asterisk);
            await CargarDatos();
        }

        /// <summary>
        /// Grid row shape; the grid's Id column, which CargarDatos hides, comes from the first
        /// member.
        /// </summary>
        private record ReferenceViewModel(
            Guid Id,
            string Nombre,
            string? TipoIdentificacion,
            string Identificacion,
            string? Telefono,
            string? Genero,
            string Ciudad);

        /// <summary>
        /// Adds StateId to the Id/Value pair the lookup binds to, so the chosen city yields its
        /// state.
        /// </summary>
        private record CiudadesViewModel(
            Guid Id,
            string Value,
            Guid StateId) : KeyValueResult<Guid>(Id, Value);
    }
}
