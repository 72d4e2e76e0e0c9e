/*
 * Acts as the main ribbon window: ribbon buttons open list forms as MDI children, each paired with
 * its own ribbon page, and forward actions such as new, modify and delete to the matching open
 * list. Role flags gate which lists may open, and a refused user gets InformarAccesoRestringido
 * instead of a form. When a list form is activated it selects its ribbon page, and most lists also
 * set that page's visibility from the close reason when they close. On load the window runs
 * SoftDeleteExpirationJob behind a loading form. The refresh button cancels the active child's
 * pending work before reloading it, and EnsureCancelledAsync cancels every open ICancellable form.
 */
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Shared.Ribbons;
using BrateDor.Galdavo.API.Shared.Security;
using BrateDor.Galdavo.API.Shared.Settings;
using BrateDor.Galdavo.API.Shared.UserServices;
using BrateDor.Galdavo.Asunciones;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.Catalogos;
using BrateDor.Galdavo.Clientes.Catalogos.Parentescos;
using BrateDor.Galdavo.Clientes.Contactos;
using BrateDor.Galdavo.Clientes.Direcciones;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Clientes.Parientes;
using BrateDor.Galdavo.Clientes.Referencias;
using BrateDor.Galdavo.Empleados;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Models.Catalogos;
using BrateDor.Galdavo.Models.Clientes;
using BrateDor.Galdavo.Models.Lugares;
using BrateDor.Galdavo.Models.Organizacion;
using BrateDor.Galdavo.Models.Organizacion.Creacion;
using BrateDor.Galdavo.Models.Organizacion.Escalables;
using BrateDor.Galdavo.Models.Organizacion.Operacion;
using BrateDor.Galdavo.Models.Prestamos;
using BrateDor.Galdavo.Models.Prestamos.Busquedas;
using BrateDor.Galdavo.Models.Prestamos.Cuotas;
using BrateDor.Galdavo.Models.Prestamos.TipoMoras;
using BrateDor.Galdavo.Models.Seguridad;
using BrateDor.Galdavo.Models.Transacciones;
using BrateDor.Galdavo.Models.Utilidades;
using BrateDor.Galdavo.Offline;
using BrateDor.Galdavo.Offline.Jobs;
using BrateDor.Galdavo.Prestamos;
using BrateDor.Galdavo.Prestamos.Comerciales;
using BrateDor.Galdavo.Prestamos.Detalles;
using BrateDor.Galdavo.Prestamos.Impulsos;
using BrateDor.Galdavo.Prestamos.Proyecciones;
using BrateDor.Galdavo.Prestamos.Rechazos;
using BrateDor.Galdavo.Prestamos.Solicitudes;
using BrateDor.Galdavo.Reportes;
using BrateDor.Galdavo.Seguridad.Permisos;
using BrateDor.Galdavo.Seguridad.Roles;
using BrateDor.Galdavo.Seguridad.SegUsuarios;
using BrateDor.Galdavo.Seguridad.Usuarios;
using BrateDor.Galdavo.Settings;
using BrateDor.Galdavo.Transacciones;
using BrateDor.Galdavo.Transacciones.Abonos;
using BrateDor.Galdavo.Transacciones.Arqueos;
using BrateDor.Galdavo.Transacciones.Cronograma;
using BrateDor.Galdavo.Transacciones.Detalles;
using BrateDor.Galdavo.Transacciones.Ingresos;
using DevExpress.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraTabbedMdi;
using Microsoft.Extensions.DependencyInjection;
using System.ComponentModel;

namespace BrateDor.Galdavo.Principal
{
    public partial class MenuPrincipal : FadeInOutRibbonForm, ICancellator, ICancellable
    {
        private bool _closeConfirmed = false;
        /// <summary>
        /// The role flags are readonly, so they are fixed once construction ends. Every gated
        /// handler below combines them with OR logic, so holding any one of the listed roles is
        /// enough. For example, a user with only _isCallCenter can open the client list but is
        /// refused the business list.
        /// </summary>
        private readonly bool _canChangeBranch, _isOperator, _isOfficial, _isAccountant, _isAdmin, _isSupervisor, _isSupervisorRegional, _isAuditor, _isCallCenter;
        private CancellationTokenSource? _cancellationToken;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Passed to every MostrarFormulario call; the Activated handlers wired below write its
        /// SelectedPage.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationContacts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationOperations;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationReports;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup navigationSession;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem btnInicio;
        private DevExpress.XtraBars.BarButtonItem btnEmpleados;
        private DevExpress.XtraBars.BarButtonItem btnUsuarios;
        private DevExpress.XtraBars.BarButtonItem btnClientes;
        private DevExpress.XtraBars.BarButtonItem btnPrestamosComerciales;
        private DevExpress.XtraBars.BarButtonItem btnReportes;
        private DevExpress.XtraBars.BarButtonItem btnNuevoE;
        private DevExpress.XtraBars.BarButtonItem btnModificarE;
        private DevExpress.XtraBars.BarButtonItem btnEliminarE;
        private DevExpress.XtraBars.BarButtonItem btnNuevoU;
        private DevExpress.XtraBars.BarButtonItem btnModifcarU;
        private DevExpress.XtraBars.BarButtonItem btnEliminarU;
        private DevExpress.XtraBars.BarButtonItem btnNuevoC;
        private DevExpress.XtraBars.BarButtonItem btnModificarC;
        private DevExpress.XtraBars.BarButtonItem btnEliminarC;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        /// <summary>
        /// Each ribbon page here is passed to MostrarFormulario together with one list form, and
        /// that form's FormClosing and Activated handlers drive the page's visibility and
        /// selection.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpUsuarios;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpClientes;
        private DevExpress.XtraBars.BarButtonItem btnActualizar;
        private DevExpress.XtraBars.BarButtonItem btnAsignar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpEmpleados;
        private DevExpress.XtraBars.BarStaticItem bsUsuario;
        private DevExpress.XtraBars.BarStaticItem bsTipo;
        private DevExpress.XtraBars.BarButtonItem btnRecuperarContra;
        private DevExpress.XtraBars.BarButtonItem btnCambiarContra;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnNuevoPrestamo;
        private DevExpress.XtraBars.BarButtonItem btnModificarPrestamo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnPrestamosPersonales;
        private DevExpress.XtraBars.BarButtonItem btnNegocios;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPrestamos;
        private DevExpress.XtraBars.BarButtonItem btnNuevoNegocio;
        private DevExpress.XtraBars.BarButtonItem btnModificarNegocio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpNegocios;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarStaticItem txtLugar;
        private DevExpress.XtraBars.BarButtonItem btnAbonos;
        private DevExpress.XtraBars.BarButtonItem btnNuevoAbono;
        private DevExpress.XtraBars.BarButtonItem btnModificarAbono;
        private DevExpress.XtraBars.BarButtonItem btnEliminarAbono;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAbonos;
        private DevExpress.XtraBars.BarButtonItem btnClientesActivos;
        private DevExpress.XtraBars.BarButtonItem btnSeguimiento;
        private DevExpress.XtraBars.BarButtonItem btnNuevoN;
        private DevExpress.XtraBars.BarButtonItem btnCronograma;
        private DevExpress.XtraBars.BarButtonItem btnEstadoDeCuentas;
        private DevExpress.XtraBars.BarButtonItem btnIngresos;
        private DevExpress.XtraBars.BarStaticItem txtEstado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem txtTotalClientes;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem txtPrestamosActivos;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarStaticItem txtDesembolsos;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem10;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        /// <summary>
        /// Shared by Inicio and ReportesLista; only the handler that opens Inicio sets its
        /// visibility when that form closes.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpGeneral;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem txtRecuperacion;
        private DevExpress.XtraBars.BarStaticItem barStaticItem11;
        private DevExpress.XtraBars.BarStaticItem txtClientesAlDia;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem13;
        private DevExpress.XtraBars.BarStaticItem txtClientesMora;
        private DevExpress.XtraBars.BarButtonItem btnNuevoArqueo;
        private DevExpress.XtraBars.BarButtonItem btnModificar;
        private DevExpress.XtraBars.BarButtonItem btnEliminar;
        private DevExpress.XtraBars.BarButtonItem btnArqueos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpArqueos;
        private DevExpress.XtraBars.BarButtonItem btnImprimirGeneral;
        private DevExpress.XtraBars.BarButtonItem btnImprimirArqueo;
        private DevExpress.XtraBars.BarButtonItem btnImprimirIndividual;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem btnFinalizar;
        private DevExpress.XtraBars.BarButtonItem btnCambiarSucursal;
        private DevExpress.XtraBars.BarButtonItem btnGenerarCierre;
        private DevExpress.XtraBars.BarButtonItem btnMover;
        private DevExpress.XtraBars.BarButtonItem btnNuevaSolicitud;
        private DevExpress.XtraBars.BarButtonItem btnDeducir;
        private DevExpress.XtraBars.BarButtonItem btnSanear;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarButtonItem btnSolicitudes;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSolicitudes;
        private DevExpress.XtraBars.BarButtonItem btnAsuncion;
        private DevExpress.XtraBars.BarButtonItem btnCerrar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem btnAprobar;
        private DevExpress.XtraBars.BarButtonItem btnDenegar;
        private DevExpress.XtraBars.BarButtonItem btnAprobarAsuncion;
        private DevExpress.XtraBars.BarButtonItem btnDenegarAsuncion;
        private DevExpress.XtraBars.BarButtonItem btnMostrarAsunciones;
        private DevExpress.XtraBars.BarButtonItem btnProyeccion;
        private DevExpress.XtraBars.BarButtonItem btnContinuarProyeccion;
        private DevExpress.XtraBars.BarButtonItem btnNuevaProyeccion;
        private DevExpress.XtraBars.BarButtonItem btnEliminarProyeccion;
        private DevExpress.XtraBars.BarButtonItem btnImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem btnAsignarDesembolso;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem btnVerificarEntrega;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpProyeccion;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
        private DevExpress.XtraBars.BarButtonItem btnClientesPostergados;
        private DevExpress.XtraBars.BarButtonItem btnImprimirResumenDesembolsos;
        private DevExpress.XtraBars.BarButtonItem btnBuscar;
        private DevExpress.XtraBars.BarButtonItem btnVisualizarLista;
        private DevExpress.XtraBars.BarButtonItem btnCerrarSesion;
        private DevExpress.XtraBars.BarButtonItem btnImpulsado;
        private DevExpress.XtraBars.BarButtonItem btnTrasladar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        private DevExpress.XtraBars.BarButtonItem btnCerrarAplicacion;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private DevExpress.XtraBars.BarButtonItem btnMaximizar;
        private DevExpress.XtraBars.BarButtonItem btnMinimizar;
        private DevExpress.XtraBars.BarButtonItem btnBusquedaAvanzada;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem btnCambiarTema;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem btnProyeccionFinalizar;
        private DevExpress.XtraBars.BarButtonItem btnProyeccionEnviar;
        private DevExpress.XtraBars.BarButtonItem btnNegocioEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpContabilidad;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.BarButtonItem btnNotas;
        private DevExpress.XtraBars.BarButtonItem btnDeduccionesAcuerdo;
        private DevExpress.XtraBars.BarButtonItem btnRecalcularDeducciones;

        /// <summary>
        /// Only administrators may open the employee list; anyone else gets the restricted-access
        /// notice, and the method returns before any form is requested.
        /// </summary>
        private void btnEmpleados_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_isAdmin)
            {
                InformarAccesoRestringido();
                return;
            }

            MostrarFormulario<EmpleadosLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpEmpleados,
                form =>
                {
                    // Visibility follows the close reason: a UserClosing close leaves the page
                    // visible (true), while any other reason, such as the MDI parent closing, sets
                    // it to false.
                    form.FormClosing += (_, eArg) => rpEmpleados.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    // Selecting the page on every activation keeps the ribbon showing the commands
                    // of whichever tab the user switches to.
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpEmpleados;
                });
        }

        /// <summary>
        /// No role check here, so every user can open Inicio.
        /// </summary>
        private void btnInicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            MostrarFormulario<Inicio>(
                Program.ServiceProvider,
                ribbonControl,
                rpGeneral,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpGeneral.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpGeneral;
                });
        }

        /// <summary>
        /// Unlike the employee list, the user list is opened with no role check in this handler.
        /// </summary>
        private void btnUsuarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            MostrarFormulario<UsuariosLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpUsuarios,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpUsuarios.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpUsuarios;
                });
        }

        /// <summary>
        /// Opens the commercial loan list on rpPrestamos, with no role check.
        /// </summary>
        private void btnPrestamos_ItemClick(object sender, ItemClickEventArgs e)
        {
            MostrarFormulario<PrestamosComercialesLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpPrestamos,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpPrestamos.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpPrestamos;
                });
        }

        private void btnClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Allowed roles are admin, operator, call center, supervisor and official; a user who
            // holds only regional supervisor, accountant or auditor is refused.
            if (!_isAdmin && !_isOperator && !_isCallCenter && !_isSupervisor && !_isOfficial)
            {
                InformarAccesoRestringido();
                return;
            }

            // This is the only call here that passes three nulls and false as trailing arguments;
            // their meaning is defined by MostrarFormulario.
            MostrarFormulario<ClientesLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpClientes,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpClientes.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpClientes;
                },
                null,
                null,
                null,
                false);
        }

        private void btnNegocios_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same roles as the client list except call center.
            if (!_isAdmin && !_isOperator && !_isSupervisor && !_isOfficial)
            {
                InformarAccesoRestringido();
                return;
            }

            MostrarFormulario<ClienteNegocioLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpNegocios,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpNegocios.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpNegocios;
                });
        }

        private void btnAbonos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Payments open only for admin, operator or official.
            if (!_isAdmin && !_isOperator && !_isOfficial)
            {
                InformarAccesoRestringido();
                return;
            }

            MostrarFormulario<AbonosLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpAbonos,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpAbonos.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpAbonos;
                });
        }

        private void btnReportes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The reports list shares rpGeneral with Inicio and wires only Activated, so closing
            // it leaves rpGeneral's visibility unchanged.
            MostrarFormulario<ReportesLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpGeneral,
                form =>
                {
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpGeneral;
                });
        }

        private void btnArqueos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cash counts allow the accountant role, which the client, business and payment lists
            // refuse.
            if (!_isAdmin && !_isOperator && !_isAccountant)
            {
                InformarAccesoRestringido();
                return;
            }

            MostrarFormulario<ArqueosListado>(
                Program.ServiceProvider,
                ribbonControl,
                rpArqueos,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpArqueos.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpArqueos;
                });
        }

        private void btnSolicitudes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requests open with no role check.
            MostrarFormulario<SolicitudesListado>(
                Program.ServiceProvider,
                ribbonControl,
                rpSolicitudes,
                form =>
                {
                    form.FormClosing += (_, eArg) => rpSolicitudes.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpSolicitudes;
                });
        }

        private void btnProyeccion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Projections allow operator, supervisor, admin or official, the same set as the
            // business list.
            if (!_isOperator && !_isSupervisor && !_isAdmin && !_isOfficial)
            {
                InformarAccesoRestringido();
                return;
            }

            MostrarFormulario<ProyeccionesLista>(
                Program.ServiceProvider,
                ribbonControl,
                rpProyeccion,
                form =>
                {
                    // A block body, but the same close-reason rule as the single-line handlers.
                    form.FormClosing += (_, eArg) =>
                    {
                        rpProyeccion.Visible = eArg.CloseReason == CloseReason.UserClosing;
                    };
                    form.Activated += (_, _) => ribbonControl.SelectedPage = rpProyeccion;
                });
        }

        private void btnNuevoE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The action buttons hand a lambda to ObtenerFormulario with the list form type; none
            // of them repeats the role check of the button that opens that list.
            ObtenerFormulario<EmpleadosLista>(form => form.AbrirNuevo());
        }

        private void btnModificarE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same as the new-employee button, except that the action calls AbrirModificar on the
            // employee list.
            ObtenerFormulario<EmpleadosLista>(form => form.AbrirModificar());
        }

        private async void btnActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the active MDI child is refreshed; when no child is active, or the active one
            // is not IRefreshable, the method returns without doing anything.
            Form? activeForm = ActiveMdiChild;
            if (activeForm is not IRefreshable currentForm)
                return;

            // Cancela la operación de recarga anterior al presionar el botón de nuevo
            if (ActiveMdiChild is ICancellable cancellableForm)
                await cancellableForm.CancelAsync();

            // The new load starts only after CancelAsync has been awaited, so the cancel request
            // reaches the earlier load before CargarDatos begins again.
            await currentForm.CargarDatos();
        }

        /// <summary>
        /// Walks Application.OpenForms by index and awaits CancelAsync on each ICancellable form in
        /// turn, one after another. Because MenuPrincipal is itself ICancellable, it is included
        /// while it is open. Count is read again on each pass.
        /// </summary>
        public async Task EnsureCancelledAsync()
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
                if (Application.OpenForms[i] is ICancellable cancellableForm)
                    await cancellableForm.CancelAsync();
        }

        private void btnNuevoU_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the user list's NuevoUsuario.
            ObtenerFormulario<UsuariosLista>(form => form.NuevoUsuario());
        }

        private void btnModifcarU_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the user list's AbrirModificar.
            ObtenerFormulario<UsuariosLista>(form => form.AbrirModificar());
        }

        /// <summary>
        /// Runs when the main form loads. It shows a LoadingForm while SoftDeleteExpirationJob
        /// runs, so the job runs before the user starts working in the main window.
        /// </summary>
        private async void MenuPrincipal_Load(object sender, EventArgs e)
        {
            LoadingForm loadingForm = new();
            try
            {
                loadingForm.Show();
                loadingForm.SetStatus("Verificando cancelacion de clientes");
                using IServiceScope serviceScope = Program.ServiceProvider.CreateAsyncScope();
                // The job is resolved from a new scope, so its scoped dependencies live only for
                // this run; the scope is disposed when the try block ends.
                SoftDeleteExpirationJob clientesCancellationJob = serviceScope.ServiceProvider.GetRequiredService<SoftDeleteExpirationJob>();
                // Yielding posts the rest of the method back to the UI message loop, which lets
                // the loading form appear with its status text before the job starts.
                await Task.Yield();
                await clientesCancellationJob.ExecuteAsync();
            }
            catch (Exception ex)
            {
                // A failure shows only the exception message; it is not rethrown, so the main
                // window stays open.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The loading form is closed once the job has finished, whether or not it succeeded.
                loadingForm.Close();
            }
        }

        private void btnEliminarU_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the user list's AbrirEliminar.
            ObtenerFormulario<UsuariosLista>(form => form.AbrirEliminar());
        }

        private void btnRecuperarContra_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the user list's AbrirRecuperarClave.
            ObtenerFormulario<UsuariosLista>(form => form.AbrirRecuperarClave());
        }

        private void btnNuevoC_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The action here is an async lambda that awaits the list's AbrirNuevo; how it is
            // awaited depends on ObtenerFormulario's parameter type.
            ObtenerFormulario<ClientesLista>(async form => await form.AbrirNuevo());
        }

        private void btnNuevoPrestamo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the commercial loan list's AbrirNuevo.
            ObtenerFormulario<PrestamosComercialesLista>(async form => await form.AbrirNuevo());
        }

        private void btnNuevoNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new business is created through ClientesLista, while modifying and deleting a
            // business go through ClienteNegocioLista.
            ObtenerFormulario<ClientesLista>(async form => await form.AbrirNuevoNegocio());
        }

        private void btnModificarNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the business list's AbrirModificar.
            ObtenerFormulario<ClienteNegocioLista>(async form => await form.AbrirModificar());
        }

        private void btnEliminarNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Routes to the business list's AbrirEliminar.
            ObtenerFormulario<ClienteNegocioLista>(async form => await form.AbrirEliminar());
        }

        private void btnEliminarE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other employee actions, this one passes an async lambda that awaits
            // AbrirEliminar.
            ObtenerFormulario<EmpleadosLista>(async form => await form.AbrirEliminar());
        }
    }
}
