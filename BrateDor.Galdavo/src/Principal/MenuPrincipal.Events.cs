/*
 * Routes the main window's ribbon button clicks to actions on other forms, and controls how the
 * window closes. Most handlers pass ObtenerFormulario a form type and a callback that runs one
 * method on that form, awaiting the method when it is asynchronous. A few handlers open dialogs
 * through MostrarDialogo, resolving them from Program.ServiceProvider. The sign-out handler, the
 * closing handler and the exit confirmation callback share the _closeConfirmed flag: while it is
 * false, every close attempt is cancelled and sent to a confirmation dialog. Changing the branch
 * first waits on EnsureCancelledAsync, and CancelAsync cancels and releases the stored
 * cancellation object.
 */
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Shared.Ribbons;
using BrateDor.Galdavo.Compartido.Alertas;
using BrateDor.Galdavo.Compartido.Buscar;
using BrateDor.Galdavo.Principal;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Principal;

public partial class MenuPrincipal : FadeInOutRibbonForm, ICancellator, ICancellable
{
    #region ------------------------------------------------ Clientes
    /// <summary>
    /// Each client handler names the list form type that owns the action, so the edit, delete and
    /// create logic stays in ClientesLista and the other list forms rather than in the menu.
    /// </summary>
    private void btnModificarC_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Clientes.ClientesLista>(async form => await form.AbrirModificar());
    }

    private void btnEliminarC_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Clientes.ClientesLista>(async form => await form.AbrirEliminar());
    }

    /// <summary>
    /// This handler sits in the client region but targets AbonosLista, the same form the Abonos
    /// region uses for editing and deleting payments.
    /// </summary>
    private void btnNuevoAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Abonos.AbonosLista>(async form => await form.AbrirNuevo());
    }

    private void btnNuevoN_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Clientes.Negocios.ClienteNegocioLista>(async form => await form.AbrirNuevo());
    }

    /// <summary>
    /// AbrirAsignar is called without await, so the callback finishes as soon as that call returns.
    /// </summary>
    private void btnAsignar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Empleados.EmpleadosLista>(form => form.AbrirAsignar());
    }

    #endregion

    #region ------------------------------------------------ Prestamos

    /// <summary>
    /// The edit and delete commands for commercial loans both go through PrestamosComercialesLista
    /// and differ only in the method they call on it.
    /// </summary>
    private void btnModificarPrestamo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Comerciales.PrestamosComercialesLista>(async form => await form.AbrirModificar());
    }

    private void btnEliminarPrestamo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Comerciales.PrestamosComercialesLista>(async form => await form.AbrirEliminar());
    }

    #endregion

    #region ------------------------------------------------ Abonos

    private void btnModificarAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Abonos.AbonosLista>(async form => await form.AbrirModificar());
    }

    private void btnEliminarAbono_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Abonos.AbonosLista>(async form => await form.AbrirEliminar());
    }

    #endregion

    #region ------------------------------------------------------ Menú
    /// <summary>
    /// Runs once the main window is first displayed and opens the Inicio form inside the ribbon
    /// layout, tied to the rpGeneral page.
    /// </summary>
    private void MenuPrincipal_Shown(object sender, EventArgs e)
    {
        MostrarFormulario<Inicio>(Program.ServiceProvider, ribbonControl, rpGeneral, form =>
        {
            // Each time Inicio becomes the active form, the ribbon switches back to the General
            // page, so the ribbon does not stay on the page of the form used before.
            form.Activated += (_, _) => { ribbonControl.SelectedPage = rpGeneral; };
        });
    }
    #endregion

    #region ------------------------------------------------ Arqueos

    /// <summary>
    /// The arqueo handlers all target ArqueosListado. Only this one calls its method without await.
    /// </summary>
    private void btnNuevoArqueo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Arqueos.ArqueosListado>(form =>
        {
            form.AbrirArqueo();
        });
    }

    private void btnImprimirGeneral_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Arqueos.ArqueosListado>(async form =>
        {
            await form.ImprimirGeneral();
        });
    }

    private void btnImprimirArqueo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Arqueos.ArqueosListado>(async form =>
        {
            await form.ImprimirDetallado();
        });
    }

    private void btnImprimirIndividual_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Arqueos.ArqueosListado>(async form =>
        {
            await form.ImprimirIndividuales();
        });
    }

    private void btnFinalizar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Transacciones.Arqueos.ArqueosListado>(async form =>
        {
            await form.FinalizarArqueo();
        });
    }

    #endregion

    #region ----------------------------------------------------- General

    /// <summary>
    /// The handler is async void because it is an event handler, so an exception thrown after the
    /// await is not returned to any caller.
    /// </summary>
    private async void btnCambiarSucursal_ItemClick(object sender, ItemClickEventArgs e)
    {
        // If branch changes are currently disallowed, the click does nothing and the dialog does
        // not open.
        if (!_canChangeBranch)
        {
            return;
        }

        // CANCELAR TODO ANTES DE CAMBIAR LA SUCURSAL
        await EnsureCancelledAsync();

        // The dialog's result is read when it closes, not right after MostrarDialogo returns, so
        // nothing changes until the user dismisses it.
        MostrarDialogo<Sucursales>(Program.ServiceProvider, form =>
        {
            form.FormClosed += (_, _) =>
            {
                // Cancelling or closing the dialog any other way leaves the caption and the data
                // untouched.
                if (form.DialogResult != DialogResult.OK)
                {
                    return;
                }

                // Reads the branch back from the saved settings, so the caption shows whatever
                // value the dialog stored.
                txtLugar.Caption = Settings.Default.UsuarioSucursal;
                // Simulates a click on the refresh button so its handler reloads the data for the
                // new branch.
                btnActualizar.PerformClick();
            };
        });
    }

    /// <summary>
    /// Moving staff between branches is also done through EmpleadosLista, by calling AbrirTraslado
    /// instead of AbrirAsignar.
    /// </summary>
    private void btnMover_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Empleados.EmpleadosLista>(form => form.AbrirTraslado());
    }
    #endregion

    #region --------------------------------------------------- Solicitudes
    private void btnNuevaSolicitud_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesListado>(form => form.AbrirNuevo());
    }

    private void btnAprobar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesListado>(async form => await form.AprobarSolicitud());
    }

    private void btnDenegar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesListado>(async form => await form.DenegarSolicitud());
    }

    /// <summary>
    /// Loan assumption requests are created in their own dialog, while approving, denying and
    /// listing them run through SolicitudesListado.
    /// </summary>
    private void btnAsuncion_ItemClick(object sender, ItemClickEventArgs e)
    {
        MostrarDialogo<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesAsuncionNuevo>(Program.ServiceProvider);
    }

    /// <summary>
    /// Close raises FormClosing, so unless _closeConfirmed is already set, this click shows the
    /// exit confirmation instead of closing.
    /// </summary>
    private void btnCerrar_ItemClick(object sender, ItemClickEventArgs e)
    {
        Close();
    }

    private void btnAprobarAsuncion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesListado>(async form => await form.AprobarAsuncion());
    }

    private void btnDenegarAsuncion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesListado>(async form => await form.DenegarAsuncion());
    }

    private void btnMostrarAsunciones_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Solicitudes.SolicitudesListado>(form => form.MostrarCreditosAsuncion());
    }
    #endregion

    #region --------------------------------------------------- Proyecciones

    /// <summary>
    /// Every projection handler, including those in later regions, targets ProyeccionesLista; the
    /// synchronous calls such as CrearProyeccion are not awaited.
    /// </summary>
    private void btnAsignarDesembolso_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(async form => await form.AbrirAsignacionDesembolsos());
    }

    private void btnContinuarProyeccion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(async form => await form.AbrirIngresar());
    }

    private void btnNuevaProyeccion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.CrearProyeccion());
    }

    private void btnEliminarProyeccion_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(async form => await form.EliminarSeleccionadaAsync());
    }

    private void btnVerificarEntrega_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(async form => await form.AbrirEntregaDesembolsos());
    }

    private void btnImprimir_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.SeleccionarImprimir());
    }

    private void btnImprimirResumenDesembolsos_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.ImprimirResumenFinalizado());
    }
    #endregion


    #region ------------------------------------------------------ Navegador de datos

    /// <summary>
    /// The client search opens as a dialog rather than as a list form.
    /// </summary>
    private void btnBuscar_ItemClick(object sender, ItemClickEventArgs e)
    {
        MostrarDialogo<BuscarClientes>(Program.ServiceProvider);
    }
    #endregion
    #region ----------------------------------------------------- Visualizar

    private void btnVisualizarLista_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.AbrirClientesReporte());
    }
    #endregion

    #region ----------------------------------------------------- General
    /// <summary>
    /// Asks before signing out. Answering No, or closing the message box, leaves the session as it
    /// is.
    /// </summary>
    private void btnCerrarSesion_ItemClick(object sender, ItemClickEventArgs e)
    {
        // CONFIRMAR SI ESTÁ SEGURO
        if (XtraMessageBox.Show(this, "¿ESTA SEGURO QUE DESEA CERRAR SESION?", "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
        {
            return;
        }

        // GUARDAR LOS ULTIMOS CAMBIOS
        Settings.Default.PersonalizacionTema = UserLookAndFeel.Default.ActiveSkinName;
        Settings.Default.PersonalizacionPaleta = UserLookAndFeel.Default.ActiveSvgPaletteName;
        // Persists the skin and palette names, so the next start can read the same appearance
        // back.
        Settings.Default.Save();

        // CERRAR EL PROGRAMA
        _closeConfirmed = true;
        // Setting the flag first lets MenuPrincipal_FormClosing allow the close that
        // Application.Restart triggers, instead of cancelling it and showing the exit dialog.
        Application.Restart();
    }

    private void btnImpulsado_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(async form => await form.AbrirImpulsadoSolicitar());
    }

    /// <summary>
    /// Only minimizes the window; nothing is saved or cancelled.
    /// </summary>
    private void btnMinimizar_ItemClick(object sender, ItemClickEventArgs e)
    {
        WindowState = FormWindowState.Minimized;
    }

    /// <summary>
    /// Opens the commercial loan history as a dialog instead of going through
    /// PrestamosComercialesLista.
    /// </summary>
    private void btnBusquedaAvanzada_ItemClick(object sender, ItemClickEventArgs e)
    {
        MostrarDialogo<BrateDor.Galdavo.Prestamos.Comerciales.PrestamosComercialesHistorial>(Program.ServiceProvider);
    }

    /// <summary>
    /// Acts as a gate: without prior confirmation the close is always stopped, and only a later
    /// close with _closeConfirmed set goes through.
    /// </summary>
    private void MenuPrincipal_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Set by the sign-out handler or the confirmation callback, so the close they start passes
        // without another prompt.
        if (_closeConfirmed)
        {
            return;
        }

        // CANCELAR CIERRE DEL FORMULARIO
        e.Cancel = true;

        // GUARDAR LOS ULTIMOS CAMBIOS
        Settings.Default.PersonalizacionTema = UserLookAndFeel.Default.ActiveSkinName;
        Settings.Default.PersonalizacionPaleta = UserLookAndFeel.Default.ActiveSvgPaletteName;
        // Settings are saved on every blocked close attempt, even if the user then declines to
        // exit in the confirmation dialog.
        Settings.Default.Save();

        // MOSTRAR VENTANA DE CONFIRMACIÓN
        MostrarDialogo<CerrarAplicacion>(Program.ServiceProvider, form =>
        {
            // The dialog runs this callback only when the user confirms the exit.
            form.Callback = () =>
            {
                // Must be set before Application.Exit fires FormClosing again; otherwise that
                // close would be cancelled and the dialog shown a second time.
                _closeConfirmed = true;
                form.Close();
                // The exit is passed to StartFadeOut rather than called directly.
                StartFadeOut(Application.Exit);
            };
        });
    }

    private void btnProyeccionFinalizar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.ConfirmarFinalizar());
    }

    private void btnProyeccionEnviar_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.ConfirmarEnvio());
    }

    #endregion

    #region ----------------------------------------------------- Cancellator

    /// <summary>
    /// Calling this twice is harmless: the first call clears the field, so the second returns at
    /// the null check.
    /// </summary>
    public async Task CancelAsync()
    {
        if (_cancellationToken == null)
        {
            return;
        }

        await _cancellationToken.CancelAsync();
        // Disposing right after the cancellation completes, then clearing the field, keeps a
        // released object from being cancelled or disposed again.
        _cancellationToken.Dispose();
        _cancellationToken = null;
    }

    #endregion
    #region ----------------------------------------------------- Acuerdo
    
    /// <summary>
    /// Agreement deductions are also handled by ProyeccionesLista. Here DeduccionesAcuerdo runs
    /// synchronously and RecalcularDeducciones is awaited.
    /// </summary>
    private void btnDeduccionesAcuerdo_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(form => form.DeduccionesAcuerdo());
    }

    private void btnRecalcularDeducciones_ItemClick(object sender, ItemClickEventArgs e)
    {
        ObtenerFormulario<BrateDor.Galdavo.Prestamos.Proyecciones.ProyeccionesLista>(async form => await form.RecalcularDeducciones());
    }
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // The designer's component container is released only on an explicit dispose, not when
        // called from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base form still runs its own cleanup for both values of disposing.
        base.Dispose(disposing);
    }
}
