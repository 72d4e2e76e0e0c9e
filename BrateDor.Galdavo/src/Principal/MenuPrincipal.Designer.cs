namespace BrateDor.Galdavo.Principal
{
    using System;
    using System.Net.NetworkInformation;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using BrateDor.Galdavo.API.Shared;
    using BrateDor.Galdavo.API.Shared.Ribbons;
    using BrateDor.Galdavo.Catalogos;
    using BrateDor.Galdavo.Clientes;
    using BrateDor.Galdavo.Clientes.Negocios;
    using BrateDor.Galdavo.Contabilidad;
    using BrateDor.Galdavo.Empleados;
    using BrateDor.Galdavo.Models;
    using BrateDor.Galdavo.Prestamos.Comerciales;
    using BrateDor.Galdavo.Prestamos.Proyecciones;
    using BrateDor.Galdavo.Prestamos.Solicitudes;
    using BrateDor.Galdavo.Reportes;
    using BrateDor.Galdavo.Seguridad;
    using BrateDor.Galdavo.Seguridad.Usuarios;
    using BrateDor.Galdavo.Transacciones.Abonos;
    using BrateDor.Galdavo.Transacciones.Arqueos;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;

    public partial class MenuPrincipal : FadeInOutRibbonForm, ICancellator, ICancellable
    {
        private bool _closeConfirmed;
        private readonly bool _canChangeBranch;
        private readonly bool _isOperator;
        private readonly bool _isOfficial;
        private readonly bool _isAccountant;
        private readonly bool _isAdmin;
        private readonly bool _isSupervisor;
        private readonly bool _isSupervisorRegional;
        private readonly bool _isAuditor;
        private readonly bool _isCallCenter;
        private CancellationTokenSource _cancellationToken;
        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl;
        private RibbonPageGroup navigationContacts;
        private RibbonPageGroup navigationOperations;
        private RibbonPageGroup navigationReports;
        private RibbonPageGroup navigationSession;
        private RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private ImageCollection imageCollection1;
        private BarButtonItem btnInicio;
        private BarButtonItem btnEmpleados;
        private BarButtonItem btnUsuarios;
        private BarButtonItem btnClientes;
        private BarButtonItem btnPrestamosComerciales;
        private BarButtonItem btnReportes;
        private BarButtonItem btnNuevoE;
        private BarButtonItem btnModificarE;
        private BarButtonItem btnEliminarE;
        private BarButtonItem btnNuevoU;
        private BarButtonItem btnModifcarU;
        private BarButtonItem btnEliminarU;
        private BarButtonItem btnNuevoC;
        private BarButtonItem btnModificarC;
        private BarButtonItem btnEliminarC;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPage rpUsuarios;
        private RibbonPage rpClientes;
        private BarButtonItem btnActualizar;
        private BarButtonItem btnAsignar;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPage rpEmpleados;
        private BarStaticItem bsUsuario;
        private BarStaticItem bsTipo;
        private BarButtonItem btnRecuperarContra;
        private BarButtonItem btnCambiarContra;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem btnNuevoPrestamo;
        private BarButtonItem btnModificarPrestamo;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem btnPrestamosPersonales;
        private BarButtonItem btnNegocios;
        private RibbonPage rpPrestamos;
        private BarButtonItem btnNuevoNegocio;
        private BarButtonItem btnModificarNegocio;
        private RibbonPageGroup ribbonPageGroup9;
        private RibbonPage rpNegocios;
        private RibbonPageGroup ribbonPageGroup10;
        private BarStaticItem txtLugar;
        private BarButtonItem btnAbonos;
        private BarButtonItem btnNuevoAbono;
        private BarButtonItem btnModificarAbono;
        private BarButtonItem btnEliminarAbono;
        private BarButtonItem btnTrasladarAbono;
        private RibbonPageGroup ribbonPageGroup11;
        private RibbonPage rpAbonos;
        private BarButtonItem btnClientesActivos;
        private BarButtonItem btnSeguimiento;
        private BarButtonItem btnNuevoN;
        private BarButtonItem btnCronograma;
        private BarButtonItem btnEstadoDeCuentas;
        private BarButtonItem btnIngresos;
        private BarStaticItem txtEstado;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarStaticItem txtTotalClientes;
        private BarStaticItem barStaticItem4;
        private BarSubItem barSubItem1;
        private BarStaticItem barStaticItem5;
        private BarStaticItem txtPrestamosActivos;
        private BarStaticItem barStaticItem7;
        private BarStaticItem barStaticItem8;
        private BarStaticItem txtDesembolsos;
        private BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarStaticItem barStaticItem10;
        private BarCheckItem barCheckItem1;
        private RibbonPageGroup ribbonPageGroup12;
        private RibbonPageGroup ribbonPageGroup14;
        private RibbonPageGroup ribbonPageGroup15;
        private RibbonPageGroup ribbonPageGroup16;
        private RibbonPageGroup ribbonPageGroup17;
        private RibbonPage rpGeneral;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItem6;
        private BarStaticItem txtRecuperacion;
        private BarStaticItem barStaticItem11;
        private BarStaticItem txtClientesAlDia;
        private BarStaticItem barStaticItem9;
        private BarStaticItem barStaticItem13;
        private BarStaticItem txtClientesMora;
        private BarButtonItem btnNuevoArqueo;
        private BarButtonItem btnModificar;
        private BarButtonItem btnEliminar;
        private BarButtonItem btnArqueos;
        private RibbonPageGroup ribbonPageGroup18;
        private RibbonPage rpArqueos;
        private BarButtonItem btnImprimirGeneral;
        private BarButtonItem btnImprimirArqueo;
        private BarButtonItem btnImprimirIndividual;
        private RibbonPageGroup ribbonPageGroup19;
        private BarButtonItem btnFinalizar;
        private BarButtonItem btnCambiarSucursal;
        private BarButtonItem btnGenerarCierre;
        private BarButtonItem btnMover;
        private BarButtonItem btnNuevaSolicitud;
        private BarButtonItem btnDeducir;
        private BarButtonItem btnSanear;
        private RibbonPageGroup ribbonPageGroup20;
        private BarButtonItem btnSolicitudes;
        private RibbonPage rpSolicitudes;
        private BarButtonItem btnAsuncion;
        private BarButtonItem btnCerrar;
        private RibbonPageGroup ribbonPageGroup21;
        private BarButtonItem btnAprobar;
        private BarButtonItem btnDenegar;
        private BarButtonItem btnAprobarAsuncion;
        private BarButtonItem btnDenegarAsuncion;
        private BarButtonItem btnMostrarAsunciones;
        private BarButtonItem btnProyeccion;
        private BarButtonItem btnContinuarProyeccion;
        private BarButtonItem btnNuevaProyeccion;
        private BarButtonItem btnEliminarProyeccion;
        private BarButtonItem btnImprimir;
        private RibbonPageGroup ribbonPageGroup22;
        private BarButtonItem btnAsignarDesembolso;
        private RibbonPageGroup ribbonPageGroup23;
        private BarButtonItem btnVerificarEntrega;
        private RibbonPageGroup ribbonPageGroup24;
        private RibbonPage rpProyeccion;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
        private BarButtonItem btnClientesPostergados;
        private BarButtonItem btnImprimirResumenDesembolsos;
        private BarButtonItem btnBuscar;
        private BarButtonItem btnVisualizarLista;
        private BarButtonItem btnCerrarSesion;
        private BarButtonItem btnImpulsado;
        private BarButtonItem btnTrasladar;
        private RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        private BarButtonItem btnCerrarAplicacion;
        private SkinDropDownButtonItem skinDropDownButtonItem1;
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private BarButtonItem btnMaximizar;
        private BarButtonItem btnMinimizar;
        private BarButtonItem btnBusquedaAvanzada;
        private RibbonPageGroup ribbonPageGroup13;
        private SkinRibbonGalleryBarItem btnCambiarTema;
        private WorkspaceManager workspaceManager1;
        private RibbonPageGroup ribbonPageGroup27;
        private RibbonPageGroup ribbonPageGroup26;
        private BarButtonItem btnProyeccionFinalizar;
        private BarButtonItem btnProyeccionEnviar;
        private BarButtonItem btnNegocioEliminar;
        private RibbonPageGroup ribbonPageGroup28;
        private RibbonPage rpContabilidad;
        private RibbonPageGroup ribbonPageGroup29;
        private BarButtonItem btnNotas;
        private BarButtonItem btnDeduccionesAcuerdo;
        private BarButtonItem btnRecalcularDeducciones;

        private void btnEmpleados_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this._isAdmin)
            {
                this.InformarAccesoRestringido();
                return;
            }

            this.MostrarFormulario<EmpleadosLista>(Program.ServiceProvider, this.ribbonControl, this.rpEmpleados, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpEmpleados.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpEmpleados;
            });
        }

        private void btnInicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MostrarFormulario<Inicio>(Program.ServiceProvider, this.ribbonControl, this.rpGeneral, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpGeneral.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpGeneral;
            });
        }

        private void btnUsuarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MostrarFormulario<UsuariosLista>(Program.ServiceProvider, this.ribbonControl, this.rpUsuarios, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpUsuarios.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpUsuarios;
            });
        }

        private void btnPrestamos_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MostrarFormulario<PrestamosComercialesLista>(Program.ServiceProvider, this.ribbonControl, this.rpPrestamos, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpPrestamos.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpPrestamos;
            });
        }

        private void btnClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this._isAdmin && !this._isOperator && !this._isCallCenter && !this._isSupervisor && !this._isOfficial)
            {
                this.InformarAccesoRestringido();
                return;
            }

            this.MostrarFormulario<ClientesLista>(Program.ServiceProvider, this.ribbonControl, this.rpClientes, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpClientes.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpClientes;
            });
        }

        private void btnNegocios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this._isAdmin && !this._isOperator  && !this._isSupervisor && !this._isOfficial)
            {
                this.InformarAccesoRestringido();
                return;
            }

            this.MostrarFormulario<ClienteNegocioLista>(Program.ServiceProvider, this.ribbonControl, this.rpNegocios, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpNegocios.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpNegocios;
            });
        }

        private void btnAbonos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this._isAdmin && !this._isOperator && !this._isOfficial)
            {
                this.InformarAccesoRestringido();
                return;
            }

            this.MostrarFormulario<AbonosLista>(Program.ServiceProvider, this.ribbonControl, this.rpAbonos, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpAbonos.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpAbonos;
            });
        }

        private void btnReportes_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MostrarFormulario<ReportesLista>(Program.ServiceProvider, this.ribbonControl, this.rpGeneral, (form) =>
            {
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpGeneral;
            });
        }

        private void btnArqueos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_isAdmin && !_isOperator && !_isAccountant)
            {
                this.InformarAccesoRestringido();
                return;
            }
            this.MostrarFormulario<ArqueosListado>(Program.ServiceProvider, this.ribbonControl, this.rpArqueos, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpArqueos.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpArqueos;
            });
        }

        private void btnSolicitudes_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.MostrarFormulario<SolicitudesListado>(Program.ServiceProvider, this.ribbonControl, this.rpSolicitudes, (form) =>
            {
                form.FormClosing += (_, eArg) => this.rpSolicitudes.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
                form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpSolicitudes;
            });
        }

        private void btnProyeccion_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this._isOperator && !this._isSupervisor && !this._isAdmin && !this._isOfficial)
            {
                this.InformarAccesoRestringido();
                return;
            }

            this.MostrarFormulario<ProyeccionesLista>(Program.ServiceProvider, this.ribbonControl, this.rpProyeccion, (form) =>
        {
            form.FormClosing += (_, eArg) => this.rpProyeccion.Visible = eArg.CloseReason == CloseReason.MdiFormClosing;
            form.Activated += (_, _) => this.ribbonControl.SelectedPage = this.rpProyeccion;
        });
        }

        private void btnNuevoE_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<EmpleadosLista>(form => form.AbrirNuevo());
        }

        private void btnModificarE_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<EmpleadosLista>(form => form.AbrirModificar());
        }

        private async void btnActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ActiveMdiChild is not IRefreshable refreshable)
                return;

            if (this.ActiveMdiChild is ICancellable cancellable)
                await cancellable.CancelAsync();

            await refreshable.CargarDatos();
        }

        public async Task EnsureCancelledAsync()
        {
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i] is ICancellable form)
                    await form.CancelAsync();
            }
        }

        private void btnNuevoU_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<UsuariosLista>(form => form.NuevoUsuario());
        }

        private void btnModifcarU_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<UsuariosLista>(form => form.AbrirModificar());
        }

        private void btnEliminarU_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<UsuariosLista>(form => form.AbrirEliminar());
        }

        // SEGURIDAD
        private void btnRecuperarContra_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<UsuariosLista>(form => form.AbrirRecuperarClave());
        }

        private void btnCambiarContra_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<UsuariosLista>(form => form.AbrirCambiarClave());
        }

        // CLIENTES
        private void btnNuevoC_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<ClientesLista>(async form => await form.AbrirNuevo());
        }

        // PRESTAMOS
        private void btnNuevoPrestamo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<PrestamosComercialesLista>(async form => await form.AbrirNuevo());
        }

        // NEGOCIOS
        private void btnNuevoNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<ClientesLista>(async form => await form.AbrirNuevoNegocio());
        }

        private void btnModificarNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<ClienteNegocioLista>(async form => await form.AbrirModificar());
        }

        private void btnEliminarNegocio_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<ClienteNegocioLista>(async form => await form.AbrirEliminar());
        }

        // EMPLEADOS
        private void btnEliminarE_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ObtenerFormulario<EmpleadosLista>(async form => await form.AbrirEliminar());
        }
    }
}
