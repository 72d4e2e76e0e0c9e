/*
 * Loads one employee and the list of positions through EmpleadosApiService when the form loads,
 * fills the designer's editors, and sends the edited fields back in an ActualizarEmpleadoRequest.
 * EmpleadoId and _cargoId are shared state: loading sets both, choosing a position changes
 * _cargoId, and the update button does nothing while either is null. Cédula and e-mail are checked
 * both as the user edits and again before saving.
 */
using System.Text.RegularExpressions;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Empresa;
using BrateDor.Galdavo.API.Shared;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Empleados;

public partial class EmpleadosModificar : BaseForm
{
    private readonly EmpleadosApiService _empleadosApiService;

    /// <summary>
    /// Positions from the last load; the combo box shows their names, and a name is mapped back to
    /// an Id here.
    /// </summary>
    private ICollection<CargoResponse> _cargos = new List<CargoResponse>();

    private int? _cargoId;

    /// <summary>
    /// Not anchored at the end, so the 14-character length check in btnActualizar_Click completes
    /// it: "0011201850000A" (13 digits then a letter) passes.
    /// </summary>
    private const string Mask = "(^[0-9]{13})+[a-zA-Z]";

    /// <summary>
    /// Must be set before the form loads; if it is null, CargarDatos returns and nothing is filled
    /// in.
    /// </summary>
    public string? EmpleadoId;

    public EmpleadosModificar(EmpleadosApiService empleadosApiService)
    {
        InitializeComponent();
        EvitarParpadeo();
        _empleadosApiService = empleadosApiService;
    }

    private async Task CargarDatos()
    {
        // Set before the null check, so the 14-character limit applies even when no employee is
        // loaded.
        txtCedula.Properties.MaxLength = 14;
        if (EmpleadoId is null)
            return;

        EmpleadoResponse? empleado;

        // A failure in either request shows the message and returns, leaving the fields blank and
        // the combo box disabled.
        try
        {
            empleado = await _empleadosApiService.GetAsync(EmpleadoId);
            var cargos = await _empleadosApiService.GetCargosAsync();
            _cargos = cargos;
        }
        catch (HttpRequestException ex)
        {
            Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (empleado == null)
            return;

        txtNombre.Text = empleado.Nombre;
        txtCedula.Text = empleado.Cedula;
        meDireccion.Text = empleado.Direccion;
        txtTelefono.Text = empleado.Telefono;
        txtCorreo.Text = empleado.Correo;
        dtpFecha.DateTime = empleado.Fecha.DateTime;

        cbxCargos.Properties.Items.Clear();
        cbxCargos.Properties.Items.AddRange(_cargos.Select(cargo => cargo.Nombre).ToList());
        cbxCargos.Text = empleado.Cargo;
        cbxCargos.Enabled = true;
        // Assigned after cbxCargos.Text, so any SelectedIndexChanged raised by that assignment
        // cannot leave a different id.
        _cargoId = empleado.CargoId;
    }

    private async void EmpleadosModificar_Load(object sender, EventArgs e)
    {
        await CargarDatos();
    }

    private async void btnActualizar_Click(object sender, EventArgs e)
    {
        if (!Regex.IsMatch(txtCedula.Text, Mask))
        {
            Dialogos.MostrarMensaje(this, "LA CEDULA NO ES VALIDA", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            return;
        }


        // Without a loaded employee the button returns silently, with no message.
        if (EmpleadoId is null || _cargoId is null)
            return;

        if (!validaciones.Validate())
            return;

        if (txtCedula.Text.Length != 14)
        {
            Dialogos.MostrarMensaje(this, "EL NUMERO DE CEDULA NO CUMPLE LOS REQUISITO", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (!CorreoValido && txtCorreo.Text != "")
        {
            Dialogos.MostrarMensaje(this, "EL CORREO QUE HA INGRESADO NO ES VALIDO", "AVISO",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        var mensaje = Dialogos.MostrarMensaje(this, "¿ESTÁ SEGURO QUE DESEA MODIFICAR LOS DATOS DEL EMPLEADO?", "AVISO",
            MessageBoxButtons.YesNo);
        if (mensaje != DialogResult.Yes)
            return;

        SplashScreenManager.ShowForm(this, typeof(ActualizandoInformacion), useFadeIn: true, useFadeOut: true,
            throwExceptionIfAlreadyOpen: false);

        var request = new ActualizarEmpleadoRequest
        {
            Nombre = txtNombre.Text,
            Cedula = txtCedula.Text,
            Direccion = meDireccion.Text,
            Telefono = txtTelefono.Text,
            Correo = txtCorreo.Text,
            CargoId = _cargoId.Value
        };

        // UpdateAsync returns a message on failure or null on success; the splash is closed either
        // way before it is checked.
        var error = await _empleadosApiService.UpdateAsync(EmpleadoId, request);

        Dialogos.CerrarEspera();

        if (error is not null)
        {
            Dialogos.MostrarMensaje(error, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        Dialogos.MostrarMensaje(this, "LOS DATOS HAN SIDO ACTUALIZADOS CORRECTAMENTE", "AVISO",
            MessageBoxButtons.OK, MessageBoxIcon.Information);

        // Clearing both values makes any later click do nothing until the data is loaded again.
        EmpleadoId = null;
        _cargoId = null;
        Close();
    }

    private void toggleCorreo_Toggled(object sender, EventArgs e)
    {
        // Assigning Text raises EditValueChanged, which recolours the box; the colour set on the
        // next lines is applied after that.
        txtCorreo.Text =
            toggleCorreo.IsOn ? string.Empty : "CORREO@EMPRESA.EXAMPLE";
        txtCorreo.Enabled = toggleCorreo.IsOn;
        txtCorreo.ForeColor = toggleCorreo.IsOn ? Color.Empty : DXSkinColors.ForeColors.Information;
    }

    private bool CorreoValido =>
        txtCorreo.Text.IndexOf('@') > 0 &&
        txtCorreo.Text.IndexOf('@') != txtCorreo.Text.Length - 1 &&
        txtCorreo.Text.IndexOf('@') == txtCorreo.Text.LastIndexOf('@');

    private void txtCorreo_EditValueChanged(object sender, EventArgs e)
    {
        txtCorreo.ForeColor = CorreoValido ? DXSkinColors.ForeColors.Information : DXSkinColors.ForeColors.Critical;
    }

    private void txtCorreo_KeyDown(object sender, KeyEventArgs e)
    {
        // Blocks spaces from being typed into the e-mail box.
        e.Handled = e.SuppressKeyPress = e.KeyCode == Keys.Space;
    }


    private void cbxCargos_SelectedIndexChanged(object? sender, EventArgs e)
    {
        // The first position with the same name wins; if no name matches, _cargoId keeps its
        // previous value.
        CargoResponse? cargo = _cargos.Where(c => c.Nombre == cbxCargos.Text).FirstOrDefault();

        if (cargo is not null)
        {
            _cargoId = cargo.Id;
        }
    }

    /// <summary>
    /// Only warns; focus still moves on, and the save button repeats this check.
    /// </summary>
    private void txtCedula_Properties_Leave(object? sender, EventArgs e)
    {
        if (!Regex.IsMatch(txtCedula.Text, Mask))
        {
            Dialogos.MostrarMensaje(this, "EL NÚMERO DE DOCUMENTO NO ES VÁLIDO.", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            return;
        }
    }
}
