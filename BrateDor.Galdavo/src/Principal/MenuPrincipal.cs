/*
 * Builds the application's main ribbon window and routes each ribbon button to a child form or
 * dialog. The constructor turns the position id saved in Settings.Default into one flag per role.
 * Most button handlers pass a lambda to ObtenerFormulario<T>, which runs one action on a form of
 * type T such as ClientesLista, AbonosLista, ArqueosListado, SolicitudesListado or
 * ProyeccionesLista. Other handlers open standalone dialogs through MostrarDialogo<T> with
 * Program.ServiceProvider. The _closeConfirmed field links logout and window closing, so that only
 * a confirmed exit gets past the FormClosing guard.
 */
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Compartido.Buscar;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Shared.Ribbons;
using BrateDor.Galdavo.Compartido.Alertas;
using BrateDor.Galdavo.Empleados;
using BrateDor.Galdavo.Prestamos.Comerciales;
using BrateDor.Galdavo.Prestamos.Proyecciones;
using BrateDor.Galdavo.Prestamos.Solicitudes;
using BrateDor.Galdavo.Transacciones.Abonos;
using BrateDor.Galdavo.Transacciones.Arqueos;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Principal;

public partial class MenuPrincipal : FadeInOutRibbonForm, ICancellator, ICancellable
{
    public MenuPrincipal()
    {
        // The designer setup runs first, so the controls exist before the role flags are computed.
        InitializeComponent();

        // Position ids saved at login; 5 and 17 are the administrators, as in every other screen.
        var cargoId = Settings.Default.UsuarioCargoId;
        // Each flag checks a single position id (administrator matches either of two), so an id
        // not listed here leaves every flag false.
        _isAdmin = cargoId is 5 or 17;
        _isAccountant = cargoId == 1;
        _isCallCenter = cargoId == 2;
        _isOperator = cargoId == 6;
        _isSupervisor = cargoId == 7;
        _isOfficial = cargoId == 8;
        _isAuditor = cargoId == 9;
        _isSupervisorRegional = cargoId == 10;
        // Only the roles that work across branches may switch the session's branch.
        _canChangeBranch = _isAdmin || _isSupervisorRegional || _isAuditor;
    }

    #region EVENTS
    private void btnModificarC_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Like the other ribbon handlers in this region, this passes only the action; finding or
        // opening the ClientesLista form is left to ObtenerFormulario.
        ObtenerFormulario<ClientesLista>(
            async e =>  await e.AbrirModificar());
    }
    private void btnEliminarC_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ClientesLista>(
            async e => await e.AbrirEliminar());
    }
    private void btnNuevoAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<AbonosLista>(
            async e => await e.AbrirNuevo());
    }
    private void btnNuevoN_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ClienteNegocioLista>(
            async e => await e.AbrirNuevo());
    }
    private void btnAsignar_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The lambda is synchronous, unlike the async ones above, because AbrirAsignar is called
        // without await.
        ObtenerFormulario<EmpleadosLista>(
            e => e.AbrirAsignar());
    }
    private void btnModificarPrestamo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<PrestamosComercialesLista>(
            async e => await e.AbrirModificar());
    }
    private void btnEliminarPrestamo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<PrestamosComercialesLista>(
            async e => await e.AbrirEliminar());
    }
    private void btnModificarAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<AbonosLista>(
            async e => await e.AbrirModificar());
    }
    private void btnEliminarAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<AbonosLista>(
            async e => await e.AbrirEliminar());
    }
    private void btnTrasladarAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<AbonosLista>(
            async e => await e.AbrirTrasladar());
    }
    private void MenuPrincipal_Shown(object sender, EventArgs e)
    {
        // Inicio is hosted with rpGeneral as its ribbon page, and the Activated handler reselects
        // that page each time the form regains focus, so moving away from another child form
        // brings the general tab back.
        MostrarFormulario<Inicio>(Program.ServiceProvider, ribbonControl, rpGeneral,
            form =>
            {
                form.Activated += (_, _) => ribbonControl.SelectedPage = rpGeneral;
            });
    }
    private void btnNuevoArqueo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ArqueosListado>(
            e => e.AbrirArqueo());
    }
    private void btnImprimirGeneral_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ArqueosListado>(
            async e => await e.ImprimirGeneral());
    }
    private void btnImprimirArqueo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ArqueosListado>(
            async e => await e.ImprimirDetallado());
    }
    private void btnImprimirIndividual_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ArqueosListado>(
            async e => await e.ImprimirIndividuales());
    }
    private void btnFinalizar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ArqueosListado>(
            async e => await e.FinalizarArqueo());
    }
    private async void btnCambiarSucursal_ItemClick(object sender, ItemClickEventArgs e)
    {
        // This handler also returns early for roles outside _canChangeBranch, even if the button
        // is reached.
        if (!_canChangeBranch)
            return;

        // This is awaited before the branch dialog opens, so it completes before the user can pick
        // a new branch.
        await EnsureCancelledAsync();

        MostrarDialogo<Sucursales>(Program.ServiceProvider, form => form.FormClosed += (_, _) =>
        {
            // Any result other than OK, such as cancelling or closing the box, leaves the caption
            // and the loaded data as they were.
            if (form.DialogResult != DialogResult.OK)
                return;

            // The caption is read back from settings after the dialog closes rather than from the
            // dialog itself, and then the refresh button is clicked in code to reload with the
            // current branch.
            txtLugar.Caption = Settings.Default.UsuarioSucursal;
            btnActualizar.PerformClick();
        });
    }
    private void btnMover_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<EmpleadosLista>(
            e => e.AbrirTraslado());
    }
    private void btnNuevaSolicitud_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<SolicitudesListado>(
            e => e.AbrirNuevo());
    }
    private void btnAprobar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<SolicitudesListado>(
            async e => await e.AprobarSolicitud());
    }
    private void btnDenegar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<SolicitudesListado>(
            async e => await e.DenegarSolicitud());
    }
    /// <summary>
    /// Standalone dialogs like this one go through MostrarDialogo with the service provider instead
    /// of through a list form.
    /// </summary>
    private void btnAsuncion_ItemClick(object sender, ItemClickEventArgs e) => MostrarDialogo<SolicitudesAsuncionNuevo>(Program.ServiceProvider);
    private void btnCerrar_ItemClick(object sender, ItemClickEventArgs e) => Close();
    private void btnAprobarAsuncion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<SolicitudesListado>(
            async e => await e.AprobarAsuncion());
    }
    private void btnDenegarAsuncion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<SolicitudesListado>(
            async e => await e.DenegarAsuncion());
    }
    private void btnMostrarAsunciones_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<SolicitudesListado>(
            e => e.MostrarCreditosAsuncion());
    }
    private void btnAsignarDesembolso_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            async e => await e.AbrirAsignacionDesembolsos());
    }
    private void btnContinuarProyeccion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            async e => await e.AbrirIngresar());
    }
    private void btnNuevaProyeccion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.CrearProyeccion());
    }
    private void btnEliminarProyeccion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            async e => await e.EliminarSeleccionadaAsync());
    }
    private void btnVerificarEntrega_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            async e => await e.AbrirEntregaDesembolsos());
    }
    private void btnImprimir_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.SeleccionarImprimir());
    }
    private void btnImprimirResumenDesembolsos_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.ImprimirResumenFinalizado());
    }
    private void btnBuscar_ItemClick(object sender, ItemClickEventArgs e) => MostrarDialogo<BuscarClientes>(Program.ServiceProvider);
    private void btnVisualizarLista_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.AbrirClientesReporte());
    }
    private void btnCerrarSesion_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Any answer other than Yes returns here before the theme is saved or the application
        // restarts.
        if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA CERRAR SESION?", "AVISO", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) != DialogResult.Yes) return;

        // The current DevExpress skin and SVG palette names are saved, so the restarted session
        // opens with the same look.
        Settings.Default.PersonalizacionTema = UserLookAndFeel.Default.ActiveSkinName;
        Settings.Default.PersonalizacionPaleta = UserLookAndFeel.Default.ActiveSvgPaletteName;
        Settings.Default.Save();

        // The flag is set before Restart because the restart closes this form, and
        // MenuPrincipal_FormClosing would otherwise cancel that close and show the exit dialog.
        _closeConfirmed = true;
        Application.Restart();
    }
    private void btnImpulsado_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            async e => await e.AbrirImpulsadoSolicitar());
    }
    private void btnMinimizar_ItemClick(object sender, ItemClickEventArgs e) => WindowState = FormWindowState.Minimized;
    private void btnBusquedaAvanzada_ItemClick(object sender, ItemClickEventArgs e) => MostrarDialogo<PrestamosComercialesHistorial>(Program.ServiceProvider);
    private void MenuPrincipal_FormClosing(object sender, FormClosingEventArgs e)
    {
        // A close that was already confirmed, by logout or by the exit dialog's callback, passes
        // straight through.
        if (_closeConfirmed) return;

        // Every other close attempt is cancelled first, and the window stays open unless the
        // CerrarAplicacion callback runs.
        e.Cancel = true;

        // Guardar configuración inmediatamente
        Settings.Default.PersonalizacionTema = UserLookAndFeel.Default.ActiveSkinName;
        // Saving here keeps the theme even if the user then leaves the exit dialog without
        // confirming.
        Settings.Default.PersonalizacionPaleta = UserLookAndFeel.Default.ActiveSvgPaletteName;
        Settings.Default.Save();

        MostrarDialogo<CerrarAplicacion>(Program.ServiceProvider, form =>
        {
            // Only this callback finishes the shutdown: it sets the flag, closes the dialog, then
            // runs Application.Exit after the fade-out, so when Exit raises FormClosing again the
            // guard above lets it through.
            form.Callback = () =>
            {
                _closeConfirmed = true;

                form.Close();
                StartFadeOut(Application.Exit);
            };
        });
    }
    private void btnProyeccionFinalizar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.ConfirmarFinalizar());
    }
    private void btnProyeccionEnviar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.ConfirmarEnvio());
    }
    /// <summary>
    /// Cancels and releases the current token source, if there is one.
    /// </summary>
    public async Task CancelAsync()
    {
        // With no pending source the call does nothing, so calling it repeatedly is harmless.
        if (_cancellationToken is null) return;

        // The source is cancelled before it is disposed, so work observing its token is told to
        // stop before the source goes away.
        await _cancellationToken.CancelAsync();

        _cancellationToken.Dispose();
        // Clearing the field makes a second call return at the null check instead of touching a
        // disposed source.
        _cancellationToken = null;
    }
    private void btnDeduccionesAcuerdo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(
            e => e.DeduccionesAcuerdo());
    }

    private void btnRecalcularDeducciones_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<ProyeccionesLista>(async e => await e.RecalcularDeducciones());
    }

    #endregion

    /// <summary>
    /// Standard designer cleanup: the components container is disposed only on an explicit dispose
    /// (disposing true), and the base form is always disposed last.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
