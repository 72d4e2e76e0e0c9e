/*
 * Edits one client in a form that registers a new client or updates an existing one, depending on
 * whether ClienteId is set before the form is shown. After Shown, CargarDatos loads the catalogs
 * for one fixed country and fills the combos. For an existing client it then reads the detail and
 * copies it into the editors and the selected-id fields. The combo handlers turn display names
 * back into those ids. btnModificar_Click checks the ids together with the validation provider,
 * the document pattern and the email, then builds a create or update request. A shared
 * CancellationTokenSource lets CancelAsync stop the running load, and an overlay with the action
 * buttons disabled covers each load and save.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BrateDor.Galdavo.Clientes;

/// <summary>
/// CancelAsync is the public way to stop a load in progress. ClienteId must be set before the form
/// is shown, because the load reads it after Shown.
/// </summary>
public class ClientesRegistro : BaseForm, ICancellable
{
    /// <summary>
    /// Holds the source of the load that is running, or null when none runs. CargarDatos sets it,
    /// CargarRegistros reads its token, and CancelAsync cancels it. Only the run that still owns it
    /// clears it.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    /// <summary>
    /// Injected through the constructor. Every catalog, read, create and update request goes
    /// through this service.
    /// </summary>
    private readonly ClientesApiService _clientesApiService;
    /// <summary>
    /// Fixed country id. GetCatalogosAsync receives it, so the departments and cities come from
    /// that country, and both requests send it as DireccionPaisId.
    /// </summary>
    private readonly
        Guid _countrySeleccionadoId = Guid.Parse("6B884DAD-0CA0-499D-6425-08DD5FDF6143");
    /// <summary>
    /// Holds the pattern of the chosen document type, or null while no type is chosen. The type
    /// handler and the save set it, and the Leave check on the number field reads it.
    /// </summary>
    private string? _mask;
    /// <summary>
    /// These ids stay null until a combo selection or a loaded client sets them. The save stops
    /// with a message while any of them is null, so the request builders can read them with the
    /// null-forgiving operator.
    /// </summary>
    private Guid? _departamentoSeleccionadoId;
    private Guid? _municipioSeleccionadoId;
    private Guid? _estadoCivilSeleccionadoId;
    private Guid? _clienteClasificacionSeleccionadoId;
    private Guid? _personGenreSeleccionadoId;
    /// <summary>
    /// Each CargarRegistros replaces these catalog lists in full. The combo handlers and the load
    /// match names and ids against them.
    /// </summary>
    private ICollection<Catalogo> _estadosCiviles = [];
    private ICollection<Catalogo> _generos = [];
    private ICollection<IdTypesViewModel> _identificationTypes = [];
    private ICollection<Catalogo> _persona = [];
    private ICollection<CatalogoDepartamento> _departamentos = [];
    /// <summary>
    /// Holds the detail of the client read last. The update request copies the fields the form
    /// doesn't edit from it, so it must be loaded before an update is built.
    /// </summary>
    private ClienteDetalleResponse? _clienteDetalle;
    /// <summary>
    /// Null selects new-client mode. Any other value is the id passed to GetAsync and UpdateAsync.
    /// </summary>
    public string? ClienteId;

    public ClientesRegistro(ClientesApiService clientesApiService)
    {
        // InitializeComponent must run first, because every editor configured below is created
        // there.
        InitializeComponent();
        EvitarParpadeo();
        _clientesApiService = clientesApiService;
        // The issue date ranges from 99 years ago up to today.
        dtpFechaEmision.Properties.MaxDate = DateTime.Today;
        dtpFechaEmision.Properties.MinDate = DateTime.Today.AddYears(-99);
        dtpFechaNacimiento.Properties.MinDate = DateTime.Today.AddYears(-99);
        // Birth dates are limited to people from 18 to 99 years old.
        dtpFechaNacimiento.Properties.MaxDate = DateTime.Today.AddYears(-18);
        // Expiry must fall between tomorrow and eleven years ahead, which leaves room for the
        // ten-year value set from the issue date.
        dtpFechaVencimiento.Properties.MaxDate = DateTime.Today.AddYears(11);
        dtpFechaVencimiento.Properties.MinDate = DateTime.Today.AddDays(1);
        // The document number stays disabled until a document type is chosen, which also supplies
        // the pattern used to check it.
        layoutControlItem2.Enabled = false;
        // With the Today and Clear buttons hidden, the date popups can only pick a date inside
        // each editor's range.
        dtpFechaEmision.Properties.ShowToday = false;
        dtpFechaVencimiento.Properties.ShowToday = false;
        dtpFechaNacimiento.Properties.ShowToday = false;
        dtpFechaEmision.Properties.ShowClear = false;
        dtpFechaVencimiento.Properties.ShowClear = false;
        dtpFechaNacimiento.Properties.ShowClear = false;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The form is shrunk to fit the working area of the owner's screen, then moved so that no
        // edge falls outside it.
        var workingArea = Screen.FromControl(Owner ?? this).WorkingArea;
        // For example, a form 900 pixels tall on a working area 728 pixels high is cut to 728. Its
        // top is then clamped between the area's top and bottom minus 728, which leaves only the
        // area's top.
        Size = new Size(Math.Min(Width, workingArea.Width), Math.Min(Height, workingArea.Height));
        Location = new Point(
            Math.Clamp(Left, workingArea.Left, workingArea.Right - Width),
            Math.Clamp(Top, workingArea.Top, workingArea.Bottom - Height));
    }

    /// <summary>
    /// Runs once, posted from Shown. In new mode it stops after the catalogs and renames the title
    /// and the button. In update mode it reads the client, fills every editor and closes the form
    /// if the service returns null.
    /// </summary>
    private async Task CargarDatos()
    {
        // The overlay disables the action buttons before any await, and the finally block hides it
        // again on every exit path.
        MostrarCargaClientes("Preparando formulario", "Cargando catalogos y datos del cliente...");
        // Each run gets its own source, and its finally block disposes it.
        var cancellationToken = new CancellationTokenSource();
        try
        {
            // Starting a load cancels any earlier one still running, so only the latest load
            // writes catalogs and client data into the form.
            _cancellationToken?.Cancel();
            _cancellationToken = cancellationToken;

            // CargarRegistros reads the token from the field assigned just above, so the
            // assignment must come before this call.
            await CargarRegistros();

            if (ClienteId == null)
            {
                Text = "NUEVO CLIENTE";
                btnModificar.Text = "REGISTRAR";
                return;
            }

            // The read uses this run's token, so CancelAsync can stop it.
            _clienteDetalle = await ObtenerClienteDetalleAsync(ClienteId, cancellationToken.Token);

            // The service returned no client for the id. The overlay is hidden before the message
            // so the message can be seen, and then the form closes.
            if (_clienteDetalle == null)
            {
                CerrarCargaClientes();
                XtraMessageBox.Show(this, "EL CLIENTE QUE HA SOLICITADO NO ES VALIDO", "AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                Close();
                return;
            }

            // Optional name, contact and document parts become empty strings when missing, so the
            // editors never receive null text.
            txtPrimerNombre.Text = _clienteDetalle.PrimerNombre;
            txtSegundoNombre.Text = _clienteDetalle.SegundoNombre ?? string.Empty;
            txtPrimerApellido.Text = _clienteDetalle.PrimerApellido;
            txtSegundoApellido.Text = _clienteDetalle.SegundoApellido ?? string.Empty;
            txtCedula.Text = _clienteDetalle.Identificacion ?? string.Empty;
            txtCorreo.Text = _clienteDetalle.Correo ?? string.Empty;
            // The age counts whole years, one less while this year's birthday has not yet passed.
            txtEdad.Text = CalcularEdad(_clienteDetalle.FechaNacimiento).ToString(CultureInfo.CurrentCulture);
            txtCelular.Text = _clienteDetalle.Celular;
            txtTelefono.Text = _clienteDetalle.Telefono ?? string.Empty;
            meDireccion.Text = _clienteDetalle.DireccionPrimeraLinea ?? string.Empty;
            toggleSwitch1.IsOn = _clienteDetalle.RelacionadoPersonaExpuestaPolitica;
            // DateOnly values are shown as midnight DateTime values. Setting the birth date also
            // runs its change handler, which recomputes the age.
            dtpFechaNacimiento.EditValue = _clienteDetalle.FechaNacimiento.ToDateTime(TimeOnly.MinValue);
            dtpFechaEmision.EditValue = _clienteDetalle.IdentificacionFechaEmision?.ToDateTime(TimeOnly.MinValue);
            // The expiry is assigned after the issue date, so the loaded expiry replaces the
            // ten-year value that the issue date handler just wrote.
            dtpFechaVencimiento.EditValue = _clienteDetalle.IdentificacionFechaVencimiento
                ?.ToDateTime(TimeOnly.MinValue);
            // The ids are taken straight from the detail, even where the combos below cannot show
            // a matching name.
            _estadoCivilSeleccionadoId = _clienteDetalle.EstadoCivilId;
            _clienteClasificacionSeleccionadoId = _clienteDetalle.TipoPersonaId;
            _personGenreSeleccionadoId = _clienteDetalle.GeneroId;
            _departamentoSeleccionadoId = _clienteDetalle.DireccionDepartamentoId;
            _municipioSeleccionadoId = _clienteDetalle.DireccionCiudadId;
            // Setting the lookup's value runs cbxTipoDocumento_EditValueChanged, which sets _mask
            // and enables the number field.
            cbxTipoDocumento.EditValue = _clienteDetalle.TipoIdentificacionId;
            // Sex, marital status and person type are shown by catalog name. When an id is not in
            // the catalog, the combo shows the placeholder and validation later rejects it.
            cbxSexo.Text = _generos.FirstOrDefault(x => x.Id == _clienteDetalle.GeneroId)?.Nombre ?? "SELECCIONAR";
            cbxEstadoCivil.Text = _estadosCiviles.FirstOrDefault(x => x.Id == _clienteDetalle.EstadoCivilId)?.Nombre ??
                                  "SELECCIONAR";
            cbxTipoPersona.Text = _persona.FirstOrDefault(x => x.Id == _clienteDetalle.TipoPersonaId)?.Nombre ??
                                  "SELECCIONAR";
            // Department and municipality are filled last, because the municipality list depends
            // on the department's cities.
            SeleccionarDireccion(
                _clienteDetalle.DireccionDepartamentoId,
                _clienteDetalle.DireccionCiudadId);
        }
        catch (OperationCanceledException exception) when (_cancellationToken != null &&
                                                           exception.CancellationToken == cancellationToken.Token)
        {
        }
        catch (HttpRequestException exception)
        {
            XtraMessageBox.Show(this, exception.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            // Only the run that still owns the shared source clears it; a newer load that replaced
            // it keeps its own source for CancelAsync.
            if (ReferenceEquals(_cancellationToken, cancellationToken))
            {
                _cancellationToken = null;
            }

            // This also runs after the early returns above, so the buttons are enabled again even
            // when the form is closing.
            CerrarCargaClientes();
            cancellationToken.Dispose();
        }
    }

    private async Task CargarRegistros()
    {
        // The catalogs load before the client fields are filled, because the combo texts and
        // address below are looked up by id in these lists. The token comes from the field set
        // just before; with no load running it falls back to a token that never cancels.
        var catalogos = await _clientesApiService.GetCatalogosAsync(_countrySeleccionadoId, _cancellationToken?.Token ?? default);
        // Each document type keeps its catalog Mask as the pattern that the number is checked
        // against.
        _identificationTypes = catalogos.Identificaciones
            .Select(x => new IdTypesViewModel(x.Id, x.Nombre, x.Mask))
            .ToList();
        _generos = catalogos.Generos.Select(x => new Catalogo(x.Id, x.Nombre)).ToList();
        _persona = catalogos.TiposPersona.Select(x => new Catalogo(x.Id, x.Nombre)).ToList();
        _estadosCiviles = catalogos.EstadosCiviles.Select(x => new Catalogo(x.Id, x.Nombre)).ToList();
        // Cities are grouped by DepartamentoId, so a city whose department is not among the
        // departments appears in no list. Ciudades stays a deferred query over catalogos.Ciudades
        // and runs again each time it is enumerated.
        _departamentos = catalogos.Departamentos
            .Select(x => new CatalogoDepartamento(
                x.Id,
                x.Nombre,
                catalogos.Ciudades
                    .Where(c => c.DepartamentoId == x.Id)
                    .Select(c => new Catalogo(c.Id, c.Nombre))))
            .ToList();

        // The combos are cleared before they are refilled, so a repeated load does not add the
        // names twice.
        cbxTipoPersona.Properties.Items.Clear();
        cbxEstadoCivil.Properties.Items.Clear();
        cbxSexo.Properties.Items.Clear();
        cbxDepartamento.Properties.Items.Clear();
        cbxMunicipio.Properties.Items.Clear();
        // Only names go into the combos. The selection handlers map each name back to its id.
        cbxTipoPersona.Properties.Items.AddRange(_persona.Select(x => x.Nombre).ToList());
        cbxEstadoCivil.Properties.Items.AddRange(_estadosCiviles.Select(x => x.Nombre).ToList());
        cbxSexo.Properties.Items.AddRange(_generos.Select(x => x.Nombre).ToList());
        cbxDepartamento.Properties.Items.AddRange(_departamentos.Select(x => x.Nombre).ToList());
        // The lookup shows Value, and its EditValue becomes Id. The save and the type handler
        // parse that value as a Guid.
        cbxTipoDocumento.Properties.DataSource = _identificationTypes;
        cbxTipoDocumento.Properties.DisplayMember = nameof(IdTypesViewModel.Value);
        cbxTipoDocumento.Properties.ValueMember = nameof(IdTypesViewModel.Id);
    }

    private void ClientesModificar_Shown(object sender, EventArgs e)
    {
        // The load is posted after Shown so the form is painted before the overlay and the awaits
        // start. Exceptions other than HTTP and this run's own cancellation escape from the async
        // lambda.
        BeginInvoke(new MethodInvoker(async () =>
        {
            await CargarDatos();
        }));
    }

    /// <summary>
    /// The email counts as valid only with exactly one '@', neither first nor last. Nothing else in
    /// the address is checked.
    /// </summary>
    private bool CorreoValido =>
        txtCorreo.Text.IndexOf('@') > 0 &&
        txtCorreo.Text.IndexOf('@') != txtCorreo.Text.Length - 1 &&
        txtCorreo.Text.IndexOf('@') == txtCorreo.Text.LastIndexOf('@');

    /// <summary>
    /// Empty text shows the critical colour, because IndexOf gives -1 and fails the first test.
    /// "A@B" passes: '@' is at 1, which is not the last index 2, and it is also the last '@'.
    /// </summary>
    private void txtCorreo_EditValueChanged(object sender, EventArgs e)
    {
        txtCorreo.ForeColor = CorreoValido ? DXSkinColors.ForeColors.Information : DXSkinColors.ForeColors.Critical;
    }

    private void txtCorreo_KeyDown(object sender, KeyEventArgs e)
    {
        // Spaces are swallowed while typing, so none can be typed into the email field, though
        // pasted text still gets through.
        e.Handled = e.SuppressKeyPress = e.KeyCode == Keys.Space;
    }

    private void dtpFechaNacimiento_EditValueChanged(object sender, EventArgs e)
    {
        // The same whole-year age as on load.
        txtEdad.Text = CalcularEdad(DateOnly.FromDateTime(dtpFechaNacimiento.DateTime))
            .ToString(CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Subtracts the years, then takes one off if the birthday is still ahead. Born 30 years ago
    /// tomorrow: edad starts at 30, the birth date is later than today moved back 30 years, so the
    /// result is 29.
    /// </summary>
    private static int CalcularEdad(DateOnly nacimiento)
    {
        var hoy = DateOnly.FromDateTime(DateTime.Today);
        var edad = hoy.Year - nacimiento.Year;
        // Today is moved back edad years. A birth date after that day means this year's birthday
        // has not come yet.
        if (nacimiento > hoy.AddYears(-edad))
        {
            edad--;
        }

        return edad;
    }

    private void cbxDepartamento_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The department is matched by display name, so two departments with the same name resolve
        // to the first one.
        var departamentoSeleccionado = _departamentos.FirstOrDefault(x => x.Nombre == cbxDepartamento.Text);
        if (departamentoSeleccionado == null)
        {
            XtraMessageBox.Show(this, "NO SE PUDO ENCONTRAR EL DEPARTAMENTO SELECCIONADO", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        _departamentoSeleccionadoId = departamentoSeleccionado.Id;
        // The old department's cities are removed before the new ones are added.
        cbxMunicipio.Properties.Items.Clear();
        // Changing department resets the municipality to the placeholder. The previously chosen
        // municipality id stays set until a new city is picked.
        cbxMunicipio.Text = "SELECCIONAR";
        cbxMunicipio.Properties.Items.AddRange(
            departamentoSeleccionado.Ciudades.Select(municipio => municipio.Nombre).ToList());
    }

    /// <summary>
    /// The municipality is found by name, only among the cities of the department that is currently
    /// selected.
    /// </summary>
    private void cbxMunicipio_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With no department chosen there is no city list to search, so the selection is ignored.
        if (!_departamentoSeleccionadoId.HasValue)
        {
            return;
        }

        var municipioSeleccionado = _departamentos.FirstOrDefault(x => x.Id == _departamentoSeleccionadoId.Value)
            ?.Ciudades.FirstOrDefault(x => x.Nombre == cbxMunicipio.Text);
        // A name with no match, such as the placeholder, warns and keeps the previous municipality
        // id.
        if (municipioSeleccionado == null)
        {
            XtraMessageBox.Show(this, "NO SE PUDO ENCONTRAR EL MUNICIPIO SELECCIONADO", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        _municipioSeleccionadoId = municipioSeleccionado.Id;
    }

    /// <summary>
    /// A name with no match, such as the placeholder, returns silently and leaves the previous id
    /// unchanged.
    /// </summary>
    private void cbxTipoPersona_SelectedIndexChanged(object sender, EventArgs e)
    {
        var clasificacionSeleccionada = _persona.FirstOrDefault(x => x.Nombre == cbxTipoPersona.Text);
        if (clasificacionSeleccionada == null)
        {
            return;
        }

        _clienteClasificacionSeleccionadoId = clasificacionSeleccionada.Id;
    }

    /// <summary>
    /// The same name-to-id mapping as the person type. A name with no match leaves the id
    /// unchanged.
    /// </summary>
    private void cbxEstadoCivil_SelectedIndexChanged(object sender, EventArgs e)
    {
        var estadoCivilSeleccionado = _estadosCiviles.FirstOrDefault(x => x.Nombre == cbxEstadoCivil.Text);
        if (estadoCivilSeleccionado == null)
        {
            return;
        }

        _estadoCivilSeleccionadoId = estadoCivilSeleccionado.Id;
    }

    /// <summary>
    /// The checks run in a fixed order: the provider rules, the catalog ids, the document pattern,
    /// the email, the loaded detail, then the confirmation. The first failure shows its message and
    /// stops the save before anything is sent.
    /// </summary>
    private async void btnModificar_Click(object sender, EventArgs e)
    {
        // The button is disabled while saving, so this guard stops a second save started before
        // the first one finishes.
        if (!btnModificar.Enabled)
        {
            return;
        }

        // The provider rules from InitializeComponent require non-blank names, number, address and
        // age, and each combo must differ from the placeholder.
        if (!validaciones.Validate())
        {
            XtraMessageBox.Show(this, "LOS CAMPOS NO HAN PODIDO SER VALIDADOS", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        // Each catalog id must have been set by a selection or a load; the null-forgiving reads in
        // the request builders rely on this check.
        if (_estadoCivilSeleccionadoId == null || _clienteClasificacionSeleccionadoId == null ||
            _departamentoSeleccionadoId == null || _municipioSeleccionadoId == null ||
            !Guid.TryParse(cbxTipoDocumento.EditValue?.ToString(), out var idTypeId) ||
            _personGenreSeleccionadoId == null)
        {
            XtraMessageBox.Show(this, "POR FAVOR REVISE LOS DATOS INGRESADOS", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The number check reads the pattern again from the chosen type id rather than trusting
        // _mask, so it matches the type being saved.
        string numIdentidad = txtCedula.Text;
        // With no matching type the pattern becomes empty, and an empty regular expression matches
        // any text, so the number check passes.
        var mask = _identificationTypes
            .Where(type => type.Id == idTypeId)
            .Select(type => type.RegEx)
            .FirstOrDefault() ?? "";
        // Stores the pattern so the later Leave checks use the same one.
        _mask = mask;
        // The pattern is not anchored here, so it may match only part of the number unless the
        // catalog pattern carries its own anchors.
        if (!Regex.IsMatch(numIdentidad, mask))
        {
            XtraMessageBox.Show(this, "EL NUMERO DE DOCUMENTO NO ES VALIDO", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        // An empty email is allowed; only a non-empty, malformed one blocks saving.
        if (!CorreoValido && txtCorreo.Text != "")
        {
            XtraMessageBox.Show(this, "EL CORREO QUE HA INGRESADO NO ES VALIDO", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        // In update mode the first load must have produced a detail, because the request copies
        // fields from it.
        if (ClienteId != null && _clienteDetalle == null)
        {
            XtraMessageBox.Show(this, "NO SE PUDO CARGAR LA INFORMACION DEL CLIENTE", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }

        // Any answer other than Yes cancels the save and sends nothing.
        if (XtraMessageBox.Show(this,
                ClienteId == null
                    ? "¿ESTA SEGURO QUE DESEA REGISTRAR LOS DATOS DEL CLIENTE?"
                    : "¿ESTA SEGURO QUE DESEA MODIFICAR LOS DATOS DEL CLIENTE?",
                "AVISO",
                MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
            return;
        }

        // The button is disabled before the first await, so a second click is caught by the guard
        // at the top.
        btnModificar.Enabled = false;
        try
        {
            MostrarCargaClientes(
                ClienteId == null ? "Registrando cliente" : "Actualizando cliente",
                ClienteId == null ? "Guardando la informacion del nuevo cliente..." : "Aplicando los cambios del cliente...");

            if (ClienteId != null)
            {
                // The client is read again just before updating, so the counters, status and other
                // values copied into the request are current and a deleted client is reported.
                var cliente = await ObtenerClienteDetalleAsync(ClienteId);
                if (cliente == null)
                {
                    CerrarCargaClientes();
                    XtraMessageBox.Show(this,
                        "EL CLIENTE YA NO EXISTE O FUE ELIMINADO POR OTRO PROCESO. ACTUALICE LA LISTA E INTENTE DE NUEVO.",
                        "AVISO",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    Close();
                    return;
                }

                _clienteDetalle = cliente;
            }

            // The services return null on success. Any text is the service's message, which is
            // shown while the form stays open.
            var resultado = ClienteId != null
                ? await ActualizarClienteAsync(ClienteId, idTypeId)
                : await CrearClienteAsync(idTypeId);

            if (resultado != null)
            {
                CerrarCargaClientes();
                XtraMessageBox.Show(this, resultado, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            CerrarCargaClientes();
            XtraMessageBox.Show(this,
                ClienteId == null
                    ? "LOS DATOS HAN SIDO REGISTRADO CORRECTAMENTE"
                    : "LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            // After a successful save the form closes, and the finally block below then runs
            // against a possibly disposed form.
            Close();
        }
        catch (HttpRequestException exception)
        {
            XtraMessageBox.Show(this, exception.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            // The form may already be closed and disposed after a successful save, so the button
            // is only touched if it still exists.
            if (!IsDisposed)
            {
                btnModificar.Enabled = true;
            }

            // The overlay is hidden and the buttons enabled again on every exit, including an HTTP
            // failure.
            CerrarCargaClientes();
        }
    }

    private void dtpFechaEmision_EditValueChanged(object sender, EventArgs e)
    {
        // Expiry is always issue date plus ten years and overwrites the value loaded from the
        // client. Its own editor is read-only, so this handler is the only way the value changes.
        // The editor's range (tomorrow to eleven years out) may not admit every result; an issue
        // date of nine years ago gives an expiry one year away.
        dtpFechaVencimiento.EditValue = dtpFechaEmision.DateTime.AddYears(10);
    }

    /// <summary>
    /// Maps the displayed sex name back to its catalog id. A name with no match leaves the id
    /// unchanged.
    /// </summary>
    private void cbxSexo_SelectedIndexChanged(object sender, EventArgs e)
    {
        var genreSeleccionado = _generos.FirstOrDefault(x => x.Nombre == cbxSexo.Text);
        if (genreSeleccionado == null)
        {
            return;
        }

        _personGenreSeleccionadoId = genreSeleccionado.Id;
    }

    /// <summary>
    /// An empty or non-Guid EditValue counts as no type chosen.
    /// </summary>
    private void cbxTipoDocumento_EditValueChanged(object sender, EventArgs e)
    {
        if (!Guid.TryParse(cbxTipoDocumento.EditValue?.ToString(), out var idTypeId))
        {
            // Clearing the type also clears the number, since the old number was checked against
            // another type's pattern.
            _mask = null;
            layoutControlItem2.Enabled = false;
            txtCedula.Text = string.Empty;
            return;
        }

        // An id missing from the loaded types gives a null pattern, so the Leave check skips the
        // number.
        _mask = _identificationTypes
            .Where(type => type.Id == idTypeId)
            .Select(type => type.RegEx)
            .FirstOrDefault();
        layoutControlItem2.Enabled = true;
    }

    /// <summary>
    /// Only warns. Focus is not kept, the text is not cleared, and the save repeats the check.
    /// </summary>
    private void txtCedula_Properties_Leave(object sender, EventArgs e)
    {
        // The pattern is copied to a local so a type change during the message cannot swap it
        // mid-check. No pattern means no type is chosen, and the number is not checked on leave.
        var mask = _mask;
        if (mask == null)
        {
            return;
        }

        if (Regex.IsMatch(txtCedula.Text, mask))
        {
            return;
        }

        XtraMessageBox.Show(this, "EL NUMERO DE DOCUMENTO NO ES VALIDO.", "AVISO", MessageBoxButtons.OK,
            MessageBoxIcon.Information);
    }

    /// <summary>
    /// The source is cancelled but not disposed here. The load's finally block disposes it.
    /// </summary>
    public async Task CancelAsync()
    {
        // The source is read once, because the load's finally block may set the field to null at
        // any moment.
        var token = _cancellationToken;
        if (token == null)
        {
            return;
        }

        // Cancelling runs the callbacks registered on the token, which ends the awaits of the
        // running load with an OperationCanceledException.
        await token.CancelAsync();
    }

    /// <summary>
    /// Unknown department or municipality ids leave the combos as they are, so validation later
    /// asks for a choice.
    /// </summary>
    private void SeleccionarDireccion(Guid? departamentoId, Guid? municipioId)
    {
        if (!departamentoId.HasValue)
        {
            return;
        }

        // The department is matched by id here, unlike the combo handler, which matches by name.
        var departamento = _departamentos.FirstOrDefault(x => x.Id == departamentoId.Value);
        if (departamento == null)
        {
            return;
        }

        _departamentoSeleccionadoId = departamento.Id;
        cbxDepartamento.Text = departamento.Nombre;
        // The municipality list is rebuilt for this department before a municipality is looked up.
        cbxMunicipio.Properties.Items.Clear();
        cbxMunicipio.Properties.Items.AddRange(departamento.Ciudades.Select(x => x.Nombre).ToList());

        if (!municipioId.HasValue)
        {
            cbxMunicipio.Text = "SELECCIONAR";
            return;
        }

        var municipio = departamento.Ciudades.FirstOrDefault(x => x.Id == municipioId.Value);
        if (municipio == null)
        {
            return;
        }

        // The id is set directly instead of relying on the combo handler to map the name back.
        _municipioSeleccionadoId = municipio.Id;
        cbxMunicipio.Text = municipio.Nombre;
    }

    /// <summary>
    /// The pattern from the catalog is kept beside the id and display text of each document type.
    /// </summary>
    private record IdTypesViewModel(Guid Id, string Value, string RegEx) : KeyValueResult<Guid>(Id, Value);

    /// <summary>
    /// An id and display name pair, used for every catalog shown in a plain combo and for the
    /// cities.
    /// </summary>
    private record Catalogo(Guid Id, string Nombre);

    /// <summary>
    /// Cities are grouped under their department when the catalogs load, so the municipality list
    /// is rebuilt from memory without another request.
    /// </summary>
    private record CatalogoDepartamento(
        Guid Id,
        string Nombre,
        IEnumerable<Catalogo> Ciudades);

    /// <summary>
    /// Without a token the read cannot be cancelled. The service returns null when the client is
    /// not found.
    /// </summary>
    private async Task<ClienteDetalleResponse?> ObtenerClienteDetalleAsync(string id, CancellationToken cancellationToken = default)
    {
        return await _clientesApiService.GetAsync(id, cancellationToken);
    }

    /// <summary>
    /// Builds the request from the form and from _clienteDetalle, which must already be loaded.
    /// </summary>
    private async Task<string?> ActualizarClienteAsync(string clienteId, Guid idTypeId)
    {
        return await _clientesApiService.UpdateAsync(clienteId, CrearRequestApi(idTypeId));
    }

    /// <summary>
    /// Builds the request from the form alone, with fixed starting values for the fields the form
    /// doesn't edit.
    /// </summary>
    private async Task<string?> CrearClienteAsync(Guid idTypeId)
    {
        return await _clientesApiService.CreateAsync(CrearRequestApiNuevo(idTypeId));
    }

    /// <summary>
    /// The update copies status, loan count, days overdue, exclusion, type, branch and external
    /// code from the last loaded client detail. Only the fields on the form change. It needs
    /// _clienteDetalle loaded first.
    /// </summary>
    private ActualizarClienteRequest CrearRequestApi(Guid idTypeId)
    {
        // ObligacionId is copied from the loaded detail, unlike the fixed value used for a new
        // client.
        return new ActualizarClienteRequest
        {
            ObligacionId = _clienteDetalle!.ObligacionId,
            Nombre = ObtenerNombreCompleto(),
            Identificacion = txtCedula.Text,
            Correo = ObtenerTextoOpcional(txtCorreo.Text),
            FechaNacimiento = DateOnly.FromDateTime(dtpFechaNacimiento.DateTime),
            Telefono = ObtenerTextoOpcional(txtTelefono.Text),
            Celular = txtCelular.Text,
            Estado = _clienteDetalle.Estado,
            CantidadPrestamos = _clienteDetalle.CantidadPrestamos,
            DiasEnMora = _clienteDetalle.DiasEnMora,
            Excluir = _clienteDetalle.Excluir,
            Tipo = _clienteDetalle.Tipo,
            SucursalId = _clienteDetalle.SucursalId,
            IdentificacionFechaEmision = ObtenerFechaNullable(dtpFechaEmision),
            IdentificacionFechaVencimiento = ObtenerFechaNullable(dtpFechaVencimiento),
            EstadoCivilId = _estadoCivilSeleccionadoId!.Value,
            GeneroId = _personGenreSeleccionadoId!.Value,
            RelacionadoPersonaExpuestaPolitica = toggleSwitch1.IsOn,
            TipoIdentificacionId = idTypeId,
            TipoPersonaId = _clienteClasificacionSeleccionadoId!.Value,
            PrimerApellido = txtPrimerApellido.Text.Trim(),
            PrimerNombre = txtPrimerNombre.Text.Trim(),
            SegundoApellido = ObtenerTextoOpcional(txtSegundoApellido.Text),
            SegundoNombre = ObtenerTextoOpcional(txtSegundoNombre.Text),
            CodigoExterno = _clienteDetalle.CodigoExterno,
            DireccionPaisId = _countrySeleccionadoId,
            DireccionDepartamentoId = _departamentoSeleccionadoId!.Value,
            DireccionCiudadId = _municipioSeleccionadoId!.Value,
            DireccionPrimeraLinea = meDireccion.Text.Trim()
        };
    }

    /// <summary>
    /// A new client always starts inactive and pending, with no loans, no days overdue and no
    /// external code, on the branch of the signed-in user.
    /// </summary>
    private CrearClienteRequest CrearRequestApiNuevo(Guid idTypeId)
    {
        // ObligacionId is a fixed 1 for every new client.
        return new CrearClienteRequest
        {
            ObligacionId = 1,
            Nombre = ObtenerNombreCompleto(),
            Identificacion = txtCedula.Text,
            Correo = ObtenerTextoOpcional(txtCorreo.Text),
            FechaNacimiento = DateOnly.FromDateTime(dtpFechaNacimiento.DateTime),
            Telefono = ObtenerTextoOpcional(txtTelefono.Text),
            Celular = txtCelular.Text,
            Estado = "INACTIVO", //estado por defecto para nuevos clientes
            CantidadPrestamos = 0,
            DiasEnMora = 0,
            Excluir = false,
            Tipo = "PENDIENTE",
            SucursalId = Settings.Default.UsuarioSucursalId,
            IdentificacionFechaEmision = ObtenerFechaNullable(dtpFechaEmision),
            IdentificacionFechaVencimiento = ObtenerFechaNullable(dtpFechaVencimiento),
            EstadoCivilId = _estadoCivilSeleccionadoId!.Value,
            GeneroId = _personGenreSeleccionadoId!.Value,
            RelacionadoPersonaExpuestaPolitica = toggleSwitch1.IsOn,
            TipoIdentificacionId = idTypeId,
            TipoPersonaId = _clienteClasificacionSeleccionadoId!.Value,
            PrimerApellido = txtPrimerApellido.Text.Trim(),
            PrimerNombre = txtPrimerNombre.Text.Trim(),
            SegundoApellido = ObtenerTextoOpcional(txtSegundoApellido.Text),
            SegundoNombre = ObtenerTextoOpcional(txtSegundoNombre.Text),
            CodigoExterno = null,
            DireccionPaisId = _countrySeleccionadoId,
            DireccionDepartamentoId = _departamentoSeleccionadoId!.Value,
            DireccionCiudadId = _municipioSeleccionadoId!.Value,
            DireccionPrimeraLinea = meDireccion.Text.Trim()
        };
    }

    /// <summary>
    /// Each part is trimmed, and each pair is joined and trimmed again, so a missing part leaves no
    /// double or edge space.
    /// </summary>
    private string ObtenerNombreCompleto()
    {
        // Empty middle parts collapse, so "ANA", "", "LOPEZ", "" gives "ANA LOPEZ".
        var primerNombre = $"{txtPrimerNombre.Text.Trim()} {txtSegundoNombre.Text.Trim()}".Trim();
        var primerApellido = $"{txtPrimerApellido.Text.Trim()} {txtSegundoApellido.Text.Trim()}".Trim();
        return $"{primerNombre} {primerApellido}".Trim();
    }

    /// <summary>
    /// Blank or whitespace-only text is sent as null instead of an empty string.
    /// </summary>
    private static string? ObtenerTextoOpcional(string? valor)
    {
        // Surrounding spaces are removed: "  ANA " is sent as "ANA", and "   " is sent as null.
        var textoLimpio = valor?.Trim();
        return string.IsNullOrWhiteSpace(textoLimpio) ? null : textoLimpio;
    }

    private static DateOnly? ObtenerFechaNullable(DevExpress.XtraEditors.DateEdit control)
    {
        // A cleared editor or one holding a non-date value gives null.
        return control.EditValue is DateTime fecha ? DateOnly.FromDateTime(fecha) : null;
    }

    /// <summary>
    /// The overlay is reached with a null-conditional call, while the buttons are disabled
    /// unconditionally.
    /// </summary>
    private void MostrarCargaClientes(string titulo, string descripcion)
    {
        // The action buttons are disabled while the overlay shows, so Save and Cancel cannot be
        // pressed in the middle of an operation.
        acciones.Enabled = false;
        _clientesLoadingOverlay?.ShowState(titulo, descripcion);
    }

    private void CerrarCargaClientes()
    {
        _clientesLoadingOverlay?.HideState();
        acciones.Enabled = true;
    }

    /// <summary>
    /// The components container owns the validation provider, so disposing it releases the provider
    /// as well.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Container created in InitializeComponent. The validation provider is registered in it.
    /// </summary>
    private System.ComponentModel.IContainer? components = null;
    /// <summary>
    /// Added to Controls before the layout and the action bar, so it is first in the z-order and
    /// covers them while visible.
    /// </summary>
    private ClientesLoadingOverlay _clientesLoadingOverlay = null!;
    private DevExpress.XtraEditors.SimpleButton btnCancelar = null!;
    private DevExpress.XtraLayout.EmptySpaceItem espacioContenido = null!;
    private DevExpress.XtraLayout.LayoutControlItem itemCancelar = null!;
    private DevExpress.XtraLayout.LayoutControlGroup grupoAcciones = null!;
    /// <summary>
    /// Layout that holds the Cancel and save buttons. The overlay methods toggle its Enabled state.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl acciones = null!;
    private DevExpress.XtraEditors.SimpleButton btnModificar = null!;
    /// <summary>
    /// Holds the rules that validaciones.Validate() checks before a save.
    /// </summary>
    private DXValidationProvider validaciones = null!;
    private DevExpress.XtraEditors.ComboBoxEdit cbxTipoPersona = null!;
    private DevExpress.XtraEditors.TextEdit txtCedula = null!;
    private DevExpress.XtraEditors.DateEdit dtpFechaNacimiento = null!;
    private DevExpress.XtraEditors.ComboBoxEdit cbxEstadoCivil = null!;
    private DevExpress.XtraEditors.ComboBoxEdit cbxMunicipio = null!;
    private DevExpress.XtraEditors.ComboBoxEdit cbxDepartamento = null!;
    private DevExpress.XtraEditors.ComboBoxEdit cbxSexo = null!;
    private DevExpress.XtraEditors.MemoEdit meDireccion = null!;
    private DevExpress.XtraEditors.TextEdit txtCorreo = null!;
    private DevExpress.XtraEditors.TextEdit txtCelular = null!;
    private DevExpress.XtraEditors.TextEdit txtTelefono = null!;
    private DevExpress.XtraEditors.TextEdit txtEdad = null!;
    private DevExpress.XtraEditors.TextEdit txtPrimerNombre = null!;
    private DevExpress.XtraLayout.LayoutControl layoutControl2 = null!;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1 = null!;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23 = null!;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1 = null!;
    /// <summary>
    /// Wraps the number field. Enabling or disabling this item enables or disables the field.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4 = null!;
    /// <summary>
    /// Read-only for the user. Only the issue date handler and the load write to it.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit dtpFechaVencimiento = null!;
    private DevExpress.XtraEditors.DateEdit dtpFechaEmision = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25 = null!;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11 = null!;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5 = null!;
    /// <summary>
    /// Document type lookup bound to _identificationTypes. Its EditValue is the type's Guid.
    /// </summary>
    private DevExpress.XtraEditors.SearchLookUpEdit cbxTipoDocumento = null!;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26 = null!;
    private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28 = null!;
    private DevExpress.XtraEditors.TextEdit txtSegundoApellido = null!;
    private DevExpress.XtraEditors.TextEdit txtPrimerApellido = null!;
    private DevExpress.XtraEditors.TextEdit txtSegundoNombre = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27 = null!;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29 = null!;
    private DevExpress.XtraGrid.Columns.GridColumn Id = null!;
    private DevExpress.XtraGrid.Columns.GridColumn Value = null!;

    /// <summary>
    /// Creates the editors, the validation rules, the three field groups and the action bar, and
    /// wires the handlers. btnCancelar returns DialogResult.Cancel and is the form's CancelButton,
    /// so Esc closes the form. The overlay starts hidden and docked over the whole client area.
    /// </summary>
    private void InitializeComponent()
    {
        _clientesLoadingOverlay = new ClientesLoadingOverlay();
        components = new System.ComponentModel.Container();
        var conditionValidationRule1 = new ConditionValidationRule();
        var conditionValidationRule2 = new ConditionValidationRule();
        var conditionValidationRule3 = new ConditionValidationRule();
        var conditionValidationRule4 = new ConditionValidationRule();
        var conditionValidationRule5 = new ConditionValidationRule();
        var conditionValidationRule6 = new ConditionValidationRule();
        var conditionValidationRule7 = new ConditionValidationRule();
        var conditionValidationRule8 = new ConditionValidationRule();
        var conditionValidationRule9 = new ConditionValidationRule();
        var conditionValidationRule10 = new ConditionValidationRule();
        cbxTipoPersona = new DevExpress.XtraEditors.ComboBoxEdit();
        txtSegundoApellido = new DevExpress.XtraEditors.TextEdit();
        txtPrimerApellido = new DevExpress.XtraEditors.TextEdit();
        txtSegundoNombre = new DevExpress.XtraEditors.TextEdit();
        cbxTipoDocumento = new DevExpress.XtraEditors.SearchLookUpEdit();
        searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        Id = new DevExpress.XtraGrid.Columns.GridColumn();
        Value = new DevExpress.XtraGrid.Columns.GridColumn();
        txtPrimerNombre = new DevExpress.XtraEditors.TextEdit();
        txtCedula = new DevExpress.XtraEditors.TextEdit();
        cbxEstadoCivil = new DevExpress.XtraEditors.ComboBoxEdit();
        cbxSexo = new DevExpress.XtraEditors.ComboBoxEdit();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
        cbxMunicipio = new DevExpress.XtraEditors.ComboBoxEdit();
        cbxDepartamento = new DevExpress.XtraEditors.ComboBoxEdit();
        meDireccion = new DevExpress.XtraEditors.MemoEdit();
        layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        txtCorreo = new DevExpress.XtraEditors.TextEdit();
        toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
        dtpFechaNacimiento = new DevExpress.XtraEditors.DateEdit();
        txtEdad = new DevExpress.XtraEditors.TextEdit();
        txtCelular = new DevExpress.XtraEditors.TextEdit();
        txtTelefono = new DevExpress.XtraEditors.TextEdit();
        layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
        btnModificar = new DevExpress.XtraEditors.SimpleButton();
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        dtpFechaVencimiento = new DevExpress.XtraEditors.DateEdit();
        dtpFechaEmision = new DevExpress.XtraEditors.DateEdit();
        layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
        acciones = new DevExpress.XtraLayout.LayoutControl();
        grupoAcciones = new DevExpress.XtraLayout.LayoutControlGroup();
        itemCancelar = new DevExpress.XtraLayout.LayoutControlItem();
        espacioContenido = new DevExpress.XtraLayout.EmptySpaceItem();
        btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        validaciones = new DXValidationProvider(components);
        ((System.ComponentModel.ISupportInitialize)cbxTipoPersona.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSegundoApellido.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPrimerApellido.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSegundoNombre.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxTipoDocumento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtPrimerNombre.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxEstadoCivil.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxSexo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxMunicipio.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxDepartamento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)meDireccion.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCorreo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)toggleSwitch1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtEdad.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCelular.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaEmision.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaEmision.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
        ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)acciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grupoAcciones).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)espacioContenido).BeginInit();
        SuspendLayout();
        //
        // cbxTipoPersona
        //
        cbxTipoPersona.EditValue = "";
        cbxTipoPersona.Location = new Point(131, 116);
        cbxTipoPersona.Name = "cbxTipoPersona";
        cbxTipoPersona.Properties.AutoHeight = false;
        cbxTipoPersona.Properties.AllowFocused = true;
        cbxTipoPersona.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxTipoPersona.Properties.Appearance.Options.UseFont = true;
        cbxTipoPersona.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxTipoPersona.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxTipoPersona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbxTipoPersona.Properties.NullText = "SELECCIONAR";
        cbxTipoPersona.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxTipoPersona.Size = new Size(605, 22);
        cbxTipoPersona.StyleController = layoutControl2;
        cbxTipoPersona.TabIndex = 8;
        conditionValidationRule1.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule1.ErrorText = "SELECCIONE UNA OPCION";
        conditionValidationRule1.ErrorType = ErrorType.Information;
        conditionValidationRule1.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxTipoPersona, conditionValidationRule1);
        cbxTipoPersona.SelectedIndexChanged += cbxTipoPersona_SelectedIndexChanged;
        //
        // txtSegundoApellido
        //
        txtSegundoApellido.Location = new Point(494, 38);
        txtSegundoApellido.Name = "txtSegundoApellido";
        txtSegundoApellido.Properties.AutoHeight = false;
        txtSegundoApellido.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtSegundoApellido.Properties.Appearance.Options.UseFont = true;
        txtSegundoApellido.Properties.CharacterCasing = CharacterCasing.Upper;
        txtSegundoApellido.Size = new Size(242, 22);
        txtSegundoApellido.StyleController = layoutControl2;
        txtSegundoApellido.TabIndex = 3;
        //
        // txtPrimerApellido
        //
        txtPrimerApellido.Location = new Point(131, 38);
        txtPrimerApellido.Name = "txtPrimerApellido";
        txtPrimerApellido.Properties.AutoHeight = false;
        txtPrimerApellido.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtPrimerApellido.Properties.Appearance.Options.UseFont = true;
        txtPrimerApellido.Properties.CharacterCasing = CharacterCasing.Upper;
        txtPrimerApellido.Size = new Size(240, 22);
        txtPrimerApellido.StyleController = layoutControl2;
        txtPrimerApellido.TabIndex = 2;
        conditionValidationRule2.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule2.ErrorText = "INGRESE UN NOMBRE";
        conditionValidationRule2.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(txtPrimerApellido, conditionValidationRule2);
        //
        // txtSegundoNombre
        //
        txtSegundoNombre.Location = new Point(494, 12);
        txtSegundoNombre.Name = "txtSegundoNombre";
        txtSegundoNombre.Properties.AutoHeight = false;
        txtSegundoNombre.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtSegundoNombre.Properties.Appearance.Options.UseFont = true;
        txtSegundoNombre.Properties.CharacterCasing = CharacterCasing.Upper;
        txtSegundoNombre.Size = new Size(242, 22);
        txtSegundoNombre.StyleController = layoutControl2;
        txtSegundoNombre.TabIndex = 1;
        //
        // cbxTipoDocumento
        //
        cbxTipoDocumento.Location = new Point(131, 64);
        cbxTipoDocumento.Name = "cbxTipoDocumento";
        cbxTipoDocumento.Properties.AutoHeight = false;
        cbxTipoDocumento.Properties.Appearance.Font = new Font("Tahoma", 9.75F);
        cbxTipoDocumento.Properties.Appearance.Options.UseFont = true;
        cbxTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbxTipoDocumento.Properties.NullText = "SELECCIONAR";
        cbxTipoDocumento.Properties.PopupView = searchLookUpEdit1View;
        cbxTipoDocumento.Size = new Size(240, 22);
        cbxTipoDocumento.StyleController = layoutControl2;
        cbxTipoDocumento.TabIndex = 4;
        cbxTipoDocumento.EditValueChanged += cbxTipoDocumento_EditValueChanged;
        //
        // searchLookUpEdit1View
        //
        searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Id, Value });
        searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
        searchLookUpEdit1View.ColumnPanelRowHeight = 32;
        searchLookUpEdit1View.RowHeight = 30;
        searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        //
        // Id
        //
        Id.Caption = "ID";
        Id.FieldName = "Id";
        Id.Name = "Id";
        //
        // Value
        //
        Value.Caption = "VALUE";
        Value.FieldName = "Value";
        Value.Name = "Value";
        Value.MinWidth = 100;
        Value.Visible = true;
        Value.VisibleIndex = 0;
        //
        // txtPrimerNombre
        //
        txtPrimerNombre.Location = new Point(131, 12);
        txtPrimerNombre.Name = "txtPrimerNombre";
        txtPrimerNombre.Properties.AutoHeight = false;
        txtPrimerNombre.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtPrimerNombre.Properties.Appearance.Options.UseFont = true;
        txtPrimerNombre.Properties.CharacterCasing = CharacterCasing.Upper;
        txtPrimerNombre.Size = new Size(240, 22);
        txtPrimerNombre.StyleController = layoutControl2;
        txtPrimerNombre.TabIndex = 0;
        conditionValidationRule3.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule3.ErrorText = "INGRESE UN NOMBRE";
        conditionValidationRule3.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(txtPrimerNombre, conditionValidationRule3);
        //
        // txtCedula
        //
        txtCedula.Location = new Point(494, 64);
        txtCedula.Name = "txtCedula";
        txtCedula.Properties.AutoHeight = false;
        txtCedula.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtCedula.Properties.Appearance.Options.UseFont = true;
        txtCedula.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCedula.Properties.MaxLength = 14;
        txtCedula.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
        txtCedula.Properties.UseMaskAsDisplayFormat = true;
        txtCedula.Properties.Leave += txtCedula_Properties_Leave;
        txtCedula.Size = new Size(242, 22);
        txtCedula.StyleController = layoutControl2;
        txtCedula.TabIndex = 5;
        conditionValidationRule4.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule4.ErrorText = "INGRESE EL NÚMERO DE CÉDULA";
        conditionValidationRule4.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(txtCedula, conditionValidationRule4);
        //
        // cbxEstadoCivil
        //
        cbxEstadoCivil.EditValue = "";
        cbxEstadoCivil.Location = new Point(494, 90);
        cbxEstadoCivil.Name = "cbxEstadoCivil";
        cbxEstadoCivil.Properties.AutoHeight = false;
        cbxEstadoCivil.Properties.AllowFocused = true;
        cbxEstadoCivil.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxEstadoCivil.Properties.Appearance.Options.UseFont = true;
        cbxEstadoCivil.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxEstadoCivil.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxEstadoCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbxEstadoCivil.Properties.NullText = "SELECCIONAR";
        cbxEstadoCivil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxEstadoCivil.Size = new Size(242, 22);
        cbxEstadoCivil.StyleController = layoutControl2;
        cbxEstadoCivil.TabIndex = 7;
        conditionValidationRule5.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule5.ErrorText = "SELECCIONE UNA OPCION";
        conditionValidationRule5.ErrorType = ErrorType.Information;
        conditionValidationRule5.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxEstadoCivil, conditionValidationRule5);
        cbxEstadoCivil.SelectedIndexChanged += cbxEstadoCivil_SelectedIndexChanged;
        //
        // cbxSexo
        //
        cbxSexo.EditValue = "";
        cbxSexo.Location = new Point(131, 90);
        cbxSexo.Name = "cbxSexo";
        cbxSexo.Properties.AutoHeight = false;
        cbxSexo.Properties.AllowFocused = true;
        cbxSexo.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxSexo.Properties.Appearance.Options.UseFont = true;
        cbxSexo.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxSexo.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbxSexo.Properties.NullText = "SELECCIONAR";
        cbxSexo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxSexo.Size = new Size(240, 22);
        cbxSexo.StyleController = layoutControl2;
        cbxSexo.TabIndex = 6;
        conditionValidationRule6.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule6.ErrorText = "SELECCIONE UNA OPCION";
        conditionValidationRule6.ErrorType = ErrorType.Information;
        conditionValidationRule6.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxSexo, conditionValidationRule6);
        cbxSexo.SelectedIndexChanged += cbxSexo_SelectedIndexChanged;
        //
        // layoutControlGroup2
        //
        layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            layoutControlItem1, layoutControlItem14, layoutControlItem27, layoutControlItem29, layoutControlItem26,
            layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem18, layoutControlItem24,
            layoutControlItem25
        });
        layoutControlGroup2.Name = "layoutControlGroup2";
        layoutControlGroup2.Text = "IDENTIFICACIÓN Y DOCUMENTO";
        layoutControlGroup2.AppearanceGroup.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
        layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 8, 8);
        layoutControlGroup2.Location = new Point(0, 0);
        layoutControlGroup2.Size = new Size(896, 248);
        //
        // layoutControlItem1
        //
        layoutControlItem1.Control = txtPrimerNombre;
        layoutControlItem1.Location = new Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new Size(436, 34);
        layoutControlItem1.Text = "PRIMER NOMBRE";
        layoutControlItem1.TextSize = new Size(142, 16);
        layoutControlItem1.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem1.MinSize = new Size(320, 34);
        layoutControlItem1.MaxSize = new Size(0, 34);
        layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem2
        //
        layoutControlItem2.Control = txtCedula;
        layoutControlItem2.CustomizationFormText = "Nº. DOCUMENTO";
        layoutControlItem2.Location = new Point(436, 68);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new Size(436, 34);
        layoutControlItem2.Text = "Nº. DOCUMENTO";
        layoutControlItem2.TextSize = new Size(142, 16);
        layoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem2.MinSize = new Size(320, 34);
        layoutControlItem2.MaxSize = new Size(0, 34);
        layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem3
        //
        layoutControlItem3.Control = cbxSexo;
        layoutControlItem3.Location = new Point(0, 102);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new Size(436, 34);
        layoutControlItem3.Text = "SEXO";
        layoutControlItem3.TextSize = new Size(142, 16);
        layoutControlItem3.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem3.MinSize = new Size(320, 34);
        layoutControlItem3.MaxSize = new Size(0, 34);
        layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem26
        //
        layoutControlItem26.Control = cbxTipoDocumento;
        layoutControlItem26.Location = new Point(0, 68);
        layoutControlItem26.Name = "layoutControlItem26";
        layoutControlItem26.Size = new Size(436, 34);
        layoutControlItem26.Text = "TIPO DE DOCUMENTO";
        layoutControlItem26.TextSize = new Size(142, 16);
        layoutControlItem26.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem26.MinSize = new Size(320, 34);
        layoutControlItem26.MaxSize = new Size(0, 34);
        layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem18
        //
        layoutControlItem18.Control = cbxTipoPersona;
        layoutControlItem18.Location = new Point(0, 136);
        layoutControlItem18.Name = "layoutControlItem18";
        layoutControlItem18.Size = new Size(872, 34);
        layoutControlItem18.Text = "TIPO DE PERSONA";
        layoutControlItem18.TextSize = new Size(142, 16);
        layoutControlItem18.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem18.MinSize = new Size(640, 34);
        layoutControlItem18.MaxSize = new Size(0, 34);
        layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem4
        //
        layoutControlItem4.Control = cbxEstadoCivil;
        layoutControlItem4.Location = new Point(436, 102);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new Size(436, 34);
        layoutControlItem4.Text = "ESTADO CIVIL";
        layoutControlItem4.TextSize = new Size(142, 16);
        layoutControlItem4.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem4.MinSize = new Size(320, 34);
        layoutControlItem4.MaxSize = new Size(0, 34);
        layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem14
        //
        layoutControlItem14.Control = txtSegundoNombre;
        layoutControlItem14.Location = new Point(436, 0);
        layoutControlItem14.Name = "layoutControlItem14";
        layoutControlItem14.Size = new Size(436, 34);
        layoutControlItem14.Text = "SEGUNDO NOMBRE";
        layoutControlItem14.TextSize = new Size(142, 16);
        layoutControlItem14.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem14.MinSize = new Size(320, 34);
        layoutControlItem14.MaxSize = new Size(0, 34);
        layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem27
        //
        layoutControlItem27.Control = txtPrimerApellido;
        layoutControlItem27.Location = new Point(0, 34);
        layoutControlItem27.Name = "layoutControlItem27";
        layoutControlItem27.Size = new Size(436, 34);
        layoutControlItem27.Text = "PRIMER APELLIDO";
        layoutControlItem27.TextSize = new Size(142, 16);
        layoutControlItem27.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem27.MinSize = new Size(320, 34);
        layoutControlItem27.MaxSize = new Size(0, 34);
        layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem29
        //
        layoutControlItem29.Control = txtSegundoApellido;
        layoutControlItem29.Location = new Point(436, 34);
        layoutControlItem29.Name = "layoutControlItem29";
        layoutControlItem29.Size = new Size(436, 34);
        layoutControlItem29.Text = "SEGUNDO APELLIDO";
        layoutControlItem29.TextSize = new Size(142, 16);
        layoutControlItem29.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem29.MinSize = new Size(320, 34);
        layoutControlItem29.MaxSize = new Size(0, 34);
        layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // cbxMunicipio
        //
        cbxMunicipio.EditValue = "SELECCIONAR";
        cbxMunicipio.Location = new Point(469, 12);
        cbxMunicipio.Name = "cbxMunicipio";
        cbxMunicipio.Properties.AutoHeight = false;
        cbxMunicipio.Properties.AllowFocused = true;
        cbxMunicipio.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxMunicipio.Properties.Appearance.Options.UseFont = true;
        cbxMunicipio.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxMunicipio.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbxMunicipio.Properties.NullText = "SELECCIONAR";
        cbxMunicipio.Properties.Sorted = true;
        cbxMunicipio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxMunicipio.Size = new Size(267, 22);
        cbxMunicipio.StyleController = layoutControl2;
        cbxMunicipio.TabIndex = 12;
        conditionValidationRule7.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule7.ErrorText = "SELECCIONE UNA OPCION";
        conditionValidationRule7.ErrorType = ErrorType.Information;
        conditionValidationRule7.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxMunicipio, conditionValidationRule7);
        cbxMunicipio.SelectedIndexChanged += cbxMunicipio_SelectedIndexChanged;
        //
        // cbxDepartamento
        //
        cbxDepartamento.EditValue = "";
        cbxDepartamento.Location = new Point(105, 12);
        cbxDepartamento.Name = "cbxDepartamento";
        cbxDepartamento.Properties.AutoHeight = false;
        cbxDepartamento.Properties.AllowFocused = true;
        cbxDepartamento.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxDepartamento.Properties.Appearance.Options.UseFont = true;
        cbxDepartamento.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbxDepartamento.Properties.AppearanceDropDown.Options.UseFont = true;
        cbxDepartamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbxDepartamento.Properties.NullText = "SELECCIONAR";
        cbxDepartamento.Properties.Sorted = true;
        cbxDepartamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxDepartamento.Size = new Size(267, 22);
        cbxDepartamento.StyleController = layoutControl2;
        cbxDepartamento.TabIndex = 11;
        conditionValidationRule8.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule8.ErrorText = "SELECCIONE UNA OPCION";
        conditionValidationRule8.ErrorType = ErrorType.Information;
        conditionValidationRule8.Value1 = "SELECCIONAR";
        validaciones.SetValidationRule(cbxDepartamento, conditionValidationRule8);
        cbxDepartamento.SelectedIndexChanged += cbxDepartamento_SelectedIndexChanged;
        //
        // meDireccion
        //
        meDireccion.Location = new Point(105, 38);
        meDireccion.Name = "meDireccion";
        meDireccion.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        meDireccion.Properties.Appearance.Options.UseFont = true;
        meDireccion.Properties.CharacterCasing = CharacterCasing.Upper;
        meDireccion.Size = new Size(631, 40);
        meDireccion.StyleController = layoutControl2;
        meDireccion.TabIndex = 13;
        conditionValidationRule9.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule9.ErrorText = "INGRESE UNA DIRECCIÓN DE DOMICILIO";
        conditionValidationRule9.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(meDireccion, conditionValidationRule9);
        //
        // layoutControlGroup4
        //
        layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            layoutControlItem7, layoutControlItem10, layoutControlItem11
        });
        layoutControlGroup4.Name = "layoutControlGroup4";
        layoutControlGroup4.Text = "DOMICILIO";
        layoutControlGroup4.AppearanceGroup.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
        layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 8, 8);
        layoutControlGroup4.Location = new Point(0, 248);
        layoutControlGroup4.Size = new Size(896, 122);
        //
        // layoutControlItem7
        //
        layoutControlItem7.Control = cbxDepartamento;
        layoutControlItem7.Location = new Point(0, 0);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new Size(436, 34);
        layoutControlItem7.Text = "DEPARTAMENTO";
        layoutControlItem7.TextSize = new Size(142, 16);
        layoutControlItem7.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem7.MinSize = new Size(320, 34);
        layoutControlItem7.MaxSize = new Size(0, 34);
        layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem11
        //
        layoutControlItem11.Control = meDireccion;
        layoutControlItem11.Location = new Point(0, 34);
        layoutControlItem11.Name = "layoutControlItem11";
        layoutControlItem11.Size = new Size(872, 44);
        layoutControlItem11.Text = "DOMICILIO";
        layoutControlItem11.TextSize = new Size(142, 16);
        layoutControlItem11.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem11.MinSize = new Size(640, 44);
        layoutControlItem11.MaxSize = new Size(0, 44);
        layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem10
        //
        layoutControlItem10.Control = cbxMunicipio;
        layoutControlItem10.Location = new Point(436, 0);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.Size = new Size(436, 34);
        layoutControlItem10.Text = "MUNICIPIO";
        layoutControlItem10.TextSize = new Size(142, 16);
        layoutControlItem10.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem10.MinSize = new Size(320, 34);
        layoutControlItem10.MaxSize = new Size(0, 34);
        layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // txtCorreo
        //
        txtCorreo.EditValue = "";
        txtCorreo.Location = new Point(141, 64);
        txtCorreo.Name = "txtCorreo";
        txtCorreo.Properties.AutoHeight = false;
        txtCorreo.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtCorreo.Properties.Appearance.Options.UseFont = true;
        txtCorreo.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCorreo.Size = new Size(231, 22);
        txtCorreo.StyleController = layoutControl2;
        txtCorreo.TabIndex = 18;
        txtCorreo.EditValueChanged += txtCorreo_EditValueChanged;
        txtCorreo.KeyDown += txtCorreo_KeyDown;
        //
        // toggleSwitch1
        //
        toggleSwitch1.Location = new Point(505, 64);
        toggleSwitch1.Name = "toggleSwitch1";
        toggleSwitch1.Properties.OffText = "NO";
        toggleSwitch1.Properties.OnText = "SI";
        toggleSwitch1.Size = new Size(231, 18);
        toggleSwitch1.StyleController = layoutControl2;
        toggleSwitch1.TabIndex = 19;
        //
        // dtpFechaNacimiento
        //
        dtpFechaNacimiento.EditValue = new DateTime(0L);
        dtpFechaNacimiento.Location = new Point(141, 12);
        dtpFechaNacimiento.Name = "dtpFechaNacimiento";
        dtpFechaNacimiento.Properties.AutoHeight = false;
        dtpFechaNacimiento.Properties.AllowFocused = true;
        dtpFechaNacimiento.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dtpFechaNacimiento.Properties.Appearance.Options.UseFont = true;
        dtpFechaNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtpFechaNacimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtpFechaNacimiento.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
        dtpFechaNacimiento.Properties.MaskSettings.Set("mask", "d");
        dtpFechaNacimiento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        dtpFechaNacimiento.Properties.UseMaskAsDisplayFormat = true;
        dtpFechaNacimiento.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
        dtpFechaNacimiento.Size = new Size(230, 22);
        dtpFechaNacimiento.StyleController = layoutControl2;
        dtpFechaNacimiento.TabIndex = 14;
        dtpFechaNacimiento.EditValueChanged += dtpFechaNacimiento_EditValueChanged;
        //
        // txtEdad
        //
        txtEdad.Location = new Point(504, 12);
        txtEdad.Name = "txtEdad";
        txtEdad.Properties.AutoHeight = false;
        txtEdad.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtEdad.Properties.Appearance.Options.UseFont = true;
        txtEdad.Properties.CharacterCasing = CharacterCasing.Upper;
        txtEdad.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtEdad.Properties.MaskSettings.Set("mask", "d");
        txtEdad.Properties.ReadOnly = true;
        txtEdad.Size = new Size(232, 22);
        txtEdad.StyleController = layoutControl2;
        txtEdad.TabIndex = 15;
        conditionValidationRule10.ConditionOperator = ConditionOperator.IsNotBlank;
        conditionValidationRule10.ErrorText = "INGRESE UNA EDAD";
        conditionValidationRule10.ErrorType = ErrorType.Information;
        validaciones.SetValidationRule(txtEdad, conditionValidationRule10);
        //
        // txtCelular
        //
        txtCelular.Location = new Point(141, 38);
        txtCelular.Name = "txtCelular";
        txtCelular.Properties.AutoHeight = false;
        txtCelular.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtCelular.Properties.Appearance.Options.UseFont = true;
        txtCelular.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCelular.Size = new Size(230, 22);
        txtCelular.StyleController = layoutControl2;
        txtCelular.TabIndex = 16;
        //
        // txtTelefono
        //
        txtTelefono.Location = new Point(504, 38);
        txtTelefono.Name = "txtTelefono";
        txtTelefono.Properties.AutoHeight = false;
        txtTelefono.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtTelefono.Properties.Appearance.Options.UseFont = true;
        txtTelefono.Properties.CharacterCasing = CharacterCasing.Upper;
        txtTelefono.Size = new Size(232, 22);
        txtTelefono.StyleController = layoutControl2;
        txtTelefono.TabIndex = 17;
        //
        // layoutControlGroup5
        //
        layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            layoutControlItem8, layoutControlItem9, layoutControlItem13, layoutControlItem12, layoutControlItem5,
            layoutControlItem28
        });
        layoutControlGroup5.Name = "layoutControlGroup5";
        layoutControlGroup5.Text = "INFORMACIÓN PERSONAL Y CONTACTO";
        layoutControlGroup5.AppearanceGroup.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
        layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 8, 8);
        layoutControlGroup5.Location = new Point(0, 370);
        layoutControlGroup5.Size = new Size(896, 146);
        //
        // layoutControlItem8
        //
        layoutControlItem8.Control = dtpFechaNacimiento;
        layoutControlItem8.Location = new Point(0, 0);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new Size(436, 34);
        layoutControlItem8.Text = "FECHA DE NACIMIENTO";
        layoutControlItem8.TextSize = new Size(142, 16);
        layoutControlItem8.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem8.MinSize = new Size(320, 34);
        layoutControlItem8.MaxSize = new Size(0, 34);
        layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem9
        //
        layoutControlItem9.Control = txtEdad;
        layoutControlItem9.Location = new Point(436, 0);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.Size = new Size(436, 34);
        layoutControlItem9.Text = "EDAD";
        layoutControlItem9.TextSize = new Size(142, 16);
        layoutControlItem9.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem9.MinSize = new Size(320, 34);
        layoutControlItem9.MaxSize = new Size(0, 34);
        layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem13
        //
        layoutControlItem13.Control = txtCelular;
        layoutControlItem13.Location = new Point(0, 34);
        layoutControlItem13.Name = "layoutControlItem13";
        layoutControlItem13.Size = new Size(436, 34);
        layoutControlItem13.Text = "CELULAR";
        layoutControlItem13.TextSize = new Size(142, 16);
        layoutControlItem13.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem13.MinSize = new Size(320, 34);
        layoutControlItem13.MaxSize = new Size(0, 34);
        layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem12
        //
        layoutControlItem12.Control = txtTelefono;
        layoutControlItem12.Location = new Point(436, 34);
        layoutControlItem12.Name = "layoutControlItem12";
        layoutControlItem12.Size = new Size(436, 34);
        layoutControlItem12.Text = "TELÉFONO";
        layoutControlItem12.TextSize = new Size(142, 16);
        layoutControlItem12.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem12.MinSize = new Size(320, 34);
        layoutControlItem12.MaxSize = new Size(0, 34);
        layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem5
        //
        layoutControlItem5.Control = txtCorreo;
        layoutControlItem5.Location = new Point(0, 68);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new Size(436, 34);
        layoutControlItem5.Text = "CORREO ELECTRÓNICO";
        layoutControlItem5.TextSize = new Size(142, 16);
        layoutControlItem5.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem5.MinSize = new Size(320, 34);
        layoutControlItem5.MaxSize = new Size(0, 34);
        layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem28
        //
        layoutControlItem28.Control = toggleSwitch1;
        layoutControlItem28.Location = new Point(436, 68);
        layoutControlItem28.Name = "layoutControlItem28";
        layoutControlItem28.Size = new Size(436, 34);
        layoutControlItem28.Text = "¿ES FAMILIAR PEP?";
        layoutControlItem28.TextSize = new Size(142, 16);
        layoutControlItem28.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem28.MinSize = new Size(320, 34);
        layoutControlItem28.MaxSize = new Size(0, 34);
        layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // btnModificar
        //
        btnModificar.AllowFocus = true;
        btnModificar.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnModificar.Appearance.Options.UseFont = true;
        btnModificar.Location = new Point(545, 524);
        btnModificar.Name = "btnModificar";
        btnModificar.Appearance.Options.UseBackColor = true;
        btnModificar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
        btnModificar.Size = new Size(219, 36);
        btnModificar.StyleController = acciones;
        btnModificar.TabIndex = 1;
        btnModificar.Text = "GUARDAR CAMBIOS";
        btnModificar.Click += btnModificar_Click;
        //
        // layoutControl2
        //
        layoutControl2.Controls.Add(txtPrimerNombre);
        layoutControl2.Controls.Add(txtSegundoNombre);
        layoutControl2.Controls.Add(txtPrimerApellido);
        layoutControl2.Controls.Add(txtSegundoApellido);
        layoutControl2.Controls.Add(cbxTipoDocumento);
        layoutControl2.Controls.Add(txtCedula);
        layoutControl2.Controls.Add(cbxSexo);
        layoutControl2.Controls.Add(cbxEstadoCivil);
        layoutControl2.Controls.Add(cbxTipoPersona);
        layoutControl2.Controls.Add(dtpFechaEmision);
        layoutControl2.Controls.Add(dtpFechaVencimiento);
        layoutControl2.Controls.Add(cbxDepartamento);
        layoutControl2.Controls.Add(cbxMunicipio);
        layoutControl2.Controls.Add(meDireccion);
        layoutControl2.Controls.Add(dtpFechaNacimiento);
        layoutControl2.Controls.Add(txtEdad);
        layoutControl2.Controls.Add(txtCelular);
        layoutControl2.Controls.Add(txtTelefono);
        layoutControl2.Controls.Add(txtCorreo);
        layoutControl2.Controls.Add(toggleSwitch1);
        layoutControl2.Dock = DockStyle.Fill;
        layoutControl2.Name = "layoutControl2";
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new Size(920, 562);
        layoutControl2.TabIndex = 0;
        layoutControl2.OptionsView.HighlightFocusedItem = true;
        //
        // dtpFechaVencimiento
        //
        dtpFechaVencimiento.EditValue = null;
        dtpFechaVencimiento.Location = new Point(492, 12);
        dtpFechaVencimiento.Name = "dtpFechaVencimiento";
        dtpFechaVencimiento.Properties.AutoHeight = false;
        dtpFechaVencimiento.Properties.Appearance.Font = new Font("Tahoma", 9.75F);
        dtpFechaVencimiento.Properties.Appearance.Options.UseFont = true;
        dtpFechaVencimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtpFechaVencimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtpFechaVencimiento.Properties.ReadOnly = true;
        dtpFechaVencimiento.Size = new Size(244, 22);
        dtpFechaVencimiento.StyleController = layoutControl2;
        dtpFechaVencimiento.TabIndex = 10;
        //
        // dtpFechaEmision
        //
        dtpFechaEmision.EditValue = "";
        dtpFechaEmision.Location = new Point(129, 12);
        dtpFechaEmision.Name = "dtpFechaEmision";
        dtpFechaEmision.Properties.AutoHeight = false;
        dtpFechaEmision.Properties.Appearance.Font = new Font("Tahoma", 9.75F);
        dtpFechaEmision.Properties.Appearance.Options.UseFont = true;
        dtpFechaEmision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtpFechaEmision.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtpFechaEmision.Size = new Size(242, 22);
        dtpFechaEmision.StyleController = layoutControl2;
        dtpFechaEmision.TabIndex = 9;
        dtpFechaEmision.EditValueChanged += dtpFechaEmision_EditValueChanged;
        //
        // layoutControlItem24
        //
        layoutControlItem24.Control = dtpFechaEmision;
        layoutControlItem24.Location = new Point(0, 170);
        layoutControlItem24.Name = "layoutControlItem24";
        layoutControlItem24.Size = new Size(436, 34);
        layoutControlItem24.Text = "FECHA DE EMISIÓN";
        layoutControlItem24.TextSize = new Size(142, 16);
        layoutControlItem24.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem24.MinSize = new Size(320, 34);
        layoutControlItem24.MaxSize = new Size(0, 34);
        layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlItem25
        //
        layoutControlItem25.Control = dtpFechaVencimiento;
        layoutControlItem25.Location = new Point(436, 170);
        layoutControlItem25.Name = "layoutControlItem25";
        layoutControlItem25.Size = new Size(436, 34);
        layoutControlItem25.Text = "FECHA VENCIMIENTO";
        layoutControlItem25.TextSize = new Size(142, 16);
        layoutControlItem25.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem25.MinSize = new Size(320, 34);
        layoutControlItem25.MaxSize = new Size(0, 34);
        layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        //
        // layoutControlGroup1
        //
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            layoutControlGroup2, layoutControlGroup4, layoutControlGroup5, espacioContenido
        });
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 0);
        layoutControlGroup1.Size = new Size(920, 562);
        layoutControlGroup1.TextVisible = false;
        //
        // emptySpaceItem3
        //
        emptySpaceItem3.Location = new Point(0, 0);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.Size = new Size(552, 44);
        //
        // layoutControlItem23
        //
        layoutControlItem23.Control = btnModificar;
        layoutControlItem23.Location = new Point(692, 0);
        layoutControlItem23.MinSize = new Size(200, 44);
        layoutControlItem23.MaxSize = new Size(200, 44);
        layoutControlItem23.Name = "layoutControlItem23";
        layoutControlItem23.Size = new Size(200, 44);
        layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem23.TextVisible = false;
        //
        // acciones
        //
        acciones.Controls.Add(btnCancelar);
        acciones.Controls.Add(btnModificar);
        acciones.Dock = DockStyle.Bottom;
        acciones.Name = "acciones";
        acciones.Root = grupoAcciones;
        acciones.Size = new Size(920, 68);
        acciones.TabIndex = 1;
        //
        // grupoAcciones
        //
        grupoAcciones.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        grupoAcciones.GroupBordersVisible = false;
        grupoAcciones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
        {
            emptySpaceItem3, itemCancelar, layoutControlItem23
        });
        grupoAcciones.Name = "grupoAcciones";
        grupoAcciones.Padding = new DevExpress.XtraLayout.Utils.Padding(14, 14, 12, 12);
        grupoAcciones.Size = new Size(920, 68);
        grupoAcciones.TextVisible = false;
        //
        // btnCancelar
        //
        btnCancelar.Name = "btnCancelar";
        btnCancelar.Text = "CANCELAR";
        btnCancelar.DialogResult = DialogResult.Cancel;
        btnCancelar.Appearance.Font = new Font("Tahoma", 9.75F);
        btnCancelar.Appearance.Options.UseFont = true;
        btnCancelar.StyleController = acciones;
        btnCancelar.TabIndex = 0;
        //
        // itemCancelar
        //
        itemCancelar.Control = btnCancelar;
        itemCancelar.Name = "itemCancelar";
        itemCancelar.Location = new Point(552, 0);
        itemCancelar.Size = new Size(140, 44);
        itemCancelar.MinSize = new Size(140, 44);
        itemCancelar.MaxSize = new Size(140, 44);
        itemCancelar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCancelar.TextVisible = false;
        //
        // espacioContenido
        //
        espacioContenido.Name = "espacioContenido";
        espacioContenido.Location = new Point(0, 516);
        espacioContenido.Size = new Size(896, 34);
        //
        // _clientesLoadingOverlay
        //
        _clientesLoadingOverlay.Name = "_clientesLoadingOverlay";
        _clientesLoadingOverlay.Dock = DockStyle.Fill;
        _clientesLoadingOverlay.Visible = false;
        _clientesLoadingOverlay.TabStop = false;
        //
        // ClientesRegistro
        //
        Controls.Add(_clientesLoadingOverlay);
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(920, 630);
        CancelButton = btnCancelar;
        Controls.Add(layoutControl2);
        Controls.Add(acciones);
        FormBorderStyle = FormBorderStyle.Sizable;
        IconOptions.Image = Resources.favicon_32x32;
        MaximizeBox = true;
        MinimizeBox = false;
        Name = "ClientesRegistro";
        StartPosition = FormStartPosition.CenterParent;
        Text = "MODIFICAR CLIENTE";
        Shown += ClientesModificar_Shown;
        ((System.ComponentModel.ISupportInitialize)cbxTipoPersona.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSegundoApellido.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPrimerApellido.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSegundoNombre.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxTipoDocumento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtPrimerNombre.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxEstadoCivil.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxSexo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxMunicipio.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxDepartamento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)meDireccion.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCorreo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)toggleSwitch1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaNacimiento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtEdad.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCelular.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaEmision.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaEmision.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
        ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)acciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)grupoAcciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCancelar).EndInit();
        ((System.ComponentModel.ISupportInitialize)espacioContenido).EndInit();
        ResumeLayout(false);
    }
}
