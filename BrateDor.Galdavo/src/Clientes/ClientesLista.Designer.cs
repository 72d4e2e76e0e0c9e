namespace BrateDor.Galdavo.Clientes
{
    partial class ClientesLista
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _clientesLoadingOverlay = new BrateDor.Galdavo.API.Loaders.ClientesLoadingOverlay();
            components = new System.ComponentModel.Container();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
            colSexo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            colMunicipio = new DevExpress.XtraGrid.Columns.GridColumn();
            colEdad = new DevExpress.XtraGrid.Columns.GridColumn();
            colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            colDiasMora = new DevExpress.XtraGrid.Columns.GridColumn();
            radialMenu = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
            btnNuevo = new DevExpress.XtraBars.BarButtonItem();
            btnModifcar = new DevExpress.XtraBars.BarButtonItem();
            btnEliminar = new DevExpress.XtraBars.BarButtonItem();
            btnInformacion = new DevExpress.XtraBars.BarButtonItem();
            btnNuevoNegocio = new DevExpress.XtraBars.BarButtonItem();
            btnGenerarPic = new DevExpress.XtraBars.BarButtonItem();
            btnNuevaReferencia = new DevExpress.XtraBars.BarButtonItem();
            btnNuevaGarantia = new DevExpress.XtraBars.BarCheckItem();
            btnRegistrarEvEconomica = new DevExpress.XtraBars.BarButtonItem();
            btnClienteDoc = new DevExpress.XtraBars.BarSubItem();
            btnCartaNoAdeudo = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            btnDocumentoCliente = new DevExpress.XtraBars.BarButtonItem();
            btnAvisoDeCobro = new DevExpress.XtraBars.BarButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            roundedSkinPanel1 = new DevExpress.XtraEditors.RoundedSkinPanel();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).BeginInit();
            roundedSkinPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(13, 13);
            gridControl.MainView = gridView;
            gridControl.MinimumSize = new System.Drawing.Size(32, 32);
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(999, 412);
            gridControl.TabIndex = 0;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colCedula, colSexo, colDepartamento, colMunicipio, colEdad, colCelular, colTelefono, colEstado, colDiasMora });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindNullPrompt = "Buscar";
            gridView.OptionsFind.ShowCloseButton = false;
            gridView.OptionsFind.ShowFindButton = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gridView_RowCellClick);
            // 
            // colId
            // 
            colId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colId.AppearanceCell.Options.UseFont = true;
            colId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colId.AppearanceHeader.Options.UseFont = true;
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 100;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 100;
            // 
            // colNombre
            // 
            colNombre.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colNombre.AppearanceCell.Options.UseFont = true;
            colNombre.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colNombre.AppearanceHeader.Options.UseFont = true;
            colNombre.Caption = "CLIENTE";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.MinWidth = 180;
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 197;
            // 
            // colCedula
            // 
            colCedula.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colCedula.AppearanceCell.Options.UseFont = true;
            colCedula.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colCedula.AppearanceHeader.Options.UseFont = true;
            colCedula.Caption = "CÉDULA";
            colCedula.FieldName = "Cedula";
            colCedula.Name = "colCedula";
            colCedula.MinWidth = 120;
            colCedula.Visible = true;
            colCedula.VisibleIndex = 6;
            colCedula.Width = 156;
            // 
            // colSexo
            // 
            colSexo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colSexo.AppearanceCell.Options.UseFont = true;
            colSexo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colSexo.AppearanceHeader.Options.UseFont = true;
            colSexo.Caption = "GÉNERO";
            colSexo.FieldName = "Sexo";
            colSexo.Name = "colSexo";
            colSexo.MinWidth = 100;
            colSexo.Visible = true;
            colSexo.VisibleIndex = 2;
            colSexo.Width = 100;
            // 
            // colDepartamento
            // 
            colDepartamento.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colDepartamento.AppearanceCell.Options.UseFont = true;
            colDepartamento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colDepartamento.AppearanceHeader.Options.UseFont = true;
            colDepartamento.Caption = "DEPARTAMENTO";
            colDepartamento.FieldName = "Departamento";
            colDepartamento.Name = "colDepartamento";
            colDepartamento.MinWidth = 100;
            colDepartamento.Visible = true;
            colDepartamento.VisibleIndex = 3;
            colDepartamento.Width = 100;
            // 
            // colMunicipio
            // 
            colMunicipio.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colMunicipio.AppearanceCell.Options.UseFont = true;
            colMunicipio.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colMunicipio.AppearanceHeader.Options.UseFont = true;
            colMunicipio.Caption = "MUNICIPIO";
            colMunicipio.FieldName = "Ciudad";
            colMunicipio.Name = "colMunicipio";
            colMunicipio.MinWidth = 100;
            colMunicipio.Visible = true;
            colMunicipio.VisibleIndex = 4;
            colMunicipio.Width = 100;
            // 
            // colEdad
            // 
            colEdad.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colEdad.AppearanceCell.Options.UseFont = true;
            colEdad.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colEdad.AppearanceHeader.Options.UseFont = true;
            colEdad.Caption = "EDAD";
            colEdad.FieldName = "Edad";
            colEdad.Name = "colEdad";
            colEdad.MinWidth = 100;
            colEdad.Visible = true;
            colEdad.VisibleIndex = 5;
            colEdad.Width = 100;
            // 
            // colCelular
            // 
            colCelular.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colCelular.AppearanceCell.Options.UseFont = true;
            colCelular.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colCelular.AppearanceHeader.Options.UseFont = true;
            colCelular.Caption = "CELULAR";
            colCelular.FieldName = "Celular";
            colCelular.Name = "colCelular";
            colCelular.MinWidth = 100;
            colCelular.Visible = true;
            colCelular.VisibleIndex = 7;
            colCelular.Width = 113;
            // 
            // colTelefono
            // 
            colTelefono.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colTelefono.AppearanceCell.Options.UseFont = true;
            colTelefono.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colTelefono.AppearanceHeader.Options.UseFont = true;
            colTelefono.Caption = "TELÉFONO";
            colTelefono.FieldName = "Telefono";
            colTelefono.Name = "colTelefono";
            colTelefono.MinWidth = 100;
            colTelefono.Visible = true;
            colTelefono.VisibleIndex = 8;
            colTelefono.Width = 100;
            // 
            // colEstado
            // 
            colEstado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colEstado.AppearanceCell.Options.UseFont = true;
            colEstado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colEstado.AppearanceHeader.Options.UseFont = true;
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Estado";
            colEstado.Name = "colEstado";
            colEstado.MinWidth = 120;
            colEstado.Visible = true;
            colEstado.VisibleIndex = 9;
            colEstado.Width = 120;
            // 
            // colDiasMora
            // 
            colDiasMora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colDiasMora.AppearanceCell.Options.UseFont = true;
            colDiasMora.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colDiasMora.AppearanceHeader.Options.UseFont = true;
            colDiasMora.Caption = "DÍAS EN MORA";
            colDiasMora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDiasMora.FieldName = "DiasEnMora";
            colDiasMora.Name = "colDiasMora";
            colDiasMora.MinWidth = 100;
            colDiasMora.Visible = true;
            colDiasMora.VisibleIndex = 10;
            colDiasMora.Width = 100;
            // 
            // radialMenu
            // 
            radialMenu.AutoExpand = true;
            radialMenu.ButtonRadius = 20;
            radialMenu.Glyph = Properties.Resources.favicon_32x32;
            radialMenu.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
            radialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnNuevo),
                new DevExpress.XtraBars.LinkPersistInfo(btnModifcar),
                new DevExpress.XtraBars.LinkPersistInfo(btnEliminar),
                new DevExpress.XtraBars.LinkPersistInfo(btnInformacion),
                new DevExpress.XtraBars.LinkPersistInfo(btnNuevoNegocio),
                new DevExpress.XtraBars.LinkPersistInfo(btnGenerarPic),
                new DevExpress.XtraBars.LinkPersistInfo(btnNuevaReferencia),
                new DevExpress.XtraBars.LinkPersistInfo(btnNuevaGarantia),
                new DevExpress.XtraBars.LinkPersistInfo(btnRegistrarEvEconomica),
                new DevExpress.XtraBars.LinkPersistInfo(btnClienteDoc) });
            radialMenu.Manager = barManager;
            radialMenu.Name = "radialMenu";
            // 
            // btnNuevo
            // 
            btnNuevo.Caption = "NUEVO";
            btnNuevo.Id = 0;
            btnNuevo.ImageOptions.Image = Properties.Resources.Agregar_cliente;
            btnNuevo.ImageOptions.LargeImageIndex = 3;
            btnNuevo.Name = "btnNuevo";
            btnNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNuevo_ItemClick);
            // 
            // btnModifcar
            // 
            btnModifcar.Caption = "MODIFICAR";
            btnModifcar.Id = 1;
            btnModifcar.ImageOptions.Image = Properties.Resources.Modificar_cliente;
            btnModifcar.ImageOptions.LargeImageIndex = 5;
            btnModifcar.Name = "btnModifcar";
            btnModifcar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnModifcar_ItemClick);
            // 
            // btnEliminar
            // 
            btnEliminar.Caption = "ELIMINAR";
            btnEliminar.Id = 2;
            btnEliminar.ImageOptions.Image = Properties.Resources.Eliminar_cliente;
            btnEliminar.ImageOptions.LargeImageIndex = 4;
            btnEliminar.Name = "btnEliminar";
            btnEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEliminar_ItemClick);
            // 
            // btnInformacion
            // 
            btnInformacion.Caption = "ESTADO DE CUENTAS";
            btnInformacion.Id = 3;
            btnInformacion.ImageOptions.Image = Properties.Resources.Estado_de_Cuentas;
            btnInformacion.ImageOptions.LargeImageIndex = 7;
            btnInformacion.Name = "btnInformacion";
            // 
            // btnNuevoNegocio
            // 
            btnNuevoNegocio.Caption = "NUEVO NEGOCIO";
            btnNuevoNegocio.Id = 4;
            btnNuevoNegocio.ImageOptions.Image = Properties.Resources.agregar_empleado;
            btnNuevoNegocio.ImageOptions.LargeImageIndex = 0;
            btnNuevoNegocio.Name = "btnNuevoNegocio";
            btnNuevoNegocio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNuevoNegocio_ItemClick);
            // 
            // btnGenerarPic
            // 
            btnGenerarPic.Caption = "GENERAR PIC";
            btnGenerarPic.Id = 5;
            btnGenerarPic.ImageOptions.Image = Properties.Resources.Pic;
            btnGenerarPic.Name = "btnGenerarPic";
            btnGenerarPic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnGenerarPic_ItemClick);
            // 
            // btnNuevaReferencia
            // 
            btnNuevaReferencia.Caption = "NUEVA REFERENCIA";
            btnNuevaReferencia.Id = 6;
            btnNuevaReferencia.ImageOptions.Image = Properties.Resources.nueva_referencia;
            btnNuevaReferencia.Name = "btnNuevaReferencia";
            btnNuevaReferencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNuevaReferencia_ItemClick);
            // 
            // btnNuevaGarantia
            // 
            btnNuevaGarantia.Caption = "Nueva garantia";
            btnNuevaGarantia.Id = 7;
            btnNuevaGarantia.ImageOptions.Image = Properties.Resources.nuevas_garantias;
            btnNuevaGarantia.Name = "btnNuevaGarantia";
            btnNuevaGarantia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnNuevaGarantia_ItemClick);
            // 
            // btnRegistrarEvEconomica
            // 
            btnRegistrarEvEconomica.Caption = "REGISTRAR EVALUACIÓN ECONÓMICA";
            btnRegistrarEvEconomica.Id = 8;
            btnRegistrarEvEconomica.ImageOptions.SvgImage = Properties.Resources.bo_document;
            btnRegistrarEvEconomica.ImageOptions.SvgImageSize = new System.Drawing.Size(36, 36);
            btnRegistrarEvEconomica.Name = "btnRegistrarEvEconomica";
            btnRegistrarEvEconomica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRegistrarEvEconomica_ItemClick);
            // 
            // btnClienteDoc
            // 
            btnClienteDoc.Caption = "Documentos";
            btnClienteDoc.Id = 12;
            btnClienteDoc.ImageOptions.SvgImage = Properties.Resources.singlepageview;
            btnClienteDoc.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            btnClienteDoc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnCartaNoAdeudo) });
            btnClienteDoc.Name = "btnClienteDoc";
            // 
            // btnCartaNoAdeudo
            // 
            btnCartaNoAdeudo.Caption = "CARTA DE NO ADEUDO";
            btnCartaNoAdeudo.Id = 13;
            btnCartaNoAdeudo.ImageOptions.SvgImage = Properties.Resources.trackingchanges_accept;
            btnCartaNoAdeudo.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            btnCartaNoAdeudo.Name = "btnCartaNoAdeudo";
            btnCartaNoAdeudo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCartaNoAdeudo_Click);
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnNuevo, btnModifcar, btnEliminar, btnInformacion, btnNuevoNegocio, btnGenerarPic, btnNuevaReferencia, btnNuevaGarantia, btnRegistrarEvEconomica, skinDropDownButtonItem1, skinPaletteDropDownButtonItem1, btnDocumentoCliente, btnClienteDoc, btnCartaNoAdeudo, btnAvisoDeCobro });
            barManager.MaxItemId = 15;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1025, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 438);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1025, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 438);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1025, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 438);
            // 
            // skinDropDownButtonItem1
            // 
            skinDropDownButtonItem1.Id = 9;
            skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // skinPaletteDropDownButtonItem1
            // 
            skinPaletteDropDownButtonItem1.ActAsDropDown = true;
            skinPaletteDropDownButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            skinPaletteDropDownButtonItem1.Id = 10;
            skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // btnDocumentoCliente
            // 
            btnDocumentoCliente.Caption = "DOCUMENTOS";
            btnDocumentoCliente.Id = 11;
            btnDocumentoCliente.ImageOptions.SvgImage = Properties.Resources.new2;
            btnDocumentoCliente.ImageOptions.SvgImageSize = new System.Drawing.Size(36, 36);
            btnDocumentoCliente.Name = "btnDocumentoCliente";
            // 
            // btnAvisoDeCobro
            // 
            btnAvisoDeCobro.Caption = "AVISO DE COBRO";
            btnAvisoDeCobro.Id = 14;
            btnAvisoDeCobro.ImageOptions.SvgImage = Properties.Resources.trackingchanges_reject;
            btnAvisoDeCobro.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            btnAvisoDeCobro.Name = "btnAvisoDeCobro";
            // 
            // popupMenu1
            // 
            popupMenu1.Manager = barManager;
            popupMenu1.Name = "popupMenu1";
            // 
            // roundedSkinPanel1
            // 
            roundedSkinPanel1.Controls.Add(gridControl);
            roundedSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            roundedSkinPanel1.Location = new System.Drawing.Point(0, 0);
            roundedSkinPanel1.Name = "roundedSkinPanel1";
            roundedSkinPanel1.Size = new System.Drawing.Size(1025, 438);
            roundedSkinPanel1.TabIndex = 5;
            roundedSkinPanel1.Text = "roundedSkinPanel1";
            // 
            // _clientesLoadingOverlay
            // 
            _clientesLoadingOverlay.Name = "_clientesLoadingOverlay";
            _clientesLoadingOverlay.Dock = System.Windows.Forms.DockStyle.Fill;
            _clientesLoadingOverlay.Visible = false;
            _clientesLoadingOverlay.TabStop = false;
            Controls.Add(_clientesLoadingOverlay);
            // 
            // ClientesLista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1025, 438);
            Controls.Add(roundedSkinPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ClientesLista";
            Text = "CLIENTES";
            Shown += new System.EventHandler(ClientesLista_Shown);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).EndInit();
            roundedSkinPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private BrateDor.Galdavo.API.Loaders.ClientesLoadingOverlay _clientesLoadingOverlay;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnNuevo;
        private DevExpress.XtraBars.BarButtonItem btnModifcar;
        private DevExpress.XtraBars.BarButtonItem btnEliminar;
        private DevExpress.XtraBars.BarButtonItem btnInformacion;
        private DevExpress.XtraBars.BarButtonItem btnNuevoNegocio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCedula;
        private DevExpress.XtraGrid.Columns.GridColumn colSexo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colMunicipio;
        private DevExpress.XtraGrid.Columns.GridColumn colEdad;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasMora;
        private DevExpress.XtraBars.BarButtonItem btnGenerarPic;
        private DevExpress.XtraBars.BarButtonItem btnNuevaReferencia;
        private DevExpress.XtraBars.BarCheckItem btnNuevaGarantia;
        private DevExpress.XtraBars.BarButtonItem btnRegistrarEvEconomica;
        private DevExpress.XtraBars.BarButtonItem btnDocumentoCliente;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem btnClienteDoc;
        private DevExpress.XtraBars.BarButtonItem btnCartaNoAdeudo;
        private DevExpress.XtraBars.BarButtonItem btnAvisoDeCobro;
        private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel1;
    }
}
