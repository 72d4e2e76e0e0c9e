namespace BrateDor.Galdavo.Clientes.Garantias
{
    partial class ClienteGarantias
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lblTitulo = new DevExpress.XtraEditors.LabelControl();
            lblAyuda = new DevExpress.XtraEditors.LabelControl();
            txtCodigoCliente = new DevExpress.XtraEditors.ButtonEdit();
            txtNombreCliente = new DevExpress.XtraEditors.ButtonEdit();
            splitContenido = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            lblEdicion = new DevExpress.XtraEditors.LabelControl();
            txtNombre = new DevExpress.XtraEditors.ButtonEdit();
            sleGarantiaTipoId = new DevExpress.XtraEditors.SearchLookUpEdit();
            txtColor = new DevExpress.XtraEditors.ComboBoxEdit();
            txtSerie = new DevExpress.XtraEditors.ButtonEdit();
            txtAnnoArticulo = new DevExpress.XtraEditors.ButtonEdit();
            txtValor = new DevExpress.XtraEditors.ComboBoxEdit();
            meObservacion = new DevExpress.XtraEditors.MemoEdit();
            cbAsignar = new DevExpress.XtraEditors.CheckEdit();
            btnRegistrar = new DevExpress.XtraEditors.SimpleButton();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            btnEditar = new DevExpress.XtraEditors.SimpleButton();
            btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            btnActualizar = new DevExpress.XtraEditors.SimpleButton();
            buscarGarantias = new DevExpress.XtraEditors.SearchControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            lblEstado = new DevExpress.XtraEditors.LabelControl();
            btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            colAnno = new DevExpress.XtraGrid.Columns.GridColumn();
            colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            errores = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemTitulo = new DevExpress.XtraLayout.LayoutControlItem();
            itemAyuda = new DevExpress.XtraLayout.LayoutControlItem();
            itemCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            itemCliente = new DevExpress.XtraLayout.LayoutControlItem();
            itemContenido = new DevExpress.XtraLayout.LayoutControlItem();
            itemEstado = new DevExpress.XtraLayout.LayoutControlItem();
            itemCerrar = new DevExpress.XtraLayout.LayoutControlItem();
            itemEdicion = new DevExpress.XtraLayout.LayoutControlItem();
            itemNombre = new DevExpress.XtraLayout.LayoutControlItem();
            itemTipo = new DevExpress.XtraLayout.LayoutControlItem();
            itemSerie = new DevExpress.XtraLayout.LayoutControlItem();
            itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            itemAnno = new DevExpress.XtraLayout.LayoutControlItem();
            itemValor = new DevExpress.XtraLayout.LayoutControlItem();
            itemNotas = new DevExpress.XtraLayout.LayoutControlItem();
            itemAsignar = new DevExpress.XtraLayout.LayoutControlItem();
            itemCancelar = new DevExpress.XtraLayout.LayoutControlItem();
            itemRegistrar = new DevExpress.XtraLayout.LayoutControlItem();
            itemEditar = new DevExpress.XtraLayout.LayoutControlItem();
            itemEliminar = new DevExpress.XtraLayout.LayoutControlItem();
            itemActualizar = new DevExpress.XtraLayout.LayoutControlItem();
            espacioAcciones = new DevExpress.XtraLayout.EmptySpaceItem();
            itemBuscar = new DevExpress.XtraLayout.LayoutControlItem();
            itemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNombreCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContenido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleGarantiaTipoId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSerie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAnnoArticulo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meObservacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAsignar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buscarGarantias.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemTitulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAyuda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCodigo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemContenido).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEstado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCerrar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEdicion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemNombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemTipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemSerie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemColor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAnno).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemValor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAsignar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCancelar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemRegistrar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEditar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEliminar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemActualizar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)espacioAcciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemBuscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemGrid).BeginInit();
            SuspendLayout();

            layoutControl1.Name = "layoutControl1";
            lblTitulo.Name = "lblTitulo";
            lblAyuda.Name = "lblAyuda";
            lblAyuda.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblAyuda.Appearance.Options.UseFont = true;
            txtCodigoCliente.Name = "txtCodigoCliente";
            txtCodigoCliente.Properties.AutoHeight = false;
            txtCodigoCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtCodigoCliente.Properties.Appearance.Options.UseFont = true;
            txtNombreCliente.Name = "txtNombreCliente";
            txtNombreCliente.Properties.AutoHeight = false;
            txtNombreCliente.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtNombreCliente.Properties.Appearance.Options.UseFont = true;
            splitContenido.Name = "splitContenido";
            layoutControl3.Name = "layoutControl3";
            lblEdicion.Name = "lblEdicion";
            txtNombre.Name = "txtNombre";
            txtNombre.Properties.AutoHeight = false;
            txtNombre.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtNombre.Properties.Appearance.Options.UseFont = true;
            sleGarantiaTipoId.Name = "sleGarantiaTipoId";
            sleGarantiaTipoId.Properties.AutoHeight = false;
            sleGarantiaTipoId.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            sleGarantiaTipoId.Properties.Appearance.Options.UseFont = true;
            txtColor.Name = "txtColor";
            txtColor.Properties.AutoHeight = false;
            txtColor.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtColor.Properties.Appearance.Options.UseFont = true;
            txtSerie.Name = "txtSerie";
            txtSerie.Properties.AutoHeight = false;
            txtSerie.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtSerie.Properties.Appearance.Options.UseFont = true;
            txtAnnoArticulo.Name = "txtAnnoArticulo";
            txtAnnoArticulo.Properties.AutoHeight = false;
            txtAnnoArticulo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtAnnoArticulo.Properties.Appearance.Options.UseFont = true;
            txtValor.Name = "txtValor";
            txtValor.Properties.AutoHeight = false;
            txtValor.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            txtValor.Properties.Appearance.Options.UseFont = true;
            meObservacion.Name = "meObservacion";
            meObservacion.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            meObservacion.Properties.Appearance.Options.UseFont = true;
            cbAsignar.Name = "cbAsignar";
            cbAsignar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            cbAsignar.Properties.Appearance.Options.UseFont = true;
            btnRegistrar.Name = "btnRegistrar";
            btnRegistrar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnRegistrar.Appearance.Options.UseFont = true;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnCancelar.Appearance.Options.UseFont = true;
            layoutControl4.Name = "layoutControl4";
            btnEditar.Name = "btnEditar";
            btnEditar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnEditar.Appearance.Options.UseFont = true;
            btnEliminar.Name = "btnEliminar";
            btnEliminar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnEliminar.Appearance.Options.UseFont = true;
            btnActualizar.Name = "btnActualizar";
            btnActualizar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnActualizar.Appearance.Options.UseFont = true;
            buscarGarantias.Name = "buscarGarantias";
            buscarGarantias.Properties.AutoHeight = false;
            buscarGarantias.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            buscarGarantias.Properties.Appearance.Options.UseFont = true;
            gridControl.Name = "gridControl";
            lblEstado.Name = "lblEstado";
            lblEstado.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblEstado.Appearance.Options.UseFont = true;
            btnCerrar.Name = "btnCerrar";
            btnCerrar.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnCerrar.Appearance.Options.UseFont = true;
            gridView.Name = "gridView";
            gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            colNombre.Name = "colNombre";
            colSerie.Name = "colSerie";
            colColor.Name = "colColor";
            colAnno.Name = "colAnno";
            colValor.Name = "colValor";
            colTypeNombre.Name = "colTypeNombre";
            errores.ContainerControl = this;
            Root.Name = "Root";
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            Root.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            itemTitulo.Name = "itemTitulo";
            itemAyuda.Name = "itemAyuda";
            itemCodigo.Name = "itemCodigo";
            itemCliente.Name = "itemCliente";
            itemContenido.Name = "itemContenido";
            itemEstado.Name = "itemEstado";
            itemCerrar.Name = "itemCerrar";
            itemEdicion.Name = "itemEdicion";
            itemNombre.Name = "itemNombre";
            itemTipo.Name = "itemTipo";
            itemSerie.Name = "itemSerie";
            itemColor.Name = "itemColor";
            itemAnno.Name = "itemAnno";
            itemValor.Name = "itemValor";
            itemNotas.Name = "itemNotas";
            itemAsignar.Name = "itemAsignar";
            itemCancelar.Name = "itemCancelar";
            itemRegistrar.Name = "itemRegistrar";
            itemEditar.Name = "itemEditar";
            itemEliminar.Name = "itemEliminar";
            itemActualizar.Name = "itemActualizar";
            espacioAcciones.Name = "espacioAcciones";
            itemBuscar.Name = "itemBuscar";
            itemGrid.Name = "itemGrid";

            // layoutControl1
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1180, 720);
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.TextVisible = false;
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
            Root.Size = new System.Drawing.Size(1180, 720);
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTitulo, itemAyuda, itemCodigo, itemCliente, itemContenido, itemEstado, itemCerrar });
            layoutControl1.Controls.Add(lblTitulo);
            layoutControl1.Controls.Add(lblAyuda);
            layoutControl1.Controls.Add(txtCodigoCliente);
            layoutControl1.Controls.Add(txtNombreCliente);
            layoutControl1.Controls.Add(splitContenido);
            layoutControl1.Controls.Add(lblEstado);
            layoutControl1.Controls.Add(btnCerrar);

            // layoutControl3
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(352, 520);
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.TextVisible = false;
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup2.Size = new System.Drawing.Size(352, 520);
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemEdicion, itemNombre, itemTipo, itemSerie, itemColor, itemAnno, itemValor, itemNotas, itemAsignar, itemCancelar, itemRegistrar });
            layoutControl3.Controls.Add(lblEdicion);
            layoutControl3.Controls.Add(txtNombre);
            layoutControl3.Controls.Add(sleGarantiaTipoId);
            layoutControl3.Controls.Add(txtSerie);
            layoutControl3.Controls.Add(txtColor);
            layoutControl3.Controls.Add(txtAnnoArticulo);
            layoutControl3.Controls.Add(txtValor);
            layoutControl3.Controls.Add(meObservacion);
            layoutControl3.Controls.Add(cbAsignar);
            layoutControl3.Controls.Add(btnCancelar);
            layoutControl3.Controls.Add(btnRegistrar);

            // layoutControl4
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(776, 520);
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.TextVisible = false;
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup3.Size = new System.Drawing.Size(776, 520);
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemEditar, itemEliminar, itemActualizar, espacioAcciones, itemBuscar, itemGrid });
            layoutControl4.Controls.Add(btnEditar);
            layoutControl4.Controls.Add(btnEliminar);
            layoutControl4.Controls.Add(btnActualizar);
            layoutControl4.Controls.Add(buscarGarantias);
            layoutControl4.Controls.Add(gridControl);

            // splitContenido
            splitContenido.Panel1.Controls.Add(layoutControl3);
            splitContenido.Panel2.Controls.Add(layoutControl4);
            splitContenido.Panel1.MinSize = 330;
            splitContenido.Panel2.MinSize = 460;
            splitContenido.SplitterPosition = 352;
            splitContenido.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;

            // labels
            lblTitulo.Text = "GARANTÍAS DEL CLIENTE";
            lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            lblTitulo.Appearance.Options.UseFont = true;
            lblAyuda.Text = "REGISTRE Y ACTUALICE LOS BIENES QUE RESPALDAN AL CLIENTE.";
            lblEdicion.Text = "NUEVA GARANTÍA";
            lblEdicion.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            lblEdicion.Appearance.Options.UseFont = true;
            lblEstado.Text = "CARGANDO GARANTÍAS...";
            lblEstado.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblAyuda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblEdicion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblEstado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;

            // tab order
            txtNombre.TabIndex = 0;
            sleGarantiaTipoId.TabIndex = 1;
            txtSerie.TabIndex = 2;
            txtColor.TabIndex = 3;
            txtAnnoArticulo.TabIndex = 4;
            txtValor.TabIndex = 5;
            meObservacion.TabIndex = 6;
            cbAsignar.TabIndex = 7;
            btnCancelar.TabIndex = 8;
            btnRegistrar.TabIndex = 9;
            btnEditar.TabIndex = 0;
            btnEliminar.TabIndex = 1;
            btnActualizar.TabIndex = 2;
            buscarGarantias.TabIndex = 3;
            gridControl.TabIndex = 4;

            // editores
            txtCodigoCliente.Properties.ReadOnly = true;
            txtCodigoCliente.TabStop = false;
            txtCodigoCliente.Properties.Buttons.Clear();
            txtNombreCliente.Properties.ReadOnly = true;
            txtNombreCliente.TabStop = false;
            txtNombreCliente.Properties.Buttons.Clear();
            txtNombre.Properties.MaxLength = 128;
            txtNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSerie.Properties.MaxLength = 64;
            txtSerie.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtColor.Properties.MaxLength = 64;
            txtColor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            meObservacion.Properties.MaxLength = 256;
            meObservacion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNombre.Properties.Buttons.Clear();
            txtSerie.Properties.Buttons.Clear();
            txtAnnoArticulo.Properties.Buttons.Clear();
            txtValor.Properties.Buttons.Clear();
            txtNombre.EditValueChanged += Captura_EditValueChanged;
            sleGarantiaTipoId.EditValueChanged += Captura_EditValueChanged;
            txtSerie.EditValueChanged += Captura_EditValueChanged;
            txtColor.EditValueChanged += Captura_EditValueChanged;
            txtAnnoArticulo.EditValueChanged += Captura_EditValueChanged;
            txtValor.EditValueChanged += Captura_EditValueChanged;
            meObservacion.EditValueChanged += Captura_EditValueChanged;
            cbAsignar.EditValueChanged += Captura_EditValueChanged;
            txtColor.Properties.Items.AddRange(new object[] { "AZUL", "AZUL OSCURO", "AMARILLO", "BLANCO", "CELESTE", "CORAL", "CREMA", "DORADO", "FRESA", "GRIS", "LILA", "MARRÓN", "MORADO", "NARANJA", "NEGRO", "PLATEADO", "ROJO", "ROSADO", "TURQUESA", "VERDE", "VIOLETA" });

            // sleGarantiaTipoId
            sleGarantiaTipoId.Properties.DisplayMember = "Value";
            sleGarantiaTipoId.Properties.ValueMember = "Id";
            sleGarantiaTipoId.Properties.NullText = "SELECCIONE UN TIPO";
            sleGarantiaTipoId.Properties.PopupView = searchLookUpEdit1View;
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTypeNombre });
            colTypeNombre.Caption = "TIPO DE GARANTÍA";
            colTypeNombre.FieldName = "Value";
            colTypeNombre.Visible = true;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.RowHeight = 32;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;

            // cbAsignar
            cbAsignar.Checked = true;
            cbAsignar.Properties.Caption = "ASIGNAR AL CRÉDITO EN ESTADO RECIBIDA";
            cbAsignar.Properties.AutoHeight = false;
            cbAsignar.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            // botones
            btnRegistrar.Text = "REGISTRAR";
            btnRegistrar.Click += btnRegistrar_Click;
            btnRegistrar.ImageOptions.SvgImage = BrateDor.Galdavo.Properties.Resources.save;
            btnRegistrar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            btnCancelar.Text = "LIMPIAR";
            btnCancelar.Click += btnCancelar_Click;
            btnEditar.Text = "MODIFICAR";
            btnEditar.Click += btnEditar_Click;
            btnEditar.ImageOptions.SvgImage = BrateDor.Galdavo.Properties.Resources.actions_edit;
            btnEditar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            btnEliminar.Text = "ELIMINAR";
            btnEliminar.Click += btnEliminar_Click;
            btnEliminar.ImageOptions.SvgImage = BrateDor.Galdavo.Properties.Resources.actions_trash1;
            btnEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            btnActualizar.Text = "ACTUALIZAR";
            btnActualizar.Click += btnActualizar_Click;
            btnActualizar.ImageOptions.SvgImage = BrateDor.Galdavo.Properties.Resources.refreshallpivottable;
            btnActualizar.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            btnCerrar.Text = "CERRAR";
            btnCerrar.Click += btnCerrar_Click;
            btnRegistrar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnRegistrar.Appearance.Options.UseBackColor = true;
            btnEditar.Enabled = false;
            btnEliminar.Enabled = false;

            // buscarGarantias
            buscarGarantias.Client = gridControl;
            buscarGarantias.Properties.NullValuePrompt = "BUSCAR GARANTÍA, SERIE O COLOR...";
            buscarGarantias.Properties.ShowClearButton = true;
            buscarGarantias.Properties.ShowSearchButton = true;

            // gridControl
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

            // gridView
            gridView.GridControl = gridControl;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNombre, colSerie, colColor, colAnno, colValor });
            colNombre.Caption = "GARANTÍA";
            colNombre.FieldName = "Nombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 0;
            colNombre.Width = 260;
            colNombre.MinWidth = 160;
            colSerie.Caption = "SERIE";
            colSerie.FieldName = "Serie";
            colSerie.Visible = true;
            colSerie.VisibleIndex = 1;
            colSerie.Width = 140;
            colSerie.MinWidth = 90;
            colColor.Caption = "COLOR";
            colColor.FieldName = "Color";
            colColor.Visible = true;
            colColor.VisibleIndex = 2;
            colColor.Width = 100;
            colColor.MinWidth = 70;
            colAnno.Caption = "AÑO";
            colAnno.FieldName = "Anno";
            colAnno.Visible = true;
            colAnno.VisibleIndex = 3;
            colAnno.Width = 70;
            colAnno.MinWidth = 60;
            colValor.Caption = "VALOR C$";
            colValor.FieldName = "Valor";
            colValor.Visible = true;
            colValor.VisibleIndex = 4;
            colValor.Width = 130;
            colValor.MinWidth = 100;
            colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colValor.DisplayFormat.FormatString = "n4";
            colValor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsFind.FindFilterColumns = "Nombre;Serie;Color";
            gridView.RowHeight = 36;
            gridView.ColumnPanelRowHeight = 36;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.ColumnFilterChanged += gridView_ColumnFilterChanged;
            gridView.DoubleClick += gridView_DoubleClick;

            // itemTitulo
            itemTitulo.Control = lblTitulo;
            lblTitulo.StyleController = layoutControl1;
            itemTitulo.Location = new System.Drawing.Point(0, 0);
            itemTitulo.Size = new System.Drawing.Size(1148, 36);
            itemTitulo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTitulo.TextVisible = false;
            itemTitulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemTitulo.MinSize = new System.Drawing.Size(0, 36);
            itemTitulo.MaxSize = new System.Drawing.Size(0, 36);

            // itemAyuda
            itemAyuda.Control = lblAyuda;
            lblAyuda.StyleController = layoutControl1;
            itemAyuda.Location = new System.Drawing.Point(0, 36);
            itemAyuda.Size = new System.Drawing.Size(1148, 30);
            itemAyuda.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAyuda.TextVisible = false;
            itemAyuda.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemAyuda.MinSize = new System.Drawing.Size(0, 30);
            itemAyuda.MaxSize = new System.Drawing.Size(0, 30);

            // itemCodigo
            itemCodigo.Control = txtCodigoCliente;
            txtCodigoCliente.StyleController = layoutControl1;
            itemCodigo.Location = new System.Drawing.Point(0, 66);
            itemCodigo.Size = new System.Drawing.Size(224, 60);
            itemCodigo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCodigo.Text = "CÓDIGO DEL CLIENTE";
            itemCodigo.TextLocation = DevExpress.Utils.Locations.Top;
            itemCodigo.TextToControlDistance = 8;
            itemCodigo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemCodigo.MinSize = new System.Drawing.Size(180, 60);
            itemCodigo.MaxSize = new System.Drawing.Size(0, 60);

            // itemCliente
            itemCliente.Control = txtNombreCliente;
            txtNombreCliente.StyleController = layoutControl1;
            itemCliente.Location = new System.Drawing.Point(224, 66);
            itemCliente.Size = new System.Drawing.Size(924, 60);
            itemCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCliente.Text = "CLIENTE";
            itemCliente.TextLocation = DevExpress.Utils.Locations.Top;
            itemCliente.TextToControlDistance = 8;
            itemCliente.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemCliente.MinSize = new System.Drawing.Size(220, 60);
            itemCliente.MaxSize = new System.Drawing.Size(0, 60);

            // itemContenido
            itemContenido.Control = splitContenido;
            splitContenido.TabStop = true;
            itemContenido.Location = new System.Drawing.Point(0, 126);
            itemContenido.Size = new System.Drawing.Size(1148, 514);
            itemContenido.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemContenido.TextVisible = false;
            itemContenido.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemContenido.MinSize = new System.Drawing.Size(720, 300);
            itemContenido.MaxSize = new System.Drawing.Size(0, 0);

            // itemEstado
            itemEstado.Control = lblEstado;
            lblEstado.StyleController = layoutControl1;
            itemEstado.Location = new System.Drawing.Point(0, 640);
            itemEstado.Size = new System.Drawing.Size(980, 48);
            itemEstado.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEstado.TextVisible = false;
            itemEstado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemEstado.MinSize = new System.Drawing.Size(280, 48);
            itemEstado.MaxSize = new System.Drawing.Size(0, 48);

            // itemCerrar
            itemCerrar.Control = btnCerrar;
            btnCerrar.StyleController = layoutControl1;
            itemCerrar.Location = new System.Drawing.Point(980, 640);
            itemCerrar.Size = new System.Drawing.Size(168, 48);
            itemCerrar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCerrar.TextVisible = false;
            itemCerrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemCerrar.MinSize = new System.Drawing.Size(168, 48);
            itemCerrar.MaxSize = new System.Drawing.Size(168, 48);

            // itemEdicion
            itemEdicion.Control = lblEdicion;
            lblEdicion.StyleController = layoutControl3;
            itemEdicion.Location = new System.Drawing.Point(0, 0);
            itemEdicion.Size = new System.Drawing.Size(332, 32);
            itemEdicion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEdicion.TextVisible = false;
            itemEdicion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemEdicion.MinSize = new System.Drawing.Size(0, 32);
            itemEdicion.MaxSize = new System.Drawing.Size(0, 32);

            // itemNombre
            itemNombre.Control = txtNombre;
            txtNombre.StyleController = layoutControl3;
            itemNombre.Location = new System.Drawing.Point(0, 32);
            itemNombre.Size = new System.Drawing.Size(332, 62);
            itemNombre.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemNombre.Text = "NOMBRE DE LA GARANTÍA *";
            itemNombre.TextLocation = DevExpress.Utils.Locations.Top;
            itemNombre.TextToControlDistance = 8;
            itemNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemNombre.MinSize = new System.Drawing.Size(250, 62);
            itemNombre.MaxSize = new System.Drawing.Size(0, 62);

            // itemTipo
            itemTipo.Control = sleGarantiaTipoId;
            sleGarantiaTipoId.StyleController = layoutControl3;
            itemTipo.Location = new System.Drawing.Point(0, 94);
            itemTipo.Size = new System.Drawing.Size(332, 62);
            itemTipo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemTipo.Text = "TIPO DE GARANTÍA *";
            itemTipo.TextLocation = DevExpress.Utils.Locations.Top;
            itemTipo.TextToControlDistance = 8;
            itemTipo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemTipo.MinSize = new System.Drawing.Size(250, 62);
            itemTipo.MaxSize = new System.Drawing.Size(0, 62);

            // itemSerie
            itemSerie.Control = txtSerie;
            txtSerie.StyleController = layoutControl3;
            itemSerie.Location = new System.Drawing.Point(0, 156);
            itemSerie.Size = new System.Drawing.Size(166, 62);
            itemSerie.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSerie.Text = "SERIE";
            itemSerie.TextLocation = DevExpress.Utils.Locations.Top;
            itemSerie.TextToControlDistance = 8;
            itemSerie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemSerie.MinSize = new System.Drawing.Size(120, 62);
            itemSerie.MaxSize = new System.Drawing.Size(0, 62);

            // itemColor
            itemColor.Control = txtColor;
            txtColor.StyleController = layoutControl3;
            itemColor.Location = new System.Drawing.Point(166, 156);
            itemColor.Size = new System.Drawing.Size(166, 62);
            itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemColor.Text = "COLOR";
            itemColor.TextLocation = DevExpress.Utils.Locations.Top;
            itemColor.TextToControlDistance = 8;
            itemColor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemColor.MinSize = new System.Drawing.Size(120, 62);
            itemColor.MaxSize = new System.Drawing.Size(0, 62);

            // itemAnno
            itemAnno.Control = txtAnnoArticulo;
            txtAnnoArticulo.StyleController = layoutControl3;
            itemAnno.Location = new System.Drawing.Point(0, 218);
            itemAnno.Size = new System.Drawing.Size(166, 62);
            itemAnno.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAnno.Text = "AÑO DEL ARTÍCULO";
            itemAnno.TextLocation = DevExpress.Utils.Locations.Top;
            itemAnno.TextToControlDistance = 8;
            itemAnno.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemAnno.MinSize = new System.Drawing.Size(120, 62);
            itemAnno.MaxSize = new System.Drawing.Size(0, 62);

            // itemValor
            itemValor.Control = txtValor;
            txtValor.StyleController = layoutControl3;
            itemValor.Location = new System.Drawing.Point(166, 218);
            itemValor.Size = new System.Drawing.Size(166, 62);
            itemValor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemValor.Text = "VALOR C$ *";
            itemValor.TextLocation = DevExpress.Utils.Locations.Top;
            itemValor.TextToControlDistance = 8;
            itemValor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemValor.MinSize = new System.Drawing.Size(120, 62);
            itemValor.MaxSize = new System.Drawing.Size(0, 62);

            // itemNotas
            itemNotas.Control = meObservacion;
            meObservacion.StyleController = layoutControl3;
            itemNotas.Location = new System.Drawing.Point(0, 280);
            itemNotas.Size = new System.Drawing.Size(332, 116);
            itemNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemNotas.Text = "OBSERVACIONES";
            itemNotas.TextLocation = DevExpress.Utils.Locations.Top;
            itemNotas.TextToControlDistance = 8;
            itemNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemNotas.MinSize = new System.Drawing.Size(250, 84);
            itemNotas.MaxSize = new System.Drawing.Size(0, 0);

            // itemAsignar
            itemAsignar.Control = cbAsignar;
            cbAsignar.StyleController = layoutControl3;
            itemAsignar.Location = new System.Drawing.Point(0, 396);
            itemAsignar.Size = new System.Drawing.Size(332, 52);
            itemAsignar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAsignar.TextVisible = false;
            itemAsignar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemAsignar.MinSize = new System.Drawing.Size(250, 52);
            itemAsignar.MaxSize = new System.Drawing.Size(0, 52);

            // itemCancelar
            itemCancelar.Control = btnCancelar;
            btnCancelar.StyleController = layoutControl3;
            itemCancelar.Location = new System.Drawing.Point(0, 448);
            itemCancelar.Size = new System.Drawing.Size(126, 52);
            itemCancelar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCancelar.TextVisible = false;
            itemCancelar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemCancelar.MinSize = new System.Drawing.Size(114, 52);
            itemCancelar.MaxSize = new System.Drawing.Size(0, 52);

            // itemRegistrar
            itemRegistrar.Control = btnRegistrar;
            btnRegistrar.StyleController = layoutControl3;
            itemRegistrar.Location = new System.Drawing.Point(126, 448);
            itemRegistrar.Size = new System.Drawing.Size(206, 52);
            itemRegistrar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemRegistrar.TextVisible = false;
            itemRegistrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemRegistrar.MinSize = new System.Drawing.Size(192, 52);
            itemRegistrar.MaxSize = new System.Drawing.Size(0, 52);

            // itemEditar
            itemEditar.Control = btnEditar;
            btnEditar.StyleController = layoutControl4;
            itemEditar.Location = new System.Drawing.Point(0, 0);
            itemEditar.Size = new System.Drawing.Size(160, 52);
            itemEditar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEditar.TextVisible = false;
            itemEditar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemEditar.MinSize = new System.Drawing.Size(140, 52);
            itemEditar.MaxSize = new System.Drawing.Size(0, 52);

            // itemEliminar
            itemEliminar.Control = btnEliminar;
            btnEliminar.StyleController = layoutControl4;
            itemEliminar.Location = new System.Drawing.Point(160, 0);
            itemEliminar.Size = new System.Drawing.Size(160, 52);
            itemEliminar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEliminar.TextVisible = false;
            itemEliminar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemEliminar.MinSize = new System.Drawing.Size(140, 52);
            itemEliminar.MaxSize = new System.Drawing.Size(0, 52);

            // itemActualizar
            itemActualizar.Control = btnActualizar;
            btnActualizar.StyleController = layoutControl4;
            itemActualizar.Location = new System.Drawing.Point(320, 0);
            itemActualizar.Size = new System.Drawing.Size(160, 52);
            itemActualizar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemActualizar.TextVisible = false;
            itemActualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemActualizar.MinSize = new System.Drawing.Size(140, 52);
            itemActualizar.MaxSize = new System.Drawing.Size(0, 52);

            // espacioAcciones
            espacioAcciones.Location = new System.Drawing.Point(480, 0);
            espacioAcciones.Size = new System.Drawing.Size(276, 52);
            espacioAcciones.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            espacioAcciones.TextVisible = false;

            // itemBuscar
            itemBuscar.Control = buscarGarantias;
            buscarGarantias.StyleController = layoutControl4;
            itemBuscar.Location = new System.Drawing.Point(0, 52);
            itemBuscar.Size = new System.Drawing.Size(756, 44);
            itemBuscar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemBuscar.TextVisible = false;
            itemBuscar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemBuscar.MinSize = new System.Drawing.Size(280, 44);
            itemBuscar.MaxSize = new System.Drawing.Size(0, 44);

            // itemGrid
            itemGrid.Control = gridControl;
            gridControl.TabStop = true;
            itemGrid.Location = new System.Drawing.Point(0, 96);
            itemGrid.Size = new System.Drawing.Size(756, 404);
            itemGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemGrid.TextVisible = false;
            itemGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemGrid.MinSize = new System.Drawing.Size(440, 190);
            itemGrid.MaxSize = new System.Drawing.Size(0, 0);

            // ClienteGarantias
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ClientSize = new System.Drawing.Size(1180, 720);
            Controls.Add(layoutControl1);
            IconOptions.Image = BrateDor.Galdavo.Properties.Resources.favicon_32x32;
            Name = "ClienteGarantias";
            Text = "GARANTÍAS DEL CLIENTE — GALDAVO";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += ClientesGarantias_Load;
            Shown += ClientesGarantias_Shown;
            FormClosing += ClienteGarantias_FormClosing;

            ((System.ComponentModel.ISupportInitialize)itemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemBuscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)espacioAcciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemActualizar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEliminar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEditar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemRegistrar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCancelar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAsignar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemValor).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAnno).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemColor).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemSerie).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemTipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemNombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEdicion).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCerrar).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEstado).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemContenido).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCodigo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAyuda).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemTitulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)errores).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)buscarGarantias.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAsignar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meObservacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAnnoArticulo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSerie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtColor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleGarantiaTipoId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContenido).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNombreCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl lblAyuda;
        private DevExpress.XtraEditors.ButtonEdit txtCodigoCliente;
        private DevExpress.XtraEditors.ButtonEdit txtNombreCliente;
        private DevExpress.XtraEditors.SplitContainerControl splitContenido;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl lblEdicion;
        private DevExpress.XtraEditors.ButtonEdit txtNombre;
        private DevExpress.XtraEditors.SearchLookUpEdit sleGarantiaTipoId;
        private DevExpress.XtraEditors.ComboBoxEdit txtColor;
        private DevExpress.XtraEditors.ButtonEdit txtSerie;
        private DevExpress.XtraEditors.ButtonEdit txtAnnoArticulo;
        private DevExpress.XtraEditors.ComboBoxEdit txtValor;
        private DevExpress.XtraEditors.MemoEdit meObservacion;
        private DevExpress.XtraEditors.CheckEdit cbAsignar;
        private DevExpress.XtraEditors.SimpleButton btnRegistrar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnEditar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnActualizar;
        private DevExpress.XtraEditors.SearchControl buscarGarantias;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colAnno;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeNombre;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errores;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem itemTitulo;
        private DevExpress.XtraLayout.LayoutControlItem itemAyuda;
        private DevExpress.XtraLayout.LayoutControlItem itemCodigo;
        private DevExpress.XtraLayout.LayoutControlItem itemCliente;
        private DevExpress.XtraLayout.LayoutControlItem itemContenido;
        private DevExpress.XtraLayout.LayoutControlItem itemEstado;
        private DevExpress.XtraLayout.LayoutControlItem itemCerrar;
        private DevExpress.XtraLayout.LayoutControlItem itemEdicion;
        private DevExpress.XtraLayout.LayoutControlItem itemNombre;
        private DevExpress.XtraLayout.LayoutControlItem itemTipo;
        private DevExpress.XtraLayout.LayoutControlItem itemSerie;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlItem itemAnno;
        private DevExpress.XtraLayout.LayoutControlItem itemValor;
        private DevExpress.XtraLayout.LayoutControlItem itemNotas;
        private DevExpress.XtraLayout.LayoutControlItem itemAsignar;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelar;
        private DevExpress.XtraLayout.LayoutControlItem itemRegistrar;
        private DevExpress.XtraLayout.LayoutControlItem itemEditar;
        private DevExpress.XtraLayout.LayoutControlItem itemEliminar;
        private DevExpress.XtraLayout.LayoutControlItem itemActualizar;
        private DevExpress.XtraLayout.EmptySpaceItem espacioAcciones;
        private DevExpress.XtraLayout.LayoutControlItem itemBuscar;
        private DevExpress.XtraLayout.LayoutControlItem itemGrid;
    }
}
