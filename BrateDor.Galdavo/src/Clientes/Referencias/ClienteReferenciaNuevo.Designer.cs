using BrateDor.Galdavo.API;

namespace BrateDor.Galdavo.Clientes.Referencias
{
    partial class ClienteReferenciaNuevo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ButtonEdit txtCodigoCliente;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ButtonEdit txtNombreCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.ButtonEdit txtPrimerNombre;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxGenero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit txtTelefono;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.MemoEdit meDireccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton btnRegistrar;
        private DevExpress.XtraEditors.SimpleButton btnFinalizar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ButtonEdit txtConocidoSocialmente;
        private DevExpress.XtraEditors.SimpleButton btnDeshacer;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ButtonEdit txtSegundoApellido;
        private DevExpress.XtraEditors.ButtonEdit txtPrimerApellido;
        private DevExpress.XtraEditors.ButtonEdit txtSegundoNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxMunicipio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNormalizedName;
        private DevExpress.XtraGrid.Columns.GridColumn IdMun;
        private DevExpress.XtraGrid.Columns.GridColumn IdState;
        private DevExpress.XtraGrid.Columns.GridColumn Municipio;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnDeshacer = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            btnRegistrar = new DevExpress.XtraEditors.SimpleButton();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            txtSegundoApellido = new DevExpress.XtraEditors.ButtonEdit();
            txtPrimerApellido = new DevExpress.XtraEditors.ButtonEdit();
            txtSegundoNombre = new DevExpress.XtraEditors.ButtonEdit();
            cbxMunicipio = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            IdMun = new DevExpress.XtraGrid.Columns.GridColumn();
            IdState = new DevExpress.XtraGrid.Columns.GridColumn();
            Municipio = new DevExpress.XtraGrid.Columns.GridColumn();
            meDireccion = new DevExpress.XtraEditors.MemoEdit();
            cbxGenero = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNormalizedName = new DevExpress.XtraGrid.Columns.GridColumn();
            txtTelefono = new DevExpress.XtraEditors.ButtonEdit();
            txtPrimerNombre = new DevExpress.XtraEditors.ButtonEdit();
            txtConocidoSocialmente = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtNombreCliente = new DevExpress.XtraEditors.ButtonEdit();
            txtCodigoCliente = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            btnFinalizar = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSegundoApellido.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerApellido.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSegundoNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxMunicipio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meDireccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxGenero.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtConocidoSocialmente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNombreCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnDeshacer);
            layoutControl1.Controls.Add(simpleButton1);
            layoutControl1.Controls.Add(btnRegistrar);
            layoutControl1.Controls.Add(groupControl3);
            layoutControl1.Controls.Add(groupControl2);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Controls.Add(btnFinalizar);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(871, 625);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnDeshacer
            // 
            btnDeshacer.ImageOptions.SvgImage = Properties.Resources.undo;
            btnDeshacer.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnDeshacer.Location = new System.Drawing.Point(355, 360);
            btnDeshacer.Name = "btnDeshacer";
            btnDeshacer.AllowFocus = true;
            btnDeshacer.Size = new System.Drawing.Size(167, 22);
            btnDeshacer.StyleController = layoutControl1;
            btnDeshacer.TabIndex = 3;
            btnDeshacer.Text = "DESHACER";
            btnDeshacer.Click += btnDeshacer_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.ImageOptions.SvgImage = Properties.Resources.changeview;
            simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButton1.Location = new System.Drawing.Point(526, 360);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.AllowFocus = true;
            simpleButton1.Size = new System.Drawing.Size(158, 22);
            simpleButton1.StyleController = layoutControl1;
            simpleButton1.TabIndex = 4;
            simpleButton1.Text = "ACTUALIZAR";
            // 
            // btnRegistrar
            // 
            btnRegistrar.ImageOptions.Image = Properties.Resources.add;
            btnRegistrar.Location = new System.Drawing.Point(688, 360);
            btnRegistrar.Name = "btnRegistrar";
            btnRegistrar.AllowFocus = true;
            btnRegistrar.Size = new System.Drawing.Size(171, 22);
            btnRegistrar.StyleController = layoutControl1;
            btnRegistrar.TabIndex = 5;
            btnRegistrar.Text = "REGISTRAR";
            btnRegistrar.Click += btnRegistrar_Click;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(layoutControl4);
            groupControl3.Location = new System.Drawing.Point(12, 386);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(847, 201);
            groupControl3.TabIndex = 6;
            groupControl3.Text = "REGISTRO DE REFERENCIAS";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(gridControl1);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 23);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(843, 176);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(12, 12);
            gridControl1.MainView = gridView6;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(819, 152);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView6 });
            // 
            // gridView6
            // 
            gridView6.GridControl = gridControl1;
            gridView6.Name = "gridView6";
            gridView6.OptionsView.ColumnAutoWidth = true;
            gridView6.ColumnPanelRowHeight = 32;
            gridView6.RowHeight = 30;
            gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem16 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(843, 176);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = gridControl1;
            layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(823, 156);
            layoutControlItem16.TextVisible = false;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(layoutControl3);
            groupControl2.Location = new System.Drawing.Point(12, 95);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(847, 261);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "DATOS DE LA REFERENCIA";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(txtSegundoApellido);
            layoutControl3.Controls.Add(txtPrimerApellido);
            layoutControl3.Controls.Add(txtSegundoNombre);
            layoutControl3.Controls.Add(cbxMunicipio);
            layoutControl3.Controls.Add(meDireccion);
            layoutControl3.Controls.Add(cbxGenero);
            layoutControl3.Controls.Add(txtTelefono);
            layoutControl3.Controls.Add(txtPrimerNombre);
            layoutControl3.Controls.Add(txtConocidoSocialmente);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 23);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(843, 236);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // txtSegundoApellido
            // 
            txtSegundoApellido.Location = new System.Drawing.Point(566, 40);
            txtSegundoApellido.Name = "txtSegundoApellido";
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_user;Size16x16";
            editorButtonImageOptions1.SvgImage = Properties.Resources.bo_employee;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            txtSegundoApellido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtSegundoApellido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSegundoApellido.Size = new System.Drawing.Size(265, 24);
            txtSegundoApellido.StyleController = layoutControl3;
            txtSegundoApellido.TabIndex = 12;
            // 
            // txtPrimerApellido
            // 
            txtPrimerApellido.Location = new System.Drawing.Point(155, 40);
            txtPrimerApellido.Name = "txtPrimerApellido";
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_user;Size16x16";
            editorButtonImageOptions2.SvgImage = Properties.Resources.bo_employee;
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            txtPrimerApellido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtPrimerApellido.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPrimerApellido.Size = new System.Drawing.Size(264, 24);
            txtPrimerApellido.StyleController = layoutControl3;
            txtPrimerApellido.TabIndex = 11;
            // 
            // txtSegundoNombre
            // 
            txtSegundoNombre.Location = new System.Drawing.Point(566, 12);
            txtSegundoNombre.Name = "txtSegundoNombre";
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_user;Size16x16";
            editorButtonImageOptions3.SvgImage = Properties.Resources.bo_employee;
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            txtSegundoNombre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtSegundoNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSegundoNombre.Size = new System.Drawing.Size(265, 24);
            txtSegundoNombre.StyleController = layoutControl3;
            txtSegundoNombre.TabIndex = 10;
            // 
            // cbxMunicipio
            // 
            cbxMunicipio.Location = new System.Drawing.Point(566, 96);
            cbxMunicipio.Name = "cbxMunicipio";
            editorButtonImageOptions4.ImageUri.Uri = "dashboards/itemtypestandard;Size16x16";
            editorButtonImageOptions4.SvgImage = Properties.Resources.itemtypechecked;
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            cbxMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cbxMunicipio.Properties.NullText = "SELECCIONAR";
            cbxMunicipio.Properties.PopupView = gridView5;
            cbxMunicipio.Size = new System.Drawing.Size(265, 24);
            cbxMunicipio.StyleController = layoutControl3;
            cbxMunicipio.TabIndex = 8;
            cbxMunicipio.EditValueChanged += cbxMunicipio_EditValueChanged;
            // 
            // gridView5
            // 
            gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { IdMun, IdState, Municipio });
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsView.ColumnAutoWidth = true;
            gridView5.ColumnPanelRowHeight = 32;
            gridView5.RowHeight = 30;
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // IdMun
            // 
            IdMun.Caption = "IDMUN";
            IdMun.FieldName = "Id";
            IdMun.Name = "IdMun";
            // 
            // IdState
            // 
            IdState.Caption = "IDSTATE";
            IdState.FieldName = "stateId";
            IdState.Name = "IdState";
            // 
            // Municipio
            // 
            Municipio.Caption = "MUNICIPIO";
            Municipio.FieldName = "Value";
            Municipio.Name = "Municipio";
            Municipio.MinWidth = 100;
            Municipio.Visible = true;
            Municipio.VisibleIndex = 0;
            // 
            // meDireccion
            // 
            meDireccion.Location = new System.Drawing.Point(155, 124);
            meDireccion.Name = "meDireccion";
            meDireccion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            meDireccion.Size = new System.Drawing.Size(676, 100);
            meDireccion.StyleController = layoutControl3;
            meDireccion.TabIndex = 9;
            // 
            // cbxGenero
            // 
            cbxGenero.Location = new System.Drawing.Point(155, 68);
            cbxGenero.Name = "cbxGenero";
            editorButtonImageOptions5.ImageUri.Uri = "dashboards/itemtypestandard;Size16x16";
            editorButtonImageOptions5.SvgImage = Properties.Resources.itemtypechecked;
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            cbxGenero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cbxGenero.Properties.NullText = "SELECCIONAR";
            cbxGenero.Properties.PopupView = gridView1;
            cbxGenero.Size = new System.Drawing.Size(264, 24);
            cbxGenero.StyleController = layoutControl3;
            cbxGenero.TabIndex = 4;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNormalizedName });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.ColumnPanelRowHeight = 32;
            gridView1.RowHeight = 30;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colNormalizedName
            // 
            colNormalizedName.Caption = "GÉNERO";
            colNormalizedName.FieldName = "Value";
            colNormalizedName.Name = "colNormalizedName";
            colNormalizedName.MinWidth = 100;
            colNormalizedName.Visible = true;
            colNormalizedName.VisibleIndex = 0;
            // 
            // txtTelefono
            // 
            txtTelefono.Location = new System.Drawing.Point(566, 68);
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions6.ImageUri.Uri = "spreadsheet/number;Size16x16";
            editorButtonImageOptions6.SvgImage = Properties.Resources.number;
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            txtTelefono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtTelefono.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTelefono.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTelefono.Properties.MaskSettings.Set("mask", "d");
            txtTelefono.Properties.UseMaskAsDisplayFormat = true;
            txtTelefono.Size = new System.Drawing.Size(265, 24);
            txtTelefono.StyleController = layoutControl3;
            txtTelefono.TabIndex = 5;
            // 
            // txtPrimerNombre
            // 
            txtPrimerNombre.Location = new System.Drawing.Point(155, 12);
            txtPrimerNombre.Name = "txtPrimerNombre";
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/actions_user;Size16x16";
            editorButtonImageOptions7.SvgImage = Properties.Resources.bo_employee;
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            txtPrimerNombre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtPrimerNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPrimerNombre.Size = new System.Drawing.Size(264, 24);
            txtPrimerNombre.StyleController = layoutControl3;
            txtPrimerNombre.TabIndex = 0;
            // 
            // txtConocidoSocialmente
            // 
            txtConocidoSocialmente.EditValue = "";
            txtConocidoSocialmente.Location = new System.Drawing.Point(155, 96);
            txtConocidoSocialmente.Name = "txtConocidoSocialmente";
            editorButtonImageOptions8.ImageUri.Uri = "outlook%20inspired/changetextcase;Size16x16";
            editorButtonImageOptions8.SvgImage = Properties.Resources.changetextcase;
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            txtConocidoSocialmente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtConocidoSocialmente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtConocidoSocialmente.Properties.NullText = "SELECCIONAR";
            txtConocidoSocialmente.Size = new System.Drawing.Size(264, 24);
            txtConocidoSocialmente.StyleController = layoutControl3;
            txtConocidoSocialmente.TabIndex = 6;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem13, layoutControlItem12, layoutControlItem21, layoutControlItem22, layoutControlItem14 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(843, 236);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtPrimerNombre;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(411, 28);
            layoutControlItem5.Text = "PRIMER NOMBRE";
            layoutControlItem5.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtTelefono;
            layoutControlItem8.Location = new System.Drawing.Point(411, 56);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(412, 28);
            layoutControlItem8.Text = "TELÉFONO";
            layoutControlItem8.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = cbxGenero;
            layoutControlItem9.Location = new System.Drawing.Point(0, 56);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(411, 28);
            layoutControlItem9.Text = "GÉNERO";
            layoutControlItem9.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = txtConocidoSocialmente;
            layoutControlItem10.Location = new System.Drawing.Point(0, 84);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(411, 28);
            layoutControlItem10.Text = "CONOCIDO SOCIALMENTE";
            layoutControlItem10.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = meDireccion;
            layoutControlItem13.Location = new System.Drawing.Point(0, 112);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(823, 104);
            layoutControlItem13.Text = "DIRECCIÓN DE DOMICILIO";
            layoutControlItem13.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtSegundoNombre;
            layoutControlItem12.Location = new System.Drawing.Point(411, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(412, 28);
            layoutControlItem12.Text = "SEGUNDO NOMBRE";
            layoutControlItem12.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = txtPrimerApellido;
            layoutControlItem21.Location = new System.Drawing.Point(0, 28);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(411, 28);
            layoutControlItem21.Text = "PRIMER APELLIDO";
            layoutControlItem21.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = txtSegundoApellido;
            layoutControlItem22.Location = new System.Drawing.Point(411, 28);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(412, 28);
            layoutControlItem22.Text = "SEGUNDO APELLIDO";
            layoutControlItem22.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = cbxMunicipio;
            layoutControlItem14.Location = new System.Drawing.Point(411, 84);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(412, 28);
            layoutControlItem14.Text = "MUNICIPIO";
            layoutControlItem14.TextSize = new System.Drawing.Size(131, 13);
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(847, 79);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "DATOS DEL CLIENTE";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtNombreCliente);
            layoutControl2.Controls.Add(txtCodigoCliente);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(843, 54);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtNombreCliente
            // 
            txtNombreCliente.Location = new System.Drawing.Point(265, 12);
            txtNombreCliente.Name = "txtNombreCliente";
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/actions_user;Size16x16";
            editorButtonImageOptions9.SvgImage = Properties.Resources.bo_employee;
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            txtNombreCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtNombreCliente.Properties.ReadOnly = true;
            txtNombreCliente.Size = new System.Drawing.Size(566, 24);
            txtNombreCliente.StyleController = layoutControl2;
            txtNombreCliente.TabIndex = 2;
            // 
            // txtCodigoCliente
            // 
            txtCodigoCliente.Location = new System.Drawing.Point(65, 12);
            txtCodigoCliente.Name = "txtCodigoCliente";
            editorButtonImageOptions10.ImageUri.Uri = "reports/barcodeshowtext;Size16x16";
            editorButtonImageOptions10.SvgImage = Properties.Resources.barcodeshowtext;
            editorButtonImageOptions10.SvgImageSize = new System.Drawing.Size(16, 16);
            txtCodigoCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtCodigoCliente.Properties.ReadOnly = true;
            txtCodigoCliente.Size = new System.Drawing.Size(143, 24);
            txtCodigoCliente.StyleController = layoutControl2;
            txtCodigoCliente.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(843, 54);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtCodigoCliente;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(200, 28);
            layoutControlItem3.MinSize = new System.Drawing.Size(200, 28);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(200, 34);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "CÓDIGO";
            layoutControlItem3.TextSize = new System.Drawing.Size(41, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtNombreCliente;
            layoutControlItem4.Location = new System.Drawing.Point(200, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(623, 34);
            layoutControlItem4.Text = "CLIENTE";
            layoutControlItem4.TextSize = new System.Drawing.Size(41, 13);
            // 
            // btnFinalizar
            // 
            btnFinalizar.Location = new System.Drawing.Point(678, 591);
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.AllowFocus = true;
            btnFinalizar.Size = new System.Drawing.Size(181, 22);
            btnFinalizar.StyleController = layoutControl1;
            btnFinalizar.TabIndex = 7;
            btnFinalizar.Text = "FINALIZAR";
            btnFinalizar.Click += btnFinalizar_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem15, emptySpaceItem1, layoutControlItem18, layoutControlItem17, emptySpaceItem2, layoutControlItem19, layoutControlItem20 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(871, 625);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 103);
            layoutControlItem1.MinSize = new System.Drawing.Size(5, 103);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(851, 83);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = groupControl2;
            layoutControlItem2.Location = new System.Drawing.Point(0, 83);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(851, 265);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = groupControl3;
            layoutControlItem15.Location = new System.Drawing.Point(0, 374);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(851, 205);
            layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 579);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(666, 26);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = btnFinalizar;
            layoutControlItem18.Location = new System.Drawing.Point(666, 579);
            layoutControlItem18.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem18.MinSize = new System.Drawing.Size(160, 44);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(185, 26);
            layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = btnRegistrar;
            layoutControlItem17.Location = new System.Drawing.Point(676, 348);
            layoutControlItem17.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem17.MinSize = new System.Drawing.Size(160, 44);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(175, 26);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 348);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(343, 26);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = simpleButton1;
            layoutControlItem19.Location = new System.Drawing.Point(514, 348);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem19.MinSize = new System.Drawing.Size(120, 44);
            layoutControlItem19.Size = new System.Drawing.Size(162, 26);
            layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = btnDeshacer;
            layoutControlItem20.Location = new System.Drawing.Point(343, 348);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem20.MinSize = new System.Drawing.Size(120, 44);
            layoutControlItem20.Size = new System.Drawing.Size(171, 26);
            layoutControlItem20.TextVisible = false;
            // 
            // ClienteReferenciaNuevo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(871, 625);
            Controls.Add(layoutControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "ClienteReferenciaNuevo";
            Opacity = 1D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "NUEVA REFERENCIA PERSONAL";
            FormClosing += ClienteReferenciaNuevo_FormClosing;
            Load += ClienteReferenciaNuevo_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtSegundoApellido.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerApellido.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSegundoNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxMunicipio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)meDireccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxGenero.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrimerNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtConocidoSocialmente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtNombreCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigoCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ResumeLayout(false);
        }
    }
}
