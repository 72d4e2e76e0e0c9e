namespace BrateDor.Galdavo.Principal
{
	partial class MenuPrincipal
	{
		/// <summary>
		/// Métodos necesarios para la aplicación
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPrincipal));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
			this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnCambiarTema = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
			this.btnMinimizar = new DevExpress.XtraBars.BarButtonItem();
			this.btnCerrarAplicacion = new DevExpress.XtraBars.BarButtonItem();
			this.btnMaximizar = new DevExpress.XtraBars.BarButtonItem();
			this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
			this.btnCerrar = new DevExpress.XtraBars.BarButtonItem();
			this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
			this.btnInicio = new DevExpress.XtraBars.BarButtonItem();
			this.btnEmpleados = new DevExpress.XtraBars.BarButtonItem();
			this.btnUsuarios = new DevExpress.XtraBars.BarButtonItem();
			this.btnClientes = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrestamosComerciales = new DevExpress.XtraBars.BarButtonItem();
			this.btnReportes = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoE = new DevExpress.XtraBars.BarButtonItem();
			this.btnModificarE = new DevExpress.XtraBars.BarButtonItem();
			this.btnEliminarE = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoU = new DevExpress.XtraBars.BarButtonItem();
			this.btnModifcarU = new DevExpress.XtraBars.BarButtonItem();
			this.btnEliminarU = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoC = new DevExpress.XtraBars.BarButtonItem();
			this.btnModificarC = new DevExpress.XtraBars.BarButtonItem();
			this.btnEliminarC = new DevExpress.XtraBars.BarButtonItem();
			this.btnActualizar = new DevExpress.XtraBars.BarButtonItem();
			this.btnAsignar = new DevExpress.XtraBars.BarButtonItem();
			this.bsUsuario = new DevExpress.XtraBars.BarStaticItem();
			this.bsTipo = new DevExpress.XtraBars.BarStaticItem();
			this.btnRecuperarContra = new DevExpress.XtraBars.BarButtonItem();
			this.btnCambiarContra = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoPrestamo = new DevExpress.XtraBars.BarButtonItem();
			this.btnModificarPrestamo = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrestamosPersonales = new DevExpress.XtraBars.BarButtonItem();
			this.btnNegocios = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoNegocio = new DevExpress.XtraBars.BarButtonItem();
			this.btnModificarNegocio = new DevExpress.XtraBars.BarButtonItem();
			this.txtLugar = new DevExpress.XtraBars.BarStaticItem();
			this.btnAbonos = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoAbono = new DevExpress.XtraBars.BarButtonItem();
			this.btnModificarAbono = new DevExpress.XtraBars.BarButtonItem();
			this.btnEliminarAbono = new DevExpress.XtraBars.BarButtonItem();
			this.btnClientesActivos = new DevExpress.XtraBars.BarButtonItem();
			this.btnSeguimiento = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevoN = new DevExpress.XtraBars.BarButtonItem();
			this.btnCronograma = new DevExpress.XtraBars.BarButtonItem();
			this.btnEstadoDeCuentas = new DevExpress.XtraBars.BarButtonItem();
			this.btnIngresos = new DevExpress.XtraBars.BarButtonItem();
			this.txtEstado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.txtTotalClientes = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
			this.txtPrestamosActivos = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
			this.txtDesembolsos = new DevExpress.XtraBars.BarStaticItem();
			this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.barStaticItem10 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
			this.txtRecuperacion = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem11 = new DevExpress.XtraBars.BarStaticItem();
			this.txtClientesAlDia = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem13 = new DevExpress.XtraBars.BarStaticItem();
			this.txtClientesMora = new DevExpress.XtraBars.BarStaticItem();
			this.btnNuevoArqueo = new DevExpress.XtraBars.BarButtonItem();
			this.btnModificar = new DevExpress.XtraBars.BarButtonItem();
			this.btnEliminar = new DevExpress.XtraBars.BarButtonItem();
			this.btnArqueos = new DevExpress.XtraBars.BarButtonItem();
			this.btnImprimirGeneral = new DevExpress.XtraBars.BarButtonItem();
			this.btnImprimirArqueo = new DevExpress.XtraBars.BarButtonItem();
			this.btnImprimirIndividual = new DevExpress.XtraBars.BarButtonItem();
			this.btnFinalizar = new DevExpress.XtraBars.BarButtonItem();
			this.btnCambiarSucursal = new DevExpress.XtraBars.BarButtonItem();
			this.btnGenerarCierre = new DevExpress.XtraBars.BarButtonItem();
			this.btnMover = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevaSolicitud = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeducir = new DevExpress.XtraBars.BarButtonItem();
			this.btnSanear = new DevExpress.XtraBars.BarButtonItem();
			this.btnSolicitudes = new DevExpress.XtraBars.BarButtonItem();
			this.btnAprobar = new DevExpress.XtraBars.BarButtonItem();
			this.btnDenegar = new DevExpress.XtraBars.BarButtonItem();
			this.btnAsuncion = new DevExpress.XtraBars.BarButtonItem();
			this.btnAprobarAsuncion = new DevExpress.XtraBars.BarButtonItem();
			this.btnDenegarAsuncion = new DevExpress.XtraBars.BarButtonItem();
			this.btnMostrarAsunciones = new DevExpress.XtraBars.BarButtonItem();
			this.btnProyeccion = new DevExpress.XtraBars.BarButtonItem();
			this.btnContinuarProyeccion = new DevExpress.XtraBars.BarButtonItem();
			this.btnNuevaProyeccion = new DevExpress.XtraBars.BarButtonItem();
			this.btnEliminarProyeccion = new DevExpress.XtraBars.BarButtonItem();
			this.btnImprimir = new DevExpress.XtraBars.BarButtonItem();
			this.btnAsignarDesembolso = new DevExpress.XtraBars.BarButtonItem();
			this.btnVerificarEntrega = new DevExpress.XtraBars.BarButtonItem();
			this.btnClientesPostergados = new DevExpress.XtraBars.BarButtonItem();
			this.btnImprimirResumenDesembolsos = new DevExpress.XtraBars.BarButtonItem();
			this.btnBuscar = new DevExpress.XtraBars.BarButtonItem();
			this.btnVisualizarLista = new DevExpress.XtraBars.BarButtonItem();
			this.btnCerrarSesion = new DevExpress.XtraBars.BarButtonItem();
			this.btnImpulsado = new DevExpress.XtraBars.BarButtonItem();
			this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnBusquedaAvanzada = new DevExpress.XtraBars.BarButtonItem();
			this.btnProyeccionFinalizar = new DevExpress.XtraBars.BarButtonItem();
			this.btnProyeccionEnviar = new DevExpress.XtraBars.BarButtonItem();
			this.btnNegocioEliminar = new DevExpress.XtraBars.BarButtonItem();
			this.btnNotas = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeduccionesAcuerdo = new DevExpress.XtraBars.BarButtonItem();
			this.btnRecalcularDeducciones = new DevExpress.XtraBars.BarButtonItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.rpGeneral = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.navigationContacts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.navigationOperations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.navigationReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.navigationSession = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpEmpleados = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpUsuarios = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpClientes = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpPrestamos = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpNegocios = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpAbonos = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpArqueos = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpSolicitudes = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpProyeccion = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpContabilidad = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.btnTrasladar = new DevExpress.XtraBars.BarButtonItem();
			this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
			this.repositoryItemRibbonSearchEdit1 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
			this.repositoryItemRibbonSearchEdit2 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
			this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit2)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl
			// 
			this.ribbonControl.AllowMinimizeRibbon = false;
			this.ribbonControl.CaptionBarItemLinks.Add(this.btnCambiarTema);
			this.ribbonControl.ExpandCollapseItem.Id = 0;
			this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCambiarTema,
            this.ribbonControl.ExpandCollapseItem,
            this.btnMinimizar,
            this.btnCerrarAplicacion,
            this.btnMaximizar,
            this.skinDropDownButtonItem1,
            this.btnCerrar,
            this.barCheckItem1,
            this.btnInicio,
            this.btnEmpleados,
            this.btnUsuarios,
            this.btnClientes,
            this.btnPrestamosComerciales,
            this.btnReportes,
            this.btnNuevoE,
            this.btnModificarE,
            this.btnEliminarE,
            this.btnNuevoU,
            this.btnModifcarU,
            this.btnEliminarU,
            this.btnNuevoC,
            this.btnModificarC,
            this.btnEliminarC,
            this.btnActualizar,
            this.btnAsignar,
            this.bsUsuario,
            this.bsTipo,
            this.btnRecuperarContra,
            this.btnCambiarContra,
            this.btnNuevoPrestamo,
            this.btnModificarPrestamo,
            this.btnPrestamosPersonales,
            this.btnNegocios,
            this.btnNuevoNegocio,
            this.btnModificarNegocio,
            this.txtLugar,
            this.btnAbonos,
            this.btnNuevoAbono,
            this.btnModificarAbono,
            this.btnEliminarAbono,
            this.btnClientesActivos,
            this.btnSeguimiento,
            this.btnNuevoN,
            this.btnCronograma,
            this.btnEstadoDeCuentas,
            this.btnIngresos,
            this.txtEstado,
            this.barStaticItem1,
            this.barStaticItem2,
            this.txtTotalClientes,
            this.barStaticItem4,
            this.barSubItem1,
            this.barStaticItem5,
            this.txtPrestamosActivos,
            this.barStaticItem7,
            this.barStaticItem8,
            this.txtDesembolsos,
            this.barEditItem1,
            this.barStaticItem10,
            this.barStaticItem3,
            this.barStaticItem6,
            this.txtRecuperacion,
            this.barStaticItem11,
            this.txtClientesAlDia,
            this.barStaticItem9,
            this.barStaticItem13,
            this.txtClientesMora,
            this.btnNuevoArqueo,
            this.btnModificar,
            this.btnEliminar,
            this.btnArqueos,
            this.btnImprimirGeneral,
            this.btnImprimirArqueo,
            this.btnImprimirIndividual,
            this.btnFinalizar,
            this.btnCambiarSucursal,
            this.btnGenerarCierre,
            this.btnMover,
            this.btnNuevaSolicitud,
            this.btnDeducir,
            this.btnSanear,
            this.btnSolicitudes,
            this.btnAprobar,
            this.btnDenegar,
            this.btnAsuncion,
            this.btnAprobarAsuncion,
            this.btnDenegarAsuncion,
            this.btnMostrarAsunciones,
            this.btnProyeccion,
            this.btnContinuarProyeccion,
            this.btnImprimir,
            this.btnAsignarDesembolso,
            this.btnVerificarEntrega,
            this.btnClientesPostergados,
            this.btnImprimirResumenDesembolsos,
            this.btnBuscar,
            this.btnVisualizarLista,
            this.btnCerrarSesion,
            this.btnImpulsado,
            this.skinPaletteDropDownButtonItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.btnBusquedaAvanzada,
            this.btnProyeccionFinalizar,
            this.btnProyeccionEnviar,
            this.btnNegocioEliminar,
            this.btnNotas,
            this.btnDeduccionesAcuerdo,
            this.btnRecalcularDeducciones});
			this.ribbonControl.LargeImages = this.imageCollection1;
			this.ribbonControl.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl.Items.Add(this.btnNuevaProyeccion);
			this.ribbonControl.Items.Add(this.btnEliminarProyeccion);
			this.ribbonControl.MaxItemId = 148;
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.PageHeaderItemLinks.Add(this.bsUsuario);
			this.ribbonControl.PageHeaderItemLinks.Add(this.bsTipo);
			this.ribbonControl.PageHeaderItemLinks.Add(this.txtLugar);
			this.ribbonControl.PageHeaderItemLinks.Add(this.txtEstado);
			this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpGeneral,
            this.rpEmpleados,
            this.rpUsuarios,
            this.rpClientes,
            this.rpPrestamos,
            this.rpNegocios,
            this.rpAbonos,
            this.rpArqueos,
            this.rpSolicitudes,
            this.rpProyeccion,
            this.rpContabilidad});
			this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
			this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl.ShowToolbarCustomizeItem = false;
			this.ribbonControl.Size = new System.Drawing.Size(1418, 170);
			this.ribbonControl.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
			// 
			// btnCambiarTema
			// 
			this.btnCambiarTema.Caption = "Personalizar";
			this.btnCambiarTema.Id = 126;
			this.btnCambiarTema.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.morecolors;
			this.btnCambiarTema.Name = "btnCambiarTema";
			// 
			// btnMinimizar
			// 
			this.btnMinimizar.Caption = "MINIMIZAR";
			this.btnMinimizar.Id = 122;
			this.btnMinimizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMinimizar.ImageOptions.Image")));
			this.btnMinimizar.Name = "btnMinimizar";
			// 
			// btnCerrarAplicacion
			// 
			this.btnCerrarAplicacion.Caption = "CERRAR APLICACION";
			this.btnCerrarAplicacion.Id = 114;
			this.btnCerrarAplicacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrarAplicacion.ImageOptions.Image")));
			this.btnCerrarAplicacion.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCerrarAplicacion.ImageOptions.LargeImage")));
			this.btnCerrarAplicacion.Name = "btnCerrarAplicacion";
			// 
			// btnMaximizar
			// 
			this.btnMaximizar.Caption = "MAXIMIZAR";
			this.btnMaximizar.Id = 121;
			this.btnMaximizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMaximizar.ImageOptions.Image")));
			this.btnMaximizar.Name = "btnMaximizar";
			// 
			// skinDropDownButtonItem1
			// 
			this.skinDropDownButtonItem1.Id = 116;
			this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
			// 
			// btnCerrar
			// 
			this.btnCerrar.Caption = "SALIR";
			this.btnCerrar.Id = 93;
			this.btnCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrar.ImageOptions.Image")));
			this.btnCerrar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCerrar.ImageOptions.LargeImage")));
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCerrar_ItemClick);
			// 
			// barCheckItem1
			// 
			this.barCheckItem1.Caption = "INICIAR APLICACION CON EL SISTEMA";
			this.barCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
			this.barCheckItem1.Id = 66;
			this.barCheckItem1.Name = "barCheckItem1";
			// 
			// btnInicio
			// 
			this.btnInicio.Caption = "INICIO";
			this.btnInicio.Id = 1;
			this.btnInicio.ImageOptions.LargeImageIndex = 37;
			this.btnInicio.Name = "btnInicio";
			this.btnInicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInicio_ItemClick);
			// 
			// btnEmpleados
			// 
			this.btnEmpleados.Caption = "EMPLEADOS";
			this.btnEmpleados.Id = 2;
			this.btnEmpleados.ImageOptions.LargeImageIndex = 24;
			this.btnEmpleados.Name = "btnEmpleados";
			this.btnEmpleados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmpleados_ItemClick);
			// 
			// btnUsuarios
			// 
			this.btnUsuarios.Caption = "USUARIOS";
			this.btnUsuarios.Enabled = false;
			this.btnUsuarios.Id = 3;
			this.btnUsuarios.ImageOptions.LargeImageIndex = 38;
			this.btnUsuarios.Name = "btnUsuarios";
			this.btnUsuarios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnUsuarios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUsuarios_ItemClick);
			// 
			// btnClientes
			// 
			this.btnClientes.Caption = "CLIENTES";
			this.btnClientes.Id = 4;
			this.btnClientes.ImageOptions.LargeImageIndex = 11;
			this.btnClientes.Name = "btnClientes";
			this.btnClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClientes_ItemClick);
			// 
			// btnPrestamosComerciales
			// 
			this.btnPrestamosComerciales.Caption = "PRÉSTAMOS COMERCIALES";
			this.btnPrestamosComerciales.Id = 5;
			this.btnPrestamosComerciales.ImageOptions.LargeImageIndex = 48;
			this.btnPrestamosComerciales.Name = "btnPrestamosComerciales";
			this.btnPrestamosComerciales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrestamos_ItemClick);
			// 
			// btnReportes
			// 
			this.btnReportes.Caption = "REPORTES";
			this.btnReportes.Id = 6;
			this.btnReportes.ImageOptions.LargeImageIndex = 28;
			this.btnReportes.Name = "btnReportes";
			this.btnReportes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportes_ItemClick);
			// 
			// btnNuevoE
			// 
			this.btnNuevoE.Caption = "NUEVO";
			this.btnNuevoE.Id = 8;
			this.btnNuevoE.ImageOptions.LargeImageIndex = 2;
			this.btnNuevoE.Name = "btnNuevoE";
			this.btnNuevoE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoE_ItemClick);
			// 
			// btnModificarE
			// 
			this.btnModificarE.Caption = "MODIFICAR";
			this.btnModificarE.Id = 9;
			this.btnModificarE.ImageOptions.LargeImageIndex = 16;
			this.btnModificarE.Name = "btnModificarE";
			this.btnModificarE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModificarE_ItemClick);
			// 
			// btnEliminarE
			// 
			this.btnEliminarE.Caption = "ELIMINAR";
			this.btnEliminarE.Id = 10;
			this.btnEliminarE.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnEliminarE.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnEliminarE.Name = "btnEliminarE";
			this.btnEliminarE.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnEliminarE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarE_ItemClick);
			// 
			// btnNuevoU
			// 
			this.btnNuevoU.Caption = "NUEVO";
			this.btnNuevoU.Id = 11;
			this.btnNuevoU.ImageOptions.LargeImageIndex = 5;
			this.btnNuevoU.Name = "btnNuevoU";
			this.btnNuevoU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoU_ItemClick);
			// 
			// btnModifcarU
			// 
			this.btnModifcarU.Caption = "MODIFICAR";
			this.btnModifcarU.Id = 12;
			this.btnModifcarU.ImageOptions.LargeImageIndex = 18;
			this.btnModifcarU.Name = "btnModifcarU";
			this.btnModifcarU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModifcarU_ItemClick);
			// 
			// btnEliminarU
			// 
			this.btnEliminarU.Caption = "ELIMINAR";
			this.btnEliminarU.Id = 13;
			this.btnEliminarU.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnEliminarU.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnEliminarU.Name = "btnEliminarU";
			this.btnEliminarU.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnEliminarU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarU_ItemClick);
			// 
			// btnNuevoC
			// 
			this.btnNuevoC.Caption = "NUEVO";
			this.btnNuevoC.Id = 14;
			this.btnNuevoC.ImageOptions.LargeImageIndex = 1;
			this.btnNuevoC.Name = "btnNuevoC";
			this.btnNuevoC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoC_ItemClick);
			// 
			// btnModificarC
			// 
			this.btnModificarC.Caption = "MODIFICAR";
			this.btnModificarC.Id = 15;
			this.btnModificarC.ImageOptions.LargeImageIndex = 29;
			this.btnModificarC.Name = "btnModificarC";
			this.btnModificarC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModificarC_ItemClick);
			// 
			// btnEliminarC
			// 
			this.btnEliminarC.Caption = "ELIMINAR";
			this.btnEliminarC.Id = 16;
			this.btnEliminarC.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnEliminarC.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnEliminarC.Name = "btnEliminarC";
			this.btnEliminarC.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnEliminarC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarC_ItemClick);
			// 
			// btnActualizar
			// 
			this.btnActualizar.Caption = "ACTUALIZAR";
			this.btnActualizar.Id = 22;
			this.btnActualizar.ImageOptions.LargeImageIndex = 0;
			this.btnActualizar.Name = "btnActualizar";
			this.btnActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActualizar_ItemClick);
			// 
			// btnAsignar
			// 
			this.btnAsignar.Caption = "ASIGNAR CLIENTE";
			this.btnAsignar.Enabled = false;
			this.btnAsignar.Id = 23;
			this.btnAsignar.ImageOptions.LargeImageIndex = 4;
			this.btnAsignar.Name = "btnAsignar";
			this.btnAsignar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnAsignar.VisibleInSearchMenu = false;
			this.btnAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAsignar_ItemClick);
			// 
			// bsUsuario
			// 
			this.bsUsuario.Caption = "USUARIO";
			this.bsUsuario.Id = 25;
			this.bsUsuario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bsUsuario.ImageOptions.Image")));
			this.bsUsuario.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bsUsuario.ImageOptions.LargeImage")));
			this.bsUsuario.Name = "bsUsuario";
			this.bsUsuario.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// bsTipo
			// 
			this.bsTipo.Caption = "TIPO DE USUARIO";
			this.bsTipo.Id = 26;
			this.bsTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bsTipo.ImageOptions.Image")));
			this.bsTipo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bsTipo.ImageOptions.LargeImage")));
			this.bsTipo.Name = "bsTipo";
			this.bsTipo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// btnRecuperarContra
			// 
			this.btnRecuperarContra.Caption = "RECUPERAR CONTRASEÑA";
			this.btnRecuperarContra.Id = 27;
			this.btnRecuperarContra.ImageOptions.LargeImageIndex = 42;
			this.btnRecuperarContra.Name = "btnRecuperarContra";
			this.btnRecuperarContra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecuperarContra_ItemClick);
			// 
			// btnCambiarContra
			// 
			this.btnCambiarContra.Caption = "CAMBIAR CONTRASEÑA";
			this.btnCambiarContra.Enabled = false;
			this.btnCambiarContra.Id = 28;
			this.btnCambiarContra.ImageOptions.LargeImageIndex = 41;
			this.btnCambiarContra.Name = "btnCambiarContra";
			this.btnCambiarContra.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnCambiarContra.VisibleInSearchMenu = false;
			this.btnCambiarContra.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoPrestamo_ItemClick);
			// 
			// btnNuevoPrestamo
			// 
			this.btnNuevoPrestamo.Caption = "NUEVO";
			this.btnNuevoPrestamo.Id = 29;
			this.btnNuevoPrestamo.ImageOptions.LargeImageIndex = 50;
			this.btnNuevoPrestamo.Name = "btnNuevoPrestamo";
			this.btnNuevoPrestamo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoPrestamo_ItemClick);
			// 
			// btnModificarPrestamo
			// 
			this.btnModificarPrestamo.Caption = "MODIFICAR";
			this.btnModificarPrestamo.Id = 30;
			this.btnModificarPrestamo.ImageOptions.LargeImageIndex = 52;
			this.btnModificarPrestamo.Name = "btnModificarPrestamo";
			this.btnModificarPrestamo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModificarPrestamo_ItemClick);
			// 
			// btnPrestamosPersonales
			// 
			this.btnPrestamosPersonales.Caption = "PRÉSTAMOS PERSONALES";
			this.btnPrestamosPersonales.Id = 33;
			this.btnPrestamosPersonales.ImageOptions.LargeImageIndex = 49;
			this.btnPrestamosPersonales.Name = "btnPrestamosPersonales";
			// 
			// btnNegocios
			// 
			this.btnNegocios.Caption = "NEGOCIOS";
			this.btnNegocios.Id = 34;
			this.btnNegocios.ImageOptions.LargeImageIndex = 53;
			this.btnNegocios.Name = "btnNegocios";
			this.btnNegocios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNegocios_ItemClick);
			// 
			// btnNuevoNegocio
			// 
			this.btnNuevoNegocio.Caption = "NUEVO NEGOCIO";
			this.btnNuevoNegocio.Id = 35;
			this.btnNuevoNegocio.ImageOptions.LargeImageIndex = 50;
			this.btnNuevoNegocio.Name = "btnNuevoNegocio";
			this.btnNuevoNegocio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoNegocio_ItemClick);
			// 
			// btnModificarNegocio
			// 
			this.btnModificarNegocio.Caption = "MODIFICAR";
			this.btnModificarNegocio.Id = 36;
			this.btnModificarNegocio.ImageOptions.LargeImageIndex = 52;
			this.btnModificarNegocio.Name = "btnModificarNegocio";
			this.btnModificarNegocio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModificarNegocio_ItemClick);
			// 
			// txtLugar
			// 
			this.txtLugar.Caption = "";
			this.txtLugar.Id = 38;
			this.txtLugar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("txtLugar.ImageOptions.Image")));
			this.txtLugar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("txtLugar.ImageOptions.LargeImage")));
			this.txtLugar.Name = "txtLugar";
			this.txtLugar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// btnAbonos
			// 
			this.btnAbonos.Caption = "ABONOS";
			this.btnAbonos.Id = 39;
			this.btnAbonos.ImageOptions.LargeImageIndex = 55;
			this.btnAbonos.Name = "btnAbonos";
			this.btnAbonos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbonos_ItemClick);
			// 
			// btnNuevoAbono
			// 
			this.btnNuevoAbono.Caption = "NUEVO";
			this.btnNuevoAbono.Id = 40;
			this.btnNuevoAbono.ImageOptions.LargeImageIndex = 56;
			this.btnNuevoAbono.Name = "btnNuevoAbono";
			this.btnNuevoAbono.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoAbono_ItemClick);
			// 
			// btnModificarAbono
			// 
			this.btnModificarAbono.Caption = "MODIFICAR";
			this.btnModificarAbono.Id = 41;
			this.btnModificarAbono.ImageOptions.LargeImageIndex = 60;
			this.btnModificarAbono.Name = "btnModificarAbono";
			this.btnModificarAbono.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModificarAbono_ItemClick);
			// 
			// btnEliminarAbono
			// 
			this.btnEliminarAbono.Caption = "ANULAR";
			this.btnEliminarAbono.Id = 42;
			this.btnEliminarAbono.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnEliminarAbono.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnEliminarAbono.Name = "btnEliminarAbono";
			this.btnEliminarAbono.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnEliminarAbono.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarAbono_ItemClick);
			// 
			// btnClientesActivos
			// 
			this.btnClientesActivos.Caption = "CLIENTES ACTIVOS";
			this.btnClientesActivos.Id = 43;
			this.btnClientesActivos.ImageOptions.LargeImageIndex = 61;
			this.btnClientesActivos.Name = "btnClientesActivos";
			// 
			// btnSeguimiento
			// 
			this.btnSeguimiento.Caption = "CARTERA DE CLIENTES";
			this.btnSeguimiento.Id = 44;
			this.btnSeguimiento.ImageOptions.LargeImageIndex = 62;
			this.btnSeguimiento.Name = "btnSeguimiento";
			// 
			// btnNuevoN
			// 
			this.btnNuevoN.Caption = "NUEVO NEGOCIO";
			this.btnNuevoN.Enabled = false;
			this.btnNuevoN.Id = 45;
			this.btnNuevoN.ImageOptions.LargeImageIndex = 50;
			this.btnNuevoN.Name = "btnNuevoN";
			this.btnNuevoN.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnNuevoN.VisibleInSearchMenu = false;
			this.btnNuevoN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoN_ItemClick);
			// 
			// btnCronograma
			// 
			this.btnCronograma.Caption = "CRONOGRAMA DE PAGOS";
			this.btnCronograma.Id = 46;
			this.btnCronograma.ImageOptions.LargeImageIndex = 63;
			this.btnCronograma.Name = "btnCronograma";
			// 
			// btnEstadoDeCuentas
			// 
			this.btnEstadoDeCuentas.Caption = "ESTADO DE CUENTAS";
			this.btnEstadoDeCuentas.Id = 47;
			this.btnEstadoDeCuentas.ImageOptions.LargeImageIndex = 64;
			this.btnEstadoDeCuentas.Name = "btnEstadoDeCuentas";
			// 
			// btnIngresos
			// 
			this.btnIngresos.Caption = "INGRESOS";
			this.btnIngresos.Id = 49;
			this.btnIngresos.ImageOptions.LargeImageIndex = 66;
			this.btnIngresos.Name = "btnIngresos";
			// 
			// txtEstado
			// 
			this.txtEstado.Caption = "CONECTADO";
			this.txtEstado.Id = 50;
			this.txtEstado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("txtEstado.ImageOptions.Image")));
			this.txtEstado.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("txtEstado.ImageOptions.LargeImage")));
			this.txtEstado.Name = "txtEstado";
			this.txtEstado.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "barStaticItem1";
			this.barStaticItem1.Id = 52;
			this.barStaticItem1.Name = "barStaticItem1";
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = "REGISTRO DE CLIENTES:";
			this.barStaticItem2.Id = 53;
			this.barStaticItem2.Name = "barStaticItem2";
			// 
			// txtTotalClientes
			// 
			this.txtTotalClientes.Caption = "7";
			this.txtTotalClientes.Id = 54;
			this.txtTotalClientes.Name = "txtTotalClientes";
			// 
			// barStaticItem4
			// 
			this.barStaticItem4.Id = 55;
			this.barStaticItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem4.ImageOptions.Image")));
			this.barStaticItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem4.ImageOptions.LargeImage")));
			this.barStaticItem4.Name = "barStaticItem4";
			this.barStaticItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "CLIENTES ACTIVOS:";
			this.barSubItem1.Id = 56;
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barStaticItem5
			// 
			this.barStaticItem5.Caption = "PRESTAMOS ACTIVOS:";
			this.barStaticItem5.Id = 57;
			this.barStaticItem5.Name = "barStaticItem5";
			// 
			// txtPrestamosActivos
			// 
			this.txtPrestamosActivos.Caption = "7";
			this.txtPrestamosActivos.Id = 58;
			this.txtPrestamosActivos.Name = "txtPrestamosActivos";
			// 
			// barStaticItem7
			// 
			this.barStaticItem7.Id = 59;
			this.barStaticItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem7.ImageOptions.Image")));
			this.barStaticItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem7.ImageOptions.LargeImage")));
			this.barStaticItem7.Name = "barStaticItem7";
			this.barStaticItem7.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barStaticItem8
			// 
			this.barStaticItem8.Caption = "TOTAL DE DESEMBOLSOS:";
			this.barStaticItem8.Id = 60;
			this.barStaticItem8.Name = "barStaticItem8";
			// 
			// txtDesembolsos
			// 
			this.txtDesembolsos.Caption = "C$50,000.00";
			this.txtDesembolsos.Id = 61;
			this.txtDesembolsos.Name = "txtDesembolsos";
			// 
			// barEditItem1
			// 
			this.barEditItem1.Caption = "barEditItem1";
			this.barEditItem1.Edit = this.repositoryItemTextEdit1;
			this.barEditItem1.Id = 62;
			this.barEditItem1.Name = "barEditItem1";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// barStaticItem10
			// 
			this.barStaticItem10.Id = 63;
			this.barStaticItem10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem10.ImageOptions.Image")));
			this.barStaticItem10.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem10.ImageOptions.LargeImage")));
			this.barStaticItem10.Name = "barStaticItem10";
			this.barStaticItem10.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barStaticItem3
			// 
			this.barStaticItem3.Caption = "TOTAL DE RECUPERACION:";
			this.barStaticItem3.Id = 67;
			this.barStaticItem3.Name = "barStaticItem3";
			// 
			// barStaticItem6
			// 
			this.barStaticItem6.Id = 68;
			this.barStaticItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem6.ImageOptions.Image")));
			this.barStaticItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem6.ImageOptions.LargeImage")));
			this.barStaticItem6.Name = "barStaticItem6";
			this.barStaticItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// txtRecuperacion
			// 
			this.txtRecuperacion.Caption = "C$50,000";
			this.txtRecuperacion.Id = 69;
			this.txtRecuperacion.Name = "txtRecuperacion";
			// 
			// barStaticItem11
			// 
			this.barStaticItem11.Caption = "CLIENTES AL DIA";
			this.barStaticItem11.Id = 70;
			this.barStaticItem11.Name = "barStaticItem11";
			// 
			// txtClientesAlDia
			// 
			this.txtClientesAlDia.Caption = "500";
			this.txtClientesAlDia.Id = 71;
			this.txtClientesAlDia.Name = "txtClientesAlDia";
			// 
			// barStaticItem9
			// 
			this.barStaticItem9.Id = 72;
			this.barStaticItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem9.ImageOptions.Image")));
			this.barStaticItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem9.ImageOptions.LargeImage")));
			this.barStaticItem9.Name = "barStaticItem9";
			this.barStaticItem9.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// barStaticItem13
			// 
			this.barStaticItem13.Caption = "CLIENTES EN MORA:";
			this.barStaticItem13.Id = 73;
			this.barStaticItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem13.ImageOptions.Image")));
			this.barStaticItem13.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem13.ImageOptions.LargeImage")));
			this.barStaticItem13.Name = "barStaticItem13";
			this.barStaticItem13.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// txtClientesMora
			// 
			this.txtClientesMora.Caption = "200";
			this.txtClientesMora.Id = 74;
			this.txtClientesMora.Name = "txtClientesMora";
			// 
			// btnNuevoArqueo
			// 
			this.btnNuevoArqueo.Caption = "NUEVO O CONTINUAR";
			this.btnNuevoArqueo.Id = 75;
			this.btnNuevoArqueo.ImageOptions.LargeImageIndex = 73;
			this.btnNuevoArqueo.Name = "btnNuevoArqueo";
			this.btnNuevoArqueo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevoArqueo_ItemClick);
			// 
			// btnModificar
			// 
			this.btnModificar.Caption = "MODIFICAR";
			this.btnModificar.Id = 76;
			this.btnModificar.ImageOptions.LargeImageIndex = 17;
			this.btnModificar.Name = "btnModificar";
			// 
			// btnEliminar
			// 
			this.btnEliminar.Caption = "ELIMINAR";
			this.btnEliminar.Id = 77;
			this.btnEliminar.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnEliminar.Name = "btnEliminar";
			this.btnEliminar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			// 
			// btnArqueos
			// 
			this.btnArqueos.Caption = "ARQUEOS";
			this.btnArqueos.Id = 78;
			this.btnArqueos.ImageOptions.LargeImageIndex = 69;
			this.btnArqueos.Name = "btnArqueos";
			this.btnArqueos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArqueos_ItemClick);
			// 
			// btnImprimirGeneral
			// 
			this.btnImprimirGeneral.Caption = "IMPRIMIR ARQUEO GENERAL";
			this.btnImprimirGeneral.Id = 79;
			this.btnImprimirGeneral.ImageOptions.LargeImageIndex = 70;
			this.btnImprimirGeneral.Name = "btnImprimirGeneral";
			this.btnImprimirGeneral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimirGeneral_ItemClick);
			// 
			// btnImprimirArqueo
			// 
			this.btnImprimirArqueo.Caption = "REPORTE DE EFECTIVO";
			this.btnImprimirArqueo.Id = 80;
			this.btnImprimirArqueo.ImageOptions.LargeImageIndex = 71;
			this.btnImprimirArqueo.Name = "btnImprimirArqueo";
			this.btnImprimirArqueo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimirArqueo_ItemClick);
			// 
			// btnImprimirIndividual
			// 
			this.btnImprimirIndividual.Caption = "IMPRIMIR ARQUEO DE GESTOR";
			this.btnImprimirIndividual.Id = 81;
			this.btnImprimirIndividual.ImageOptions.LargeImageIndex = 71;
			this.btnImprimirIndividual.Name = "btnImprimirIndividual";
			this.btnImprimirIndividual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimirIndividual_ItemClick);
			// 
			// btnFinalizar
			// 
			this.btnFinalizar.Caption = "FINALIZAR ARQUEO";
			this.btnFinalizar.Id = 82;
			this.btnFinalizar.ImageOptions.LargeImageIndex = 72;
			this.btnFinalizar.Name = "btnFinalizar";
			this.btnFinalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinalizar_ItemClick);
			// 
			// btnCambiarSucursal
			// 
			this.btnCambiarSucursal.Caption = "CAMBIAR DE SUCURSAL";
			this.btnCambiarSucursal.Enabled = false;
			this.btnCambiarSucursal.Id = 83;
			this.btnCambiarSucursal.ImageOptions.LargeImageIndex = 74;
			this.btnCambiarSucursal.Name = "btnCambiarSucursal";
			this.btnCambiarSucursal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnCambiarSucursal.VisibleInSearchMenu = false;
			this.btnCambiarSucursal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCambiarSucursal_ItemClick);
			// 
			// btnGenerarCierre
			// 
			this.btnGenerarCierre.Caption = "GENERAR CIERRE DE MES";
			this.btnGenerarCierre.Id = 84;
			this.btnGenerarCierre.ImageOptions.LargeImageIndex = 75;
			this.btnGenerarCierre.Name = "btnGenerarCierre";
			this.btnGenerarCierre.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// btnMover
			// 
			this.btnMover.Caption = "TRASLADAR CARTERA";
			this.btnMover.Enabled = false;
			this.btnMover.Id = 85;
			this.btnMover.ImageOptions.LargeImageIndex = 76;
			this.btnMover.Name = "btnMover";
			this.btnMover.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnMover.VisibleInSearchMenu = false;
			this.btnMover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMover_ItemClick);
			// 
			// btnNuevaSolicitud
			// 
			this.btnNuevaSolicitud.Caption = "NUEVA SOLICITUD";
			this.btnNuevaSolicitud.Id = 86;
			this.btnNuevaSolicitud.ImageOptions.LargeImageIndex = 50;
			this.btnNuevaSolicitud.Name = "btnNuevaSolicitud";
			this.btnNuevaSolicitud.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevaSolicitud_ItemClick);
			// 
			// btnDeducir
			// 
			this.btnDeducir.Caption = "CANCELAR POR DEDUCCIÓN";
			this.btnDeducir.Id = 87;
			this.btnDeducir.Name = "btnDeducir";
			// 
			// btnSanear
			// 
			this.btnSanear.Caption = "SANEAR";
			this.btnSanear.Id = 88;
			this.btnSanear.Name = "btnSanear";
			// 
			// btnSolicitudes
			// 
			this.btnSolicitudes.Caption = "SOLICITUDES";
			this.btnSolicitudes.Id = 89;
			this.btnSolicitudes.ImageOptions.LargeImageIndex = 77;
			this.btnSolicitudes.Name = "btnSolicitudes";
			this.btnSolicitudes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSolicitudes_ItemClick);
			// 
			// btnAprobar
			// 
			this.btnAprobar.Caption = "APROBAR SOLICITUD";
			this.btnAprobar.Id = 90;
			this.btnAprobar.ImageOptions.LargeImageIndex = 79;
			this.btnAprobar.Name = "btnAprobar";
			this.btnAprobar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAprobar_ItemClick);
			// 
			// btnDenegar
			// 
			this.btnDenegar.Caption = "DENEGAR SOLICITUD";
			this.btnDenegar.Id = 91;
			this.btnDenegar.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_forbid;
			this.btnDenegar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnDenegar.Name = "btnDenegar";
			this.btnDenegar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnDenegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenegar_ItemClick);
			// 
			// btnAsuncion
			// 
			this.btnAsuncion.Caption = "SOLICITUD DE ASUNCION";
			this.btnAsuncion.Id = 92;
			this.btnAsuncion.ImageOptions.LargeImageIndex = 81;
			this.btnAsuncion.Name = "btnAsuncion";
			this.btnAsuncion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAsuncion_ItemClick);
			// 
			// btnAprobarAsuncion
			// 
			this.btnAprobarAsuncion.Caption = "APROBAR ASUNCION";
			this.btnAprobarAsuncion.Id = 95;
			this.btnAprobarAsuncion.ImageOptions.LargeImageIndex = 82;
			this.btnAprobarAsuncion.Name = "btnAprobarAsuncion";
			this.btnAprobarAsuncion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAprobarAsuncion_ItemClick);
			// 
			// btnDenegarAsuncion
			// 
			this.btnDenegarAsuncion.Caption = "DENEGAR ASUNCION";
			this.btnDenegarAsuncion.Id = 96;
			this.btnDenegarAsuncion.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_forbid;
			this.btnDenegarAsuncion.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnDenegarAsuncion.Name = "btnDenegarAsuncion";
			this.btnDenegarAsuncion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnDenegarAsuncion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenegarAsuncion_ItemClick);
			// 
			// btnMostrarAsunciones
			// 
			this.btnMostrarAsunciones.Caption = "MOSTRAR CRÉDITOS";
			this.btnMostrarAsunciones.Id = 97;
			this.btnMostrarAsunciones.ImageOptions.LargeImageIndex = 84;
			this.btnMostrarAsunciones.Name = "btnMostrarAsunciones";
			this.btnMostrarAsunciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMostrarAsunciones_ItemClick);
			// 
			// btnProyeccion
			// 
			this.btnProyeccion.Caption = "PROYECCIÓN";
			this.btnProyeccion.Id = 99;
			this.btnProyeccion.ImageOptions.LargeImageIndex = 87;
			this.btnProyeccion.Name = "btnProyeccion";
			this.btnProyeccion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProyeccion_ItemClick);
			// 
			// btnContinuarProyeccion
			// 
			this.btnContinuarProyeccion.Caption = "ABRIR SELECCIONADA";
			this.btnContinuarProyeccion.Id = 101;
			this.btnContinuarProyeccion.ImageOptions.LargeImageIndex = 93;
			this.btnContinuarProyeccion.Name = "btnContinuarProyeccion";
			this.btnContinuarProyeccion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContinuarProyeccion_ItemClick);
			// 
			// btnNuevaProyeccion
			// 
			this.btnNuevaProyeccion.Caption = "NUEVA PROYECCIÓN";
			this.btnNuevaProyeccion.Id = 146;
			this.btnNuevaProyeccion.ImageOptions.LargeImageIndex = 93;
			this.btnNuevaProyeccion.Name = "btnNuevaProyeccion";
			this.btnNuevaProyeccion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNuevaProyeccion_ItemClick);
			// 
			// btnEliminarProyeccion
			// 
			this.btnEliminarProyeccion.Caption = "ELIMINAR PROYECCIÓN";
			this.btnEliminarProyeccion.Id = 147;
			this.btnEliminarProyeccion.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnEliminarProyeccion.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnEliminarProyeccion.Name = "btnEliminarProyeccion";
			this.btnEliminarProyeccion.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnEliminarProyeccion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarProyeccion_ItemClick);
			// 
			// btnImprimir
			// 
			this.btnImprimir.Caption = "ASIGNACIONES";
			this.btnImprimir.Id = 102;
			this.btnImprimir.ImageOptions.LargeImageIndex = 95;
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimir_ItemClick);
			// 
			// btnAsignarDesembolso
			// 
			this.btnAsignarDesembolso.Caption = "ASIGNACIÓN";
			this.btnAsignarDesembolso.Id = 103;
			this.btnAsignarDesembolso.ImageOptions.LargeImageIndex = 96;
			this.btnAsignarDesembolso.Name = "btnAsignarDesembolso";
			this.btnAsignarDesembolso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAsignarDesembolso_ItemClick);
			// 
			// btnVerificarEntrega
			// 
			this.btnVerificarEntrega.Caption = "ENTREGAS";
			this.btnVerificarEntrega.Id = 104;
			this.btnVerificarEntrega.ImageOptions.LargeImageIndex = 97;
			this.btnVerificarEntrega.Name = "btnVerificarEntrega";
			this.btnVerificarEntrega.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVerificarEntrega_ItemClick);
			// 
			// btnClientesPostergados
			// 
			this.btnClientesPostergados.Caption = "CLIENTES PENDIENTES";
			this.btnClientesPostergados.Id = 106;
			this.btnClientesPostergados.ImageOptions.LargeImageIndex = 98;
			this.btnClientesPostergados.Name = "btnClientesPostergados";
			// 
			// btnImprimirResumenDesembolsos
			// 
			this.btnImprimirResumenDesembolsos.Caption = "DESEMBOLSOS";
			this.btnImprimirResumenDesembolsos.Id = 108;
			this.btnImprimirResumenDesembolsos.ImageOptions.LargeImageIndex = 71;
			this.btnImprimirResumenDesembolsos.Name = "btnImprimirResumenDesembolsos";
			this.btnImprimirResumenDesembolsos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImprimirResumenDesembolsos_ItemClick);
			// 
			// btnBuscar
			// 
			this.btnBuscar.Caption = "BUSCAR CLIENTE";
			this.btnBuscar.Id = 109;
			this.btnBuscar.ImageOptions.LargeImageIndex = 99;
			this.btnBuscar.Name = "btnBuscar";
			this.btnBuscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuscar_ItemClick);
			// 
			// btnVisualizarLista
			// 
			this.btnVisualizarLista.Caption = "CLIENTES";
			this.btnVisualizarLista.Id = 110;
			this.btnVisualizarLista.ImageOptions.LargeImageIndex = 100;
			this.btnVisualizarLista.Name = "btnVisualizarLista";
			this.btnVisualizarLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisualizarLista_ItemClick);
			// 
			// btnCerrarSesion
			// 
			this.btnCerrarSesion.Caption = "CERRAR SESIÓN";
			this.btnCerrarSesion.Id = 111;
			this.btnCerrarSesion.ImageOptions.LargeImageIndex = 101;
			this.btnCerrarSesion.Name = "btnCerrarSesion";
			this.btnCerrarSesion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCerrarSesion_ItemClick);
			// 
			// btnImpulsado
			// 
			this.btnImpulsado.Caption = "SOLICITAR";
			this.btnImpulsado.Id = 112;
			this.btnImpulsado.ImageOptions.LargeImageIndex = 102;
			this.btnImpulsado.Name = "btnImpulsado";
			this.btnImpulsado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImpulsado_ItemClick);
			// 
			// skinPaletteDropDownButtonItem1
			// 
			this.skinPaletteDropDownButtonItem1.ActAsDropDown = true;
			this.skinPaletteDropDownButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.skinPaletteDropDownButtonItem1.Id = 117;
			this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "BARBUTTONITEM1";
			this.barButtonItem1.Id = 119;
			this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
			this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "BARBUTTONITEM2";
			this.barButtonItem2.Id = 120;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// btnBusquedaAvanzada
			// 
			this.btnBusquedaAvanzada.Caption = "BÚSQUEDA AVANZADA";
			this.btnBusquedaAvanzada.Id = 124;
			this.btnBusquedaAvanzada.ImageOptions.LargeImageIndex = 104;
			this.btnBusquedaAvanzada.Name = "btnBusquedaAvanzada";
			this.btnBusquedaAvanzada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBusquedaAvanzada_ItemClick);
			// 
			// btnProyeccionFinalizar
			// 
			this.btnProyeccionFinalizar.Caption = "FINALIZAR";
			this.btnProyeccionFinalizar.Id = 139;
			this.btnProyeccionFinalizar.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.trackingchanges_accept;
			this.btnProyeccionFinalizar.Name = "btnProyeccionFinalizar";
			this.btnProyeccionFinalizar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnProyeccionFinalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProyeccionFinalizar_ItemClick);
			// 
			// btnProyeccionEnviar
			// 
			this.btnProyeccionEnviar.Caption = "ENVIAR";
			this.btnProyeccionEnviar.Id = 140;
			this.btnProyeccionEnviar.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.arrow_right_circle;
			this.btnProyeccionEnviar.Name = "btnProyeccionEnviar";
			this.btnProyeccionEnviar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnProyeccionEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProyeccionEnviar_ItemClick);
			// 
			// btnNegocioEliminar
			// 
			this.btnNegocioEliminar.Caption = "ELIMINAR";
			this.btnNegocioEliminar.Id = 141;
			this.btnNegocioEliminar.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.actions_trash;
			this.btnNegocioEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
			this.btnNegocioEliminar.Name = "btnNegocioEliminar";
			this.btnNegocioEliminar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnNegocioEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarNegocio_ItemClick);
			// 
			// btnNotas
			// 
			this.btnNotas.Caption = "NUEVA NOTA";
			this.btnNotas.Id = 142;
			this.btnNotas.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.financial1;
			this.btnNotas.Name = "btnNotas";
			// 
			// btnDeduccionesAcuerdo
			// 
			this.btnDeduccionesAcuerdo.Caption = "NOTAS DE CRÉDITO";
			this.btnDeduccionesAcuerdo.Id = 144;
			this.btnDeduccionesAcuerdo.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.trackingchanges_allmarkup;
			this.btnDeduccionesAcuerdo.Name = "btnDeduccionesAcuerdo";
			this.btnDeduccionesAcuerdo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeduccionesAcuerdo_ItemClick);
			// 
			// btnRecalcularDeducciones
			// 
			this.btnRecalcularDeducciones.Caption = "RECALCULAR";
			this.btnRecalcularDeducciones.Id = 145;
			this.btnRecalcularDeducciones.ImageOptions.SvgImage = global::BrateDor.Galdavo.Properties.Resources.refreshallpivottable;
			this.btnRecalcularDeducciones.Name = "btnRecalcularDeducciones";
			this.btnRecalcularDeducciones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
			this.btnRecalcularDeducciones.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnRecalcularDeducciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecalcularDeducciones_ItemClick);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "Actualizar.png");
			this.imageCollection1.Images.SetKeyName(1, "Agregar cliente.png");
			this.imageCollection1.Images.SetKeyName(2, "agregar empleado.png");
			this.imageCollection1.Images.SetKeyName(3, "Agregar Prestamo.png");
			this.imageCollection1.Images.SetKeyName(4, "Agregar Seguimiento.png");
			this.imageCollection1.Images.SetKeyName(5, "Agregar.png");
			this.imageCollection1.Images.SetKeyName(6, "aviso cliente.png");
			this.imageCollection1.Images.SetKeyName(7, "Aviso empleado.png");
			this.imageCollection1.Images.SetKeyName(8, "Buscar prestamos.png");
			this.imageCollection1.Images.SetKeyName(9, "Calendario de prestamos.png");
			this.imageCollection1.Images.SetKeyName(10, "Clientes estrella.png");
			this.imageCollection1.Images.SetKeyName(11, "Clientes.png");
			this.imageCollection1.Images.SetKeyName(12, "Configuracion Cliente.png");
			this.imageCollection1.Images.SetKeyName(13, "Configuracion de usuario.png");
			this.imageCollection1.Images.SetKeyName(14, "configuracion empleado.png");
			this.imageCollection1.Images.SetKeyName(15, "Configuracion.png");
			this.imageCollection1.Images.SetKeyName(16, "editar empleado.png");
			this.imageCollection1.Images.SetKeyName(17, "Editar Prestamo.png");
			this.imageCollection1.Images.SetKeyName(18, "Editar.png");
			this.imageCollection1.Images.SetKeyName(19, "Eliminar cliente.png");
			this.imageCollection1.Images.SetKeyName(20, "eliminar empleado.png");
			this.imageCollection1.Images.SetKeyName(21, "Eliminar Prestamo.png");
			this.imageCollection1.Images.SetKeyName(22, "Eliminar Seguimiento.png");
			this.imageCollection1.Images.SetKeyName(23, "Eliminar.png");
			this.imageCollection1.Images.SetKeyName(24, "Empleados (2).png");
			this.imageCollection1.Images.SetKeyName(25, "empleados destacados.png");
			this.imageCollection1.Images.SetKeyName(26, "Empleados.png");
			this.imageCollection1.Images.SetKeyName(27, "Enviar correo cliente.png");
			this.imageCollection1.Images.SetKeyName(28, "Informes.png");
			this.imageCollection1.Images.SetKeyName(29, "Modificar cliente.png");
			this.imageCollection1.Images.SetKeyName(30, "Permisos.png");
			this.imageCollection1.Images.SetKeyName(31, "Prestamos por pagar.png");
			this.imageCollection1.Images.SetKeyName(32, "Prestamos.png");
			this.imageCollection1.Images.SetKeyName(33, "Seguimiento.png");
			this.imageCollection1.Images.SetKeyName(34, "seguridad empleado.png");
			this.imageCollection1.Images.SetKeyName(35, "Servidor.png");
			this.imageCollection1.Images.SetKeyName(36, "Galdavo ico completo.ico");
			this.imageCollection1.Images.SetKeyName(37, "Galdavo Ico logo.ico");
			this.imageCollection1.Images.SetKeyName(38, "Usuarios.png");
			this.imageCollection1.Images.SetKeyName(39, "Asignar.png");
			this.imageCollection1.Images.SetKeyName(40, "Historial.png");
			this.imageCollection1.Images.SetKeyName(41, "Cambiar contraseña.png");
			this.imageCollection1.Images.SetKeyName(42, "Correo de Recuperacion.png");
			this.imageCollection1.Images.SetKeyName(43, "Borrow money.png");
			this.imageCollection1.Images.SetKeyName(44, "Agregar Presta.png");
			this.imageCollection1.Images.SetKeyName(45, "eliminar presta.png");
			this.imageCollection1.Images.SetKeyName(46, "Modificar Presta.png");
			this.imageCollection1.Images.SetKeyName(47, "Plazos de pago.png");
			this.imageCollection1.Images.SetKeyName(48, "Prestamos Comerciales.png");
			this.imageCollection1.Images.SetKeyName(49, "Prestamos Personales.png");
			this.imageCollection1.Images.SetKeyName(50, "AGREGAR DEVEXPRESS1.ico");
			this.imageCollection1.Images.SetKeyName(51, "ELIMINAR DEVEXPRESS.ico");
			this.imageCollection1.Images.SetKeyName(52, "MODIFICAR DEVEXPRESS.ico");
			this.imageCollection1.Images.SetKeyName(53, "Negocio.png");
			this.imageCollection1.Images.SetKeyName(54, "Abonos atrasados.png");
			this.imageCollection1.Images.SetKeyName(55, "Abonos.png");
			this.imageCollection1.Images.SetKeyName(56, "Agregar Abono.png");
			this.imageCollection1.Images.SetKeyName(57, "Buscar Abono.png");
			this.imageCollection1.Images.SetKeyName(58, "Calendario de abonos.png");
			this.imageCollection1.Images.SetKeyName(59, "Eliminar Abono.png");
			this.imageCollection1.Images.SetKeyName(60, "Modificar Abono.png");
			this.imageCollection1.Images.SetKeyName(61, "Clientes activos.png");
			this.imageCollection1.Images.SetKeyName(62, "Cartera de cliente.png");
			this.imageCollection1.Images.SetKeyName(63, "Cronograma.png");
			this.imageCollection1.Images.SetKeyName(64, "Estado de Cuentas.png");
			this.imageCollection1.Images.SetKeyName(65, "Estado de Cuentas.png");
			this.imageCollection1.Images.SetKeyName(66, "Ingresos.png");
			this.imageCollection1.Images.SetKeyName(67, "cambiar contraseña2.ico");
			this.imageCollection1.Images.SetKeyName(68, "Colores.png");
			this.imageCollection1.Images.SetKeyName(69, "Arqueo.png");
			this.imageCollection1.Images.SetKeyName(70, "Imprimir.png");
			this.imageCollection1.Images.SetKeyName(71, "Imprimir Arqueo.png");
			this.imageCollection1.Images.SetKeyName(72, "VERIFICAR.png");
			this.imageCollection1.Images.SetKeyName(73, "icons8-user-skin-type-7-32.png");
			this.imageCollection1.Images.SetKeyName(74, "cambiar servidor.png");
			this.imageCollection1.Images.SetKeyName(75, "icons8-calendario-32.png");
			this.imageCollection1.Images.SetKeyName(76, "Trasladar cartera.png");
			this.imageCollection1.Images.SetKeyName(77, "Solicitudes.png");
			this.imageCollection1.Images.SetKeyName(78, "Dispensar.png");
			this.imageCollection1.Images.SetKeyName(79, "Aprobar.png");
			this.imageCollection1.Images.SetKeyName(80, "denegar.png");
			this.imageCollection1.Images.SetKeyName(81, "Asuncion.png");
			this.imageCollection1.Images.SetKeyName(82, "icons8-botón-de-radio-comprobado-32.png");
			this.imageCollection1.Images.SetKeyName(83, "denegar3.png");
			this.imageCollection1.Images.SetKeyName(84, "Mostrar Asunciones.png");
			this.imageCollection1.Images.SetKeyName(85, "cmdEspeciales.png");
			this.imageCollection1.Images.SetKeyName(86, "proyeccion.png");
			this.imageCollection1.Images.SetKeyName(87, "icons8-crypto-trading-futures-32.png");
			this.imageCollection1.Images.SetKeyName(88, "icons8-reequilibrar-la-cartera-32.png");
			this.imageCollection1.Images.SetKeyName(89, "aignaciondesembolsos.png");
			this.imageCollection1.Images.SetKeyName(90, "verificar desembolso.png");
			this.imageCollection1.Images.SetKeyName(91, "continuar.ico");
			this.imageCollection1.Images.SetKeyName(92, "icons8-editar-propiedad-32.png");
			this.imageCollection1.Images.SetKeyName(93, "icons8-enviar-documento-32.png");
			this.imageCollection1.Images.SetKeyName(94, "icons8-agregar-archivo-32.png");
			this.imageCollection1.Images.SetKeyName(95, "icons8-enviar-a-la-impresora-32.png");
			this.imageCollection1.Images.SetKeyName(96, "icons8-presupuesto-32.png");
			this.imageCollection1.Images.SetKeyName(97, "icons8-efectivo-en-mano-32.png");
			this.imageCollection1.Images.SetKeyName(98, "icons8-cliente-32.png");
			this.imageCollection1.Images.SetKeyName(99, "buscar.png");
			this.imageCollection1.Images.SetKeyName(100, "icons8-test-aprobado-32.png");
			this.imageCollection1.Images.SetKeyName(101, "icons8-salida-32.png");
			this.imageCollection1.Images.SetKeyName(102, "icons8-dinero-32.png");
			this.imageCollection1.Images.SetKeyName(103, "icons8-reembolso-32.png");
			this.imageCollection1.Images.SetKeyName(104, "busqueda_avanzada.png");
			// 
			// rpGeneral
			// 
			this.rpGeneral.Appearance.Options.UseFont = true;
			this.rpGeneral.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.navigationContacts,
            this.navigationOperations,
            this.navigationReports,
            this.navigationSession});
			this.rpGeneral.Name = "rpGeneral";
			this.rpGeneral.Text = "INICIO";
			// 
			// navigationContacts
			// 
			this.navigationContacts.Name = "navigationContacts";
			this.navigationContacts.Text = "PERSONAS";
			this.navigationContacts.ItemLinks.Add(this.btnClientes);
			this.navigationContacts.ItemLinks.Add(this.btnNegocios);
			this.navigationContacts.ItemLinks.Add(this.btnEmpleados);
			this.navigationContacts.ItemLinks.Add(this.btnUsuarios);
			// 
			// navigationOperations
			// 
			this.navigationOperations.Name = "navigationOperations";
			this.navigationOperations.Text = "OPERACIONES";
			this.navigationOperations.ItemLinks.Add(this.btnPrestamosComerciales);
			this.navigationOperations.ItemLinks.Add(this.btnSolicitudes);
			this.navigationOperations.ItemLinks.Add(this.btnProyeccion);
			this.navigationOperations.ItemLinks.Add(this.btnAbonos);
			this.navigationOperations.ItemLinks.Add(this.btnArqueos);
			// 
			// navigationReports
			// 
			this.navigationReports.Name = "navigationReports";
			this.navigationReports.Text = "CONSULTAS";
			this.navigationReports.ItemLinks.Add(this.btnReportes);
			this.navigationReports.ItemLinks.Add(this.btnBuscar);
			// 
			// navigationSession
			// 
			this.navigationSession.Name = "navigationSession";
			this.navigationSession.Text = "SESIÓN";
			this.navigationSession.ItemLinks.Add(this.btnCambiarSucursal);
			this.navigationSession.ItemLinks.Add(this.btnCerrarSesion);
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "INICIO";
			// 
			// rpEmpleados
			// 
			this.rpEmpleados.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpEmpleados.Appearance.Options.UseFont = true;
			this.rpEmpleados.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup6,
            this.ribbonPageGroup5});
			this.rpEmpleados.Name = "rpEmpleados";
			this.rpEmpleados.Text = "EMPLEADOS";
			this.rpEmpleados.Visible = false;
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnNuevoE, true);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnModificarE, true);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnEliminarE, true);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			this.ribbonPageGroup2.Text = "EMPLEADOS";
			// 
			// ribbonPageGroup6
			// 
			this.ribbonPageGroup6.Enabled = false;
			this.ribbonPageGroup6.ItemLinks.Add(this.btnMover, true);
			this.ribbonPageGroup6.ItemLinks.Add(this.btnAsignar);
			this.ribbonPageGroup6.Name = "ribbonPageGroup6";
			this.ribbonPageGroup6.Text = "CLIENTES";
			this.ribbonPageGroup6.Visible = false;
			// 
			// ribbonPageGroup5
			// 
			this.ribbonPageGroup5.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup5.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup5.Name = "ribbonPageGroup5";
			this.ribbonPageGroup5.Text = "ACTUALIZAR";
			// 
			// rpUsuarios
			// 
			this.rpUsuarios.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpUsuarios.Appearance.Options.UseFont = true;
			this.rpUsuarios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup7,
            this.ribbonPageGroup12});
			this.rpUsuarios.Name = "rpUsuarios";
			this.rpUsuarios.Text = "USUARIOS";
			this.rpUsuarios.Visible = false;
			// 
			// ribbonPageGroup3
			// 
			this.ribbonPageGroup3.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup3.ItemLinks.Add(this.btnNuevoU, true);
			this.ribbonPageGroup3.ItemLinks.Add(this.btnModifcarU, true);
			this.ribbonPageGroup3.ItemLinks.Add(this.btnEliminarU, true);
			this.ribbonPageGroup3.Name = "ribbonPageGroup3";
			this.ribbonPageGroup3.Text = "USUARIOS";
			// 
			// ribbonPageGroup7
			// 
			this.ribbonPageGroup7.ItemLinks.Add(this.btnRecuperarContra, true);
			this.ribbonPageGroup7.ItemLinks.Add(this.btnCambiarContra, true);
			this.ribbonPageGroup7.Name = "ribbonPageGroup7";
			this.ribbonPageGroup7.Text = "PRIVACIDAD";
			// 
			// ribbonPageGroup12
			// 
			this.ribbonPageGroup12.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup12.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup12.Name = "ribbonPageGroup12";
			this.ribbonPageGroup12.Text = "ACTUALIZAR";
			// 
			// rpClientes
			// 
			this.rpClientes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpClientes.Appearance.Options.UseFont = true;
			this.rpClientes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup10,
            this.ribbonPageGroup14});
			this.rpClientes.Name = "rpClientes";
			this.rpClientes.Text = "CLIENTES";
			this.rpClientes.Visible = false;
			// 
			// ribbonPageGroup4
			// 
			this.ribbonPageGroup4.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnNuevoC, true);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnModificarC, true);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnEliminarC, true);
			this.ribbonPageGroup4.Name = "ribbonPageGroup4";
			this.ribbonPageGroup4.Text = "CLIENTES";
			// 
			// ribbonPageGroup10
			// 
			this.ribbonPageGroup10.ItemLinks.Add(this.btnNuevoNegocio, true);
			this.ribbonPageGroup10.Name = "ribbonPageGroup10";
			this.ribbonPageGroup10.Text = "NEGOCIOS";
			// 
			// ribbonPageGroup14
			// 
			this.ribbonPageGroup14.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup14.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup14.Name = "ribbonPageGroup14";
			this.ribbonPageGroup14.Text = "ACTUALIZAR";
			// 
			// rpPrestamos
			// 
			this.rpPrestamos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpPrestamos.Appearance.Options.UseFont = true;
			this.rpPrestamos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup13,
            this.ribbonPageGroup15});
			this.rpPrestamos.Name = "rpPrestamos";
			this.rpPrestamos.Text = "PRÉSTAMOS COMERCIALES";
			this.rpPrestamos.Visible = false;
			// 
			// ribbonPageGroup8
			// 
			this.ribbonPageGroup8.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup8.ItemLinks.Add(this.btnNuevoPrestamo, true);
			this.ribbonPageGroup8.ItemLinks.Add(this.btnModificarPrestamo, true);
			this.ribbonPageGroup8.Name = "ribbonPageGroup8";
			this.ribbonPageGroup8.Text = "PRÉSTAMOS COMERCIALES";
			// 
			// ribbonPageGroup13
			// 
			this.ribbonPageGroup13.ItemLinks.Add(this.btnBusquedaAvanzada, true);
			this.ribbonPageGroup13.Name = "ribbonPageGroup13";
			this.ribbonPageGroup13.Text = "BÚSQUEDA";
			// 
			// ribbonPageGroup15
			// 
			this.ribbonPageGroup15.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup15.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup15.Name = "ribbonPageGroup15";
			this.ribbonPageGroup15.Text = "ACTUALIZAR";
			// 
			// rpNegocios
			// 
			this.rpNegocios.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpNegocios.Appearance.Options.UseFont = true;
			this.rpNegocios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup16});
			this.rpNegocios.Name = "rpNegocios";
			this.rpNegocios.Text = "NEGOCIOS";
			this.rpNegocios.Visible = false;
			// 
			// ribbonPageGroup9
			// 
			this.ribbonPageGroup9.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup9.ItemLinks.Add(this.btnModificarNegocio, true);
			this.ribbonPageGroup9.ItemLinks.Add(this.btnNegocioEliminar);
			this.ribbonPageGroup9.Name = "ribbonPageGroup9";
			this.ribbonPageGroup9.Text = "NEGOCIOS";
			// 
			// ribbonPageGroup16
			// 
			this.ribbonPageGroup16.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup16.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup16.Name = "ribbonPageGroup16";
			this.ribbonPageGroup16.Text = "ACTUALIZAR";
			// 
			// rpAbonos
			// 
			this.rpAbonos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpAbonos.Appearance.Options.UseFont = true;
			this.rpAbonos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup17});
			this.rpAbonos.Name = "rpAbonos";
			this.rpAbonos.Text = "ABONOS";
			this.rpAbonos.Visible = false;
			// 
			// ribbonPageGroup11
			// 
			this.ribbonPageGroup11.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup11.ItemLinks.Add(this.btnNuevoAbono, true);
			this.ribbonPageGroup11.ItemLinks.Add(this.btnModificarAbono, true);
			this.ribbonPageGroup11.ItemLinks.Add(this.btnEliminarAbono, true);
			this.ribbonPageGroup11.Name = "ribbonPageGroup11";
			this.ribbonPageGroup11.Text = "ABONOS";
			// 
			// ribbonPageGroup17
			// 
			this.ribbonPageGroup17.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup17.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup17.Name = "ribbonPageGroup17";
			this.ribbonPageGroup17.Text = "ACTUALIZAR";
			// 
			// rpArqueos
			// 
			this.rpArqueos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpArqueos.Appearance.Options.UseFont = true;
			this.rpArqueos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18,
            this.ribbonPageGroup19,
            this.ribbonPageGroup27});
			this.rpArqueos.Name = "rpArqueos";
			this.rpArqueos.Text = "ARQUEOS";
			this.rpArqueos.Visible = false;
			// 
			// ribbonPageGroup18
			// 
			this.ribbonPageGroup18.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup18.ItemLinks.Add(this.btnImprimirGeneral, true);
			this.ribbonPageGroup18.ItemLinks.Add(this.btnImprimirArqueo, true);
			this.ribbonPageGroup18.ItemLinks.Add(this.btnFinalizar, true);
			this.ribbonPageGroup18.Name = "ribbonPageGroup18";
			this.ribbonPageGroup18.Text = "ARQUEO GENERAL";
			// 
			// ribbonPageGroup19
			// 
			this.ribbonPageGroup19.ItemLinks.Add(this.btnNuevoArqueo, true);
			this.ribbonPageGroup19.ItemLinks.Add(this.btnImprimirIndividual, true);
			this.ribbonPageGroup19.Name = "ribbonPageGroup19";
			this.ribbonPageGroup19.Text = "ARQUEO INDIVIDUAL";
			// 
			// ribbonPageGroup27
			// 
			this.ribbonPageGroup27.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup27.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup27.Name = "ribbonPageGroup27";
			this.ribbonPageGroup27.Text = "ACTUALIZAR";
			// 
			// rpSolicitudes
			// 
			this.rpSolicitudes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpSolicitudes.Appearance.Options.UseFont = true;
			this.rpSolicitudes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup20,
            this.ribbonPageGroup21,
            this.ribbonPageGroup28});
			this.rpSolicitudes.Name = "rpSolicitudes";
			this.rpSolicitudes.Text = "SOLICITUDES";
			this.rpSolicitudes.Visible = false;
			// 
			// ribbonPageGroup20
			// 
			this.ribbonPageGroup20.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup20.ItemLinks.Add(this.btnNuevaSolicitud, true);
			this.ribbonPageGroup20.ItemLinks.Add(this.btnAprobar, true);
			this.ribbonPageGroup20.ItemLinks.Add(this.btnDenegar, true);
			this.ribbonPageGroup20.Name = "ribbonPageGroup20";
			this.ribbonPageGroup20.Text = "SOLICITUDES GENERALES";
			// 
			// ribbonPageGroup21
			// 
			this.ribbonPageGroup21.ItemLinks.Add(this.btnAsuncion, true);
			this.ribbonPageGroup21.ItemLinks.Add(this.btnAprobarAsuncion, true);
			this.ribbonPageGroup21.ItemLinks.Add(this.btnDenegarAsuncion, true);
			this.ribbonPageGroup21.ItemLinks.Add(this.btnMostrarAsunciones, true);
			this.ribbonPageGroup21.Name = "ribbonPageGroup21";
			this.ribbonPageGroup21.Text = "SOLICITUDES DE ASUNCION";
			// 
			// ribbonPageGroup28
			// 
			this.ribbonPageGroup28.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup28.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup28.Name = "ribbonPageGroup28";
			this.ribbonPageGroup28.Text = "ACTUALIZAR";
			// 
			// rpProyeccion
			// 
			this.rpProyeccion.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.rpProyeccion.Appearance.Options.UseFont = true;
			this.rpProyeccion.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup22,
            this.ribbonPageGroup25,
            this.ribbonPageGroup23,
            this.ribbonPageGroup24,
            this.ribbonPageGroup26});
			this.rpProyeccion.Name = "rpProyeccion";
			this.rpProyeccion.Text = "PROYECCIÓN";
			this.rpProyeccion.Visible = false;
			// 
			// ribbonPageGroup22
			// 
			this.ribbonPageGroup22.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup22.ItemLinks.Add(this.btnNuevaProyeccion);
			this.ribbonPageGroup22.ItemLinks.Add(this.btnContinuarProyeccion);
			this.ribbonPageGroup22.ItemLinks.Add(this.btnEliminarProyeccion);
			this.ribbonPageGroup22.ItemLinks.Add(this.btnVisualizarLista);
			this.ribbonPageGroup22.ItemLinks.Add(this.btnRecalcularDeducciones);
			this.ribbonPageGroup22.ItemLinks.Add(this.btnProyeccionEnviar);
			this.ribbonPageGroup22.Name = "ribbonPageGroup22";
			this.ribbonPageGroup22.Text = "PROYECCIÓN";
			// 
			// ribbonPageGroup25
			// 
			this.ribbonPageGroup25.ItemLinks.Add(this.btnImpulsado);
			this.ribbonPageGroup25.Name = "ribbonPageGroup25";
			this.ribbonPageGroup25.Text = "IMPULSADOS";
			// 
			// ribbonPageGroup23
			// 
			this.ribbonPageGroup23.ItemLinks.Add(this.btnAsignarDesembolso, true);
			this.ribbonPageGroup23.ItemLinks.Add(this.btnDeduccionesAcuerdo);
			this.ribbonPageGroup23.ItemLinks.Add(this.btnVerificarEntrega);
			this.ribbonPageGroup23.ItemLinks.Add(this.btnProyeccionFinalizar);
			this.ribbonPageGroup23.Name = "ribbonPageGroup23";
			this.ribbonPageGroup23.Text = "DESEMBOLSOS";
			// 
			// ribbonPageGroup24
			// 
			this.ribbonPageGroup24.ItemLinks.Add(this.btnImprimir, true);
			this.ribbonPageGroup24.ItemLinks.Add(this.btnImprimirResumenDesembolsos);
			this.ribbonPageGroup24.Name = "ribbonPageGroup24";
			this.ribbonPageGroup24.Text = "IMPRESION";
			// 
			// ribbonPageGroup26
			// 
			this.ribbonPageGroup26.ItemLinks.Add(this.btnActualizar, true);
			this.ribbonPageGroup26.ItemLinks.Add(this.btnCambiarSucursal, true);
			this.ribbonPageGroup26.Name = "ribbonPageGroup26";
			this.ribbonPageGroup26.Text = "ACTUALIZAR";
			// 
			// rpContabilidad
			// 
			this.rpContabilidad.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup29});
			this.rpContabilidad.Name = "rpContabilidad";
			this.rpContabilidad.Text = "CONTABILIDAD";
			this.rpContabilidad.Visible = false;
			// 
			// ribbonPageGroup29
			// 
			this.ribbonPageGroup29.ItemLinks.Add(this.btnInicio, true);
			this.ribbonPageGroup29.ItemLinks.Add(this.btnActualizar);
			this.ribbonPageGroup29.ItemLinks.Add(this.btnCambiarSucursal);
			this.ribbonPageGroup29.ItemLinks.Add(this.btnNotas);
			this.ribbonPageGroup29.Name = "ribbonPageGroup29";
			this.ribbonPageGroup29.Text = "CONTABILIDAD";
			// 
			// btnTrasladar
			// 
			this.btnTrasladar.Name = "btnTrasladar";
			// 
			// documentManager1
			// 
			this.documentManager1.Images = this.imageCollection1;
			this.documentManager1.MdiParent = this;
			this.documentManager1.MenuManager = this.ribbonControl;
			this.documentManager1.View = this.tabbedView1;
			this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
			// 
			// tabbedView1
			// 
			this.tabbedView1.DocumentProperties.AllowDock = false;
			this.tabbedView1.DocumentProperties.AllowDockFill = false;
			this.tabbedView1.DocumentProperties.AllowFloat = false;
			this.tabbedView1.DocumentProperties.AllowFloatOnDoubleClick = false;
			this.tabbedView1.DocumentProperties.AllowTabReordering = false;
			this.tabbedView1.EnableFreeLayoutMode = DevExpress.Utils.DefaultBoolean.False;
			// 
			// toastNotificationsManager1
			// 
			this.toastNotificationsManager1.ApplicationId = "8006c2d9-aa4b-4b4e-8ff6-b72fcd17a349";
			this.toastNotificationsManager1.Notifications.AddRange(new DevExpress.XtraBars.ToastNotifications.IToastNotificationProperties[] {
			new DevExpress.XtraBars.ToastNotifications.ToastNotification("88513f5a-4ee2-4f6c-888c-cfb4d96c22d5", global::BrateDor.Galdavo.Properties.Resources.favicon_192x192, "Actualizacion Disponible", "Una nueva versión del sistema está disponible", "Por favor reinicie la aplicación para continuar", DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.ImageAndText01)});
			// 
			// repositoryItemRibbonSearchEdit1
			// 
			this.repositoryItemRibbonSearchEdit1.AllowFocused = false;
			this.repositoryItemRibbonSearchEdit1.AutoHeight = false;
			this.repositoryItemRibbonSearchEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			editorButtonImageOptions1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemRibbonSearchEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
			this.repositoryItemRibbonSearchEdit1.NullText = "SEARCH";
			// 
			// repositoryItemRibbonSearchEdit2
			// 
			this.repositoryItemRibbonSearchEdit2.AllowFocused = false;
			this.repositoryItemRibbonSearchEdit2.AutoHeight = false;
			this.repositoryItemRibbonSearchEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			editorButtonImageOptions3.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.repositoryItemRibbonSearchEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repositoryItemRibbonSearchEdit2.Name = "repositoryItemRibbonSearchEdit2";
			this.repositoryItemRibbonSearchEdit2.NullText = "SEARCH";
			// 
			// workspaceManager1
			// 
			this.workspaceManager1.TargetControl = this;
			this.workspaceManager1.TransitionType = pushTransition1;
			// 
			// MenuPrincipal
			// 
			this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1418, 724);
			this.Controls.Add(this.ribbonControl);
			this.IconOptions.Image = global::BrateDor.Galdavo.Properties.Resources.favicon_32x32;
			this.IsMdiContainer = true;
			this.Name = "MenuPrincipal";
			this.Opacity = 1D;
			this.Ribbon = this.ribbonControl;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GALDAVO";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MenuPrincipal_FormClosing);
			this.Load += new System.EventHandler(this.MenuPrincipal_Load);
			this.Shown += new System.EventHandler(this.MenuPrincipal_Shown);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
