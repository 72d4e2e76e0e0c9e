namespace BrateDor.Galdavo.Transacciones.Arqueos
{
    partial class ArqueoNuevo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnEliminarCordobas = new DevExpress.XtraEditors.SimpleButton();
            itemEliminarCordobas = new DevExpress.XtraLayout.LayoutControlItem();
            btnEliminarDolares = new DevExpress.XtraEditors.SimpleButton();
            itemEliminarDolares = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            cbxTipoMoneda = new DevExpress.XtraEditors.ComboBoxEdit();
            txtMontoMinuta = new DevExpress.XtraEditors.ButtonEdit();
            txtReferenciaMinuta = new DevExpress.XtraEditors.ButtonEdit();
            cbxBancoMinuta = new DevExpress.XtraEditors.ComboBoxEdit();
            gridControlMinutas = new DevExpress.XtraGrid.GridControl();
            GridViewMinutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBancoMinuta = new DevExpress.XtraGrid.Columns.GridColumn();
            colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            colReferenciaMinuta = new DevExpress.XtraGrid.Columns.GridColumn();
            colMontoMinuta = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            skinPanelDepositos = new DevExpress.XtraEditors.RoundedSkinPanel();
            gridControlDepositos = new DevExpress.XtraGrid.GridControl();
            gridViewDepositos = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDepositosMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepositosBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            colDepositosReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            txtMontoDeposito = new DevExpress.XtraEditors.ButtonEdit();
            txtReferencia = new DevExpress.XtraEditors.ButtonEdit();
            cbxBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            roundedSkinPanel1 = new DevExpress.XtraEditors.RoundedSkinPanel();
            gridControlDolares = new DevExpress.XtraGrid.GridControl();
            gridViewDolares = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDolaresDenominacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDolaresCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colDolaresTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            txtCantidadDolares = new DevExpress.XtraEditors.ButtonEdit();
            cbxDDolares = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            skinPanelCordobas = new DevExpress.XtraEditors.RoundedSkinPanel();
            gridControlCordobas = new DevExpress.XtraGrid.GridControl();
            gridViewCordobas = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCordobasDenominacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colCordobasCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colCordobasTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            txtCantidadCordobas = new DevExpress.XtraEditors.ButtonEdit();
            cbxDCordobas = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtTotalMinutasdolares = new DevExpress.XtraEditors.ButtonEdit();
            txtTotalMinutas = new DevExpress.XtraEditors.ButtonEdit();
            txtSaldoPendiente = new DevExpress.XtraEditors.ButtonEdit();
            txtTotalRecuperado = new DevExpress.XtraEditors.ButtonEdit();
            txtTotalDepositos = new DevExpress.XtraEditors.ButtonEdit();
            txtTotalDolares = new DevExpress.XtraEditors.ButtonEdit();
            txtTotalCordobas = new DevExpress.XtraEditors.ButtonEdit();
            txtNombre = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layouttotalminutas = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            buttonEdit3 = new DevExpress.XtraEditors.ButtonEdit();
            buttonEdit2 = new DevExpress.XtraEditors.ButtonEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)itemEliminarCordobas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEliminarDolares).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl7).BeginInit();
            layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxTipoMoneda.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoMinuta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReferenciaMinuta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxBancoMinuta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlMinutas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridViewMinutas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl6).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)skinPanelDepositos).BeginInit();
            skinPanelDepositos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlDepositos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepositos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoDeposito.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReferencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxBanco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).BeginInit();
            roundedSkinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlDolares).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDolares).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCantidadDolares.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDDolares.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)skinPanelCordobas).BeginInit();
            skinPanelCordobas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlCordobas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCordobas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCantidadCordobas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDCordobas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTotalMinutasdolares.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalMinutas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldoPendiente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalRecuperado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalDepositos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalDolares.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCordobas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layouttotalminutas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            SuspendLayout();
            // 
            // btnEliminarCordobas
            // 
            btnEliminarCordobas.Enabled = false;
            btnEliminarCordobas.CausesValidation = false;
            btnEliminarCordobas.ImageOptions.SvgImage = Properties.Resources.actions_trash;
            btnEliminarCordobas.ImageOptions.SvgImageSize = new Size(32, 32);
            btnEliminarCordobas.Name = "btnEliminarCordobas";
            btnEliminarCordobas.Size = new Size(274, 44);
            btnEliminarCordobas.StyleController = layoutControl4;
            btnEliminarCordobas.TabIndex = 3;
            btnEliminarCordobas.Text = "ELIMINAR DENOMINACIÓN";
            btnEliminarCordobas.Click += btnEliminarCordobas_Click;
            // 
            // itemEliminarCordobas
            // 
            itemEliminarCordobas.Control = btnEliminarCordobas;
            itemEliminarCordobas.Location = new Point(0, 397);
            itemEliminarCordobas.MaxSize = new Size(0, 48);
            itemEliminarCordobas.MinSize = new Size(240, 48);
            itemEliminarCordobas.Name = "itemEliminarCordobas";
            itemEliminarCordobas.Size = new Size(278, 48);
            itemEliminarCordobas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemEliminarCordobas.TextVisible = false;
            // 
            // btnEliminarDolares
            // 
            btnEliminarDolares.Enabled = false;
            btnEliminarDolares.CausesValidation = false;
            btnEliminarDolares.ImageOptions.SvgImage = Properties.Resources.actions_trash;
            btnEliminarDolares.ImageOptions.SvgImageSize = new Size(32, 32);
            btnEliminarDolares.Name = "btnEliminarDolares";
            btnEliminarDolares.Size = new Size(274, 44);
            btnEliminarDolares.StyleController = layoutControl5;
            btnEliminarDolares.TabIndex = 3;
            btnEliminarDolares.Text = "ELIMINAR DENOMINACIÓN";
            btnEliminarDolares.Click += btnEliminarDolares_Click;
            // 
            // itemEliminarDolares
            // 
            itemEliminarDolares.Control = btnEliminarDolares;
            itemEliminarDolares.Location = new Point(0, 397);
            itemEliminarDolares.MaxSize = new Size(0, 48);
            itemEliminarDolares.MinSize = new Size(240, 48);
            itemEliminarDolares.Name = "itemEliminarDolares";
            itemEliminarDolares.Size = new Size(278, 48);
            itemEliminarDolares.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemEliminarDolares.TextVisible = false;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnGuardar);
            layoutControl1.Controls.Add(groupControl2);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1375, 703);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnGuardar
            // 
            btnGuardar.Appearance.Options.UseBackColor = true;
            btnGuardar.AllowFocus = true;
            btnGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGuardar.Location = new Point(1159, 669);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new Size(204, 22);
            btnGuardar.StyleController = layoutControl1;
            btnGuardar.TabIndex = 3;
            btnGuardar.Text = "FINALIZAR";
            btnGuardar.Click += btnGuardar_Click;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(layoutControl3);
            groupControl2.Location = new Point(12, 133);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(1351, 532);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "REGISTRO DE INGRESOS";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(groupControl6);
            layoutControl3.Controls.Add(groupControl5);
            layoutControl3.Controls.Add(groupControl4);
            layoutControl3.Controls.Add(groupControl3);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new Point(2, 22);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new Size(1347, 508);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(layoutControl7);
            groupControl6.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            groupControl6.Location = new Point(952, 12);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new Size(383, 484);
            groupControl6.TabIndex = 4;
            groupControl6.Text = "REGISTRO MINUTAS";
            // 
            // layoutControl7
            // 
            layoutControl7.Controls.Add(cbxTipoMoneda);
            layoutControl7.Controls.Add(txtMontoMinuta);
            layoutControl7.Controls.Add(txtReferenciaMinuta);
            layoutControl7.Controls.Add(cbxBancoMinuta);
            layoutControl7.Controls.Add(gridControlMinutas);
            layoutControl7.Dock = DockStyle.Fill;
            layoutControl7.Location = new Point(2, 17);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup7;
            layoutControl7.Size = new Size(379, 465);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl7";
            // 
            // cbxTipoMoneda
            // 
            cbxTipoMoneda.Location = new Point(122, 29);
            cbxTipoMoneda.Name = "cbxTipoMoneda";
            cbxTipoMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxTipoMoneda.Size = new Size(79, 22);
            cbxTipoMoneda.StyleController = layoutControl7;
            cbxTipoMoneda.TabIndex = 5;
            // 
            // txtMontoMinuta
            // 
            txtMontoMinuta.Location = new Point(288, 29);
            txtMontoMinuta.Name = "txtMontoMinuta";
            txtMontoMinuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtMontoMinuta.Size = new Size(79, 22);
            txtMontoMinuta.StyleController = layoutControl7;
            txtMontoMinuta.TabIndex = 4;
            // 
            // txtReferenciaMinuta
            // 
            txtReferenciaMinuta.Location = new Point(205, 29);
            txtReferenciaMinuta.Name = "txtReferenciaMinuta";
            txtReferenciaMinuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtReferenciaMinuta.Size = new Size(79, 22);
            txtReferenciaMinuta.StyleController = layoutControl7;
            txtReferenciaMinuta.TabIndex = 3;
            // 
            // cbxBancoMinuta
            // 
            cbxBancoMinuta.Location = new Point(12, 29);
            cbxBancoMinuta.Name = "cbxBancoMinuta";
            cbxBancoMinuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxBancoMinuta.Size = new Size(106, 22);
            cbxBancoMinuta.StyleController = layoutControl7;
            cbxBancoMinuta.TabIndex = 0;
            // 
            // gridControlMinutas
            // 
            gridControlMinutas.Location = new Point(12, 55);
            gridControlMinutas.MainView = GridViewMinutas;
            gridControlMinutas.Name = "gridControlMinutas";
            gridControlMinutas.Size = new Size(355, 398);
            gridControlMinutas.TabIndex = 2;
            gridControlMinutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridViewMinutas });
            // 
            // GridViewMinutas
            // 
            GridViewMinutas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colBancoMinuta, colMoneda, colReferenciaMinuta, colMontoMinuta });
            GridViewMinutas.GridControl = gridControlMinutas;
            GridViewMinutas.Name = "GridViewMinutas";
            GridViewMinutas.OptionsView.ColumnAutoWidth = true;
            GridViewMinutas.ColumnPanelRowHeight = 32;
            GridViewMinutas.RowHeight = 30;
            GridViewMinutas.OptionsView.ShowGroupPanel = false;
            // 
            // colBancoMinuta
            // 
            colBancoMinuta.Caption = "BANCO";
            colBancoMinuta.MinWidth = 100;
            colBancoMinuta.Name = "colBancoMinuta";
            colBancoMinuta.Visible = true;
            colBancoMinuta.VisibleIndex = 0;
            colBancoMinuta.Width = 80;
            // 
            // colMoneda
            // 
            colMoneda.Caption = "MONEDA";
            colMoneda.MinWidth = 100;
            colMoneda.Name = "colMoneda";
            colMoneda.Visible = true;
            colMoneda.VisibleIndex = 1;
            colMoneda.Width = 77;
            // 
            // colReferenciaMinuta
            // 
            colReferenciaMinuta.Caption = "REFERENCIA";
            colReferenciaMinuta.MinWidth = 100;
            colReferenciaMinuta.Name = "colReferenciaMinuta";
            colReferenciaMinuta.Visible = true;
            colReferenciaMinuta.VisibleIndex = 2;
            colReferenciaMinuta.Width = 84;
            // 
            // colMontoMinuta
            // 
            colMontoMinuta.Caption = "MONTO";
            colMontoMinuta.DisplayFormat.FormatString = "n2";
            colMontoMinuta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMontoMinuta.MinWidth = 100;
            colMontoMinuta.Name = "colMontoMinuta";
            colMontoMinuta.Visible = true;
            colMontoMinuta.VisibleIndex = 3;
            colMontoMinuta.Width = 81;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem30, layoutControlItem31, layoutControlItem33, layoutControlItem32, layoutControlItem34 });
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new Size(379, 465);
            layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.Control = gridControlMinutas;
            layoutControlItem30.Location = new Point(0, 43);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Size = new Size(359, 402);
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = cbxBancoMinuta;
            layoutControlItem31.Location = new Point(0, 0);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new Size(110, 43);
            layoutControlItem31.Text = "BANCO";
            layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem31.TextSize = new Size(79, 13);
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.Control = txtMontoMinuta;
            layoutControlItem33.Location = new Point(276, 0);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new Size(83, 43);
            layoutControlItem33.Text = "MONTO";
            layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem33.TextSize = new Size(79, 13);
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = txtReferenciaMinuta;
            layoutControlItem32.Location = new Point(193, 0);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Size = new Size(83, 43);
            layoutControlItem32.Text = "N°.REFERENCIA";
            layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem32.TextSize = new Size(79, 13);
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.Control = cbxTipoMoneda;
            layoutControlItem34.Location = new Point(110, 0);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Size = new Size(83, 43);
            layoutControlItem34.Text = "MONEDA";
            layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem34.TextSize = new Size(79, 13);
            // 
            // groupControl5
            // 
            groupControl5.Controls.Add(layoutControl6);
            groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            groupControl5.Location = new Point(624, 12);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new Size(324, 484);
            groupControl5.TabIndex = 3;
            groupControl5.Text = "REGISTRO DEPÓSITOS";
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(skinPanelDepositos);
            layoutControl6.Controls.Add(txtMontoDeposito);
            layoutControl6.Controls.Add(txtReferencia);
            layoutControl6.Controls.Add(cbxBanco);
            layoutControl6.Dock = DockStyle.Fill;
            layoutControl6.Location = new Point(2, 17);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new Size(320, 465);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // skinPanelDepositos
            // 
            skinPanelDepositos.Controls.Add(gridControlDepositos);
            skinPanelDepositos.Location = new Point(12, 55);
            skinPanelDepositos.Name = "skinPanelDepositos";
            skinPanelDepositos.Size = new Size(296, 398);
            skinPanelDepositos.TabIndex = 5;
            skinPanelDepositos.UseDefaultPadding = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlDepositos
            // 
            gridControlDepositos.Dock = DockStyle.Fill;
            gridControlDepositos.Location = new Point(1, 1);
            gridControlDepositos.MainView = gridViewDepositos;
            gridControlDepositos.MinimumSize = new Size(32, 32);
            gridControlDepositos.Name = "gridControlDepositos";
            gridControlDepositos.Size = new Size(294, 396);
            gridControlDepositos.TabIndex = 8;
            gridControlDepositos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDepositos });
            // 
            // gridViewDepositos
            // 
            gridViewDepositos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDepositosMonto, colDepositosBanco, colDepositosReferencia });
            gridViewDepositos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewDepositos.GridControl = gridControlDepositos;
            gridViewDepositos.Name = "gridViewDepositos";
            gridViewDepositos.OptionsView.ColumnAutoWidth = true;
            gridViewDepositos.ColumnPanelRowHeight = 32;
            gridViewDepositos.RowHeight = 30;
            gridViewDepositos.OptionsBehavior.Editable = false;
            gridViewDepositos.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDepositos.OptionsView.ShowGroupPanel = false;
            gridViewDepositos.RowCellClick += gridViewDepositos_RowCellClick;
            // 
            // colDepositosMonto
            // 
            colDepositosMonto.Caption = "MONTO";
            colDepositosMonto.DisplayFormat.FormatString = "C2";
            colDepositosMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDepositosMonto.FieldName = "Total";
            colDepositosMonto.MinWidth = 100;
            colDepositosMonto.Name = "colDepositosMonto";
            colDepositosMonto.Visible = true;
            colDepositosMonto.VisibleIndex = 0;
            // 
            // colDepositosBanco
            // 
            colDepositosBanco.Caption = "BANCO";
            colDepositosBanco.FieldName = "Banco";
            colDepositosBanco.MinWidth = 100;
            colDepositosBanco.Name = "colDepositosBanco";
            colDepositosBanco.Visible = true;
            colDepositosBanco.VisibleIndex = 1;
            // 
            // colDepositosReferencia
            // 
            colDepositosReferencia.Caption = "REFERENCIA";
            colDepositosReferencia.FieldName = "Referencia";
            colDepositosReferencia.MinWidth = 100;
            colDepositosReferencia.Name = "colDepositosReferencia";
            colDepositosReferencia.Visible = true;
            colDepositosReferencia.VisibleIndex = 2;
            // 
            // txtMontoDeposito
            // 
            txtMontoDeposito.EditValue = "0";
            txtMontoDeposito.Location = new Point(218, 29);
            txtMontoDeposito.Name = "txtMontoDeposito";
            txtMontoDeposito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtMontoDeposito.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtMontoDeposito.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtMontoDeposito.Properties.MaskSettings.Set("mask", "c2");
            txtMontoDeposito.Properties.UseMaskAsDisplayFormat = true;
            txtMontoDeposito.Size = new Size(90, 22);
            txtMontoDeposito.StyleController = layoutControl6;
            txtMontoDeposito.TabIndex = 3;
            txtMontoDeposito.KeyPress += txtMontoDeposito_KeyPress;
            // 
            // txtReferencia
            // 
            txtReferencia.Location = new Point(99, 29);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtReferencia.Size = new Size(115, 22);
            txtReferencia.StyleController = layoutControl6;
            txtReferencia.TabIndex = 2;
            // 
            // cbxBanco
            // 
            cbxBanco.Location = new Point(12, 29);
            cbxBanco.Name = "cbxBanco";
            cbxBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxBanco.Properties.Items.AddRange(new object[] { "BAC", "LAFISE BANCENTRO", "BANPRO", "FICOHSA", "BDF", "AVANZ" });
            cbxBanco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxBanco.Size = new Size(83, 22);
            cbxBanco.StyleController = layoutControl6;
            cbxBanco.TabIndex = 0;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem18, layoutControlItem19, layoutControlItem20, layoutControlItem17 });
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new Size(320, 465);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = cbxBanco;
            layoutControlItem18.Location = new Point(0, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new Size(87, 43);
            layoutControlItem18.Text = "BANCO";
            layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem18.TextSize = new Size(83, 13);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = txtReferencia;
            layoutControlItem19.Location = new Point(87, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new Size(119, 43);
            layoutControlItem19.Text = "N0. REFERENCIA";
            layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem19.TextSize = new Size(83, 13);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = txtMontoDeposito;
            layoutControlItem20.Location = new Point(206, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new Size(94, 43);
            layoutControlItem20.Text = "MONTO";
            layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem20.TextSize = new Size(83, 13);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = skinPanelDepositos;
            layoutControlItem17.Location = new Point(0, 43);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new Size(300, 402);
            layoutControlItem17.TextVisible = false;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(layoutControl5);
            groupControl4.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            groupControl4.Location = new Point(318, 12);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new Size(302, 484);
            groupControl4.TabIndex = 2;
            groupControl4.Text = "REGISTRO DÓLARES";
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(btnEliminarDolares);
            layoutControl5.Controls.Add(roundedSkinPanel1);
            layoutControl5.Controls.Add(txtCantidadDolares);
            layoutControl5.Controls.Add(cbxDDolares);
            layoutControl5.Dock = DockStyle.Fill;
            layoutControl5.Location = new Point(2, 17);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new Size(298, 465);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // roundedSkinPanel1
            // 
            roundedSkinPanel1.Controls.Add(gridControlDolares);
            roundedSkinPanel1.Location = new Point(12, 55);
            roundedSkinPanel1.Name = "roundedSkinPanel1";
            roundedSkinPanel1.Size = new Size(274, 398);
            roundedSkinPanel1.TabIndex = 8;
            roundedSkinPanel1.Text = "roundedSkinPanel1";
            roundedSkinPanel1.UseDefaultPadding = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlDolares
            // 
            gridControlDolares.Dock = DockStyle.Fill;
            gridControlDolares.Location = new Point(1, 1);
            gridControlDolares.MainView = gridViewDolares;
            gridControlDolares.MinimumSize = new Size(32, 32);
            gridControlDolares.Name = "gridControlDolares";
            gridControlDolares.Size = new Size(272, 396);
            gridControlDolares.TabIndex = 7;
            gridControlDolares.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDolares });
            // 
            // gridViewDolares
            // 
            gridViewDolares.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDolaresDenominacion, colDolaresCantidad, colDolaresTotal });
            gridViewDolares.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewDolares.GridControl = gridControlDolares;
            gridViewDolares.Name = "gridViewDolares";
            gridViewDolares.OptionsView.ColumnAutoWidth = true;
            gridViewDolares.ColumnPanelRowHeight = 32;
            gridViewDolares.RowHeight = 30;
            gridViewDolares.OptionsBehavior.Editable = false;
            gridViewDolares.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDolares.OptionsView.ShowGroupPanel = false;
            gridViewDolares.FocusedRowChanged += Conteo_FocusedRowChanged;
            gridViewDolares.RowCellClick += gridViewDolares_RowCellClick;
            // 
            // colDolaresDenominacion
            // 
            colDolaresDenominacion.Caption = "DENOMINACION";
            colDolaresDenominacion.DisplayFormat.FormatString = "n2";
            colDolaresDenominacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDolaresDenominacion.FieldName = "Denominacion";
            colDolaresDenominacion.MinWidth = 84;
            colDolaresDenominacion.Name = "colDolaresDenominacion";
            colDolaresDenominacion.Visible = true;
            colDolaresDenominacion.VisibleIndex = 0;
            colDolaresDenominacion.Width = 94;
            // 
            // colDolaresCantidad
            // 
            colDolaresCantidad.Caption = "CANTIDAD";
            colDolaresCantidad.FieldName = "Cantidad";
            colDolaresCantidad.MinWidth = 60;
            colDolaresCantidad.Name = "colDolaresCantidad";
            colDolaresCantidad.Visible = true;
            colDolaresCantidad.VisibleIndex = 1;
            colDolaresCantidad.Width = 70;
            // 
            // colDolaresTotal
            // 
            colDolaresTotal.Caption = "TOTAL";
            colDolaresTotal.DisplayFormat.FormatString = "n2";
            colDolaresTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDolaresTotal.FieldName = "Total";
            colDolaresTotal.MinWidth = 84;
            colDolaresTotal.Name = "colDolaresTotal";
            colDolaresTotal.Visible = true;
            colDolaresTotal.VisibleIndex = 2;
            colDolaresTotal.Width = 68;
            // 
            // txtCantidadDolares
            // 
            txtCantidadDolares.Location = new Point(150, 29);
            txtCantidadDolares.Name = "txtCantidadDolares";
            txtCantidadDolares.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtCantidadDolares.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCantidadDolares.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtCantidadDolares.Properties.MaskSettings.Set("mask", "n2");
            txtCantidadDolares.Properties.UseMaskAsDisplayFormat = true;
            txtCantidadDolares.Size = new Size(136, 22);
            txtCantidadDolares.StyleController = layoutControl5;
            txtCantidadDolares.TabIndex = 2;
            txtCantidadDolares.KeyPress += txtCantidadDolares_KeyPress;
            // 
            // cbxDDolares
            // 
            cbxDDolares.Location = new Point(12, 29);
            cbxDDolares.Name = "cbxDDolares";
            cbxDDolares.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxDDolares.Properties.DisplayFormat.FormatString = "c2";
            cbxDDolares.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cbxDDolares.Properties.Items.AddRange(new object[] { "0.01", "0.05", "0.10", "0.25", "0.50", "1", "2", "5", "10", "20", "50", "100" });
            cbxDDolares.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxDDolares.Size = new Size(134, 22);
            cbxDDolares.StyleController = layoutControl5;
            cbxDDolares.TabIndex = 1;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem15, layoutControlItem16, layoutControlItem14, itemEliminarDolares });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new Size(298, 465);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = cbxDDolares;
            layoutControlItem15.Location = new Point(0, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(138, 43);
            layoutControlItem15.Text = "DENOMINACION";
            layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem15.TextSize = new Size(80, 13);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = txtCantidadDolares;
            layoutControlItem16.Location = new Point(138, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(140, 43);
            layoutControlItem16.Text = "CANTIDAD";
            layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem16.TextSize = new Size(80, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = roundedSkinPanel1;
            layoutControlItem14.Location = new Point(0, 43);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(278, 354);
            layoutControlItem14.TextVisible = false;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(layoutControl4);
            groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            groupControl3.Location = new Point(12, 12);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(302, 484);
            groupControl3.TabIndex = 0;
            groupControl3.Text = "REGISTRO CÓRDOBAS";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(btnEliminarCordobas);
            layoutControl4.Controls.Add(skinPanelCordobas);
            layoutControl4.Controls.Add(txtCantidadCordobas);
            layoutControl4.Controls.Add(cbxDCordobas);
            layoutControl4.Dock = DockStyle.Fill;
            layoutControl4.Location = new Point(2, 17);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new Size(298, 465);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // skinPanelCordobas
            // 
            skinPanelCordobas.Controls.Add(gridControlCordobas);
            skinPanelCordobas.Location = new Point(12, 55);
            skinPanelCordobas.Name = "skinPanelCordobas";
            skinPanelCordobas.Size = new Size(274, 398);
            skinPanelCordobas.TabIndex = 7;
            skinPanelCordobas.UseDefaultPadding = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControlCordobas
            // 
            gridControlCordobas.Dock = DockStyle.Fill;
            gridControlCordobas.Location = new Point(1, 1);
            gridControlCordobas.MainView = gridViewCordobas;
            gridControlCordobas.MinimumSize = new Size(32, 32);
            gridControlCordobas.Name = "gridControlCordobas";
            gridControlCordobas.Size = new Size(272, 396);
            gridControlCordobas.TabIndex = 6;
            gridControlCordobas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCordobas });
            // 
            // gridViewCordobas
            // 
            gridViewCordobas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCordobasDenominacion, colCordobasCantidad, colCordobasTotal });
            gridViewCordobas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewCordobas.GridControl = gridControlCordobas;
            gridViewCordobas.Name = "gridViewCordobas";
            gridViewCordobas.OptionsView.ColumnAutoWidth = true;
            gridViewCordobas.ColumnPanelRowHeight = 32;
            gridViewCordobas.RowHeight = 30;
            gridViewCordobas.OptionsBehavior.Editable = false;
            gridViewCordobas.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewCordobas.OptionsView.ShowGroupPanel = false;
            gridViewCordobas.FocusedRowChanged += Conteo_FocusedRowChanged;
            gridViewCordobas.RowCellClick += gridViewCordobas_RowCellClick;
            // 
            // colCordobasDenominacion
            // 
            colCordobasDenominacion.Caption = "DENOMINACION";
            colCordobasDenominacion.DisplayFormat.FormatString = "c2";
            colCordobasDenominacion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colCordobasDenominacion.FieldName = "Denominacion";
            colCordobasDenominacion.MinWidth = 84;
            colCordobasDenominacion.Name = "colCordobasDenominacion";
            colCordobasDenominacion.Visible = true;
            colCordobasDenominacion.VisibleIndex = 0;
            colCordobasDenominacion.Width = 98;
            // 
            // colCordobasCantidad
            // 
            colCordobasCantidad.Caption = "CANTIDAD";
            colCordobasCantidad.FieldName = "Cantidad";
            colCordobasCantidad.MinWidth = 60;
            colCordobasCantidad.Name = "colCordobasCantidad";
            colCordobasCantidad.Visible = true;
            colCordobasCantidad.VisibleIndex = 1;
            colCordobasCantidad.Width = 67;
            // 
            // colCordobasTotal
            // 
            colCordobasTotal.Caption = "TOTAL";
            colCordobasTotal.DisplayFormat.FormatString = "c2";
            colCordobasTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colCordobasTotal.FieldName = "Total";
            colCordobasTotal.MinWidth = 84;
            colCordobasTotal.Name = "colCordobasTotal";
            colCordobasTotal.Visible = true;
            colCordobasTotal.VisibleIndex = 2;
            colCordobasTotal.Width = 70;
            // 
            // txtCantidadCordobas
            // 
            txtCantidadCordobas.Location = new Point(150, 29);
            txtCantidadCordobas.Name = "txtCantidadCordobas";
            txtCantidadCordobas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtCantidadCordobas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCantidadCordobas.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtCantidadCordobas.Properties.MaskSettings.Set("mask", "n2");
            txtCantidadCordobas.Properties.UseMaskAsDisplayFormat = true;
            txtCantidadCordobas.Size = new Size(136, 22);
            txtCantidadCordobas.StyleController = layoutControl4;
            txtCantidadCordobas.TabIndex = 2;
            txtCantidadCordobas.KeyPress += txtCantidadCordobas_KeyPress;
            // 
            // cbxDCordobas
            // 
            cbxDCordobas.Location = new Point(12, 29);
            cbxDCordobas.Name = "cbxDCordobas";
            cbxDCordobas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxDCordobas.Properties.DisplayFormat.FormatString = "c2";
            cbxDCordobas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            cbxDCordobas.Properties.Items.AddRange(new object[] { "0.05", "0.10", "0.25", "0.50", "1", "5", "10", "20", "50", "100", "200", "500", "1000" });
            cbxDCordobas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxDCordobas.Size = new Size(134, 22);
            cbxDCordobas.StyleController = layoutControl4;
            cbxDCordobas.TabIndex = 1;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12, layoutControlItem13, layoutControlItem29, itemEliminarCordobas });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(298, 465);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = cbxDCordobas;
            layoutControlItem12.Location = new Point(0, 0);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(138, 43);
            layoutControlItem12.Text = "DENOMINACION";
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem12.TextSize = new Size(80, 13);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = txtCantidadCordobas;
            layoutControlItem13.Location = new Point(138, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(140, 43);
            layoutControlItem13.Text = "CANTIDAD";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem13.TextSize = new Size(80, 13);
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = skinPanelCordobas;
            layoutControlItem29.Location = new Point(0, 43);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new Size(278, 354);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem9, layoutControlItem10, layoutControlItem11, layoutControlItem21 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(1347, 508);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = groupControl3;
            layoutControlItem9.Location = new Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(306, 488);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = groupControl4;
            layoutControlItem10.Location = new Point(306, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(306, 488);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = groupControl5;
            layoutControlItem11.Location = new Point(612, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(328, 488);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = groupControl6;
            layoutControlItem21.Location = new Point(940, 0);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new Size(387, 488);
            layoutControlItem21.TextVisible = false;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(1351, 117);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "INFORMACIÓN DEL GENERAL";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtTotalMinutasdolares);
            layoutControl2.Controls.Add(txtTotalMinutas);
            layoutControl2.Controls.Add(txtSaldoPendiente);
            layoutControl2.Controls.Add(txtTotalRecuperado);
            layoutControl2.Controls.Add(txtTotalDepositos);
            layoutControl2.Controls.Add(txtTotalDolares);
            layoutControl2.Controls.Add(txtTotalCordobas);
            layoutControl2.Controls.Add(txtNombre);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 22);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup6;
            layoutControl2.Size = new Size(1347, 93);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtTotalMinutasdolares
            // 
            txtTotalMinutasdolares.EditValue = "$0.00";
            txtTotalMinutasdolares.Location = new Point(1132, 38);
            txtTotalMinutasdolares.Name = "txtTotalMinutasdolares";
            txtTotalMinutasdolares.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTotalMinutasdolares.Size = new Size(203, 22);
            txtTotalMinutasdolares.StyleController = layoutControl2;
            txtTotalMinutasdolares.TabIndex = 5;
            // 
            // txtTotalMinutas
            // 
            txtTotalMinutas.EditValue = "0.00";
            txtTotalMinutas.Location = new Point(801, 38);
            txtTotalMinutas.Name = "txtTotalMinutas";
            txtTotalMinutas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTotalMinutas.Properties.DisplayFormat.FormatString = "c2";
            txtTotalMinutas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtTotalMinutas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalMinutas.Properties.MaskSettings.Set("mask", "c2");
            txtTotalMinutas.Properties.UseMaskAsDisplayFormat = true;
            txtTotalMinutas.Size = new Size(186, 22);
            txtTotalMinutas.StyleController = layoutControl2;
            txtTotalMinutas.TabIndex = 4;
            txtTotalMinutas.TabStop = false;
            // 
            // txtSaldoPendiente
            // 
            txtSaldoPendiente.EditValue = "0";
            txtSaldoPendiente.Location = new Point(469, 48);
            txtSaldoPendiente.Name = "txtSaldoPendiente";
            txtSaldoPendiente.Properties.AllowFocused = false;
            txtSaldoPendiente.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            txtSaldoPendiente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtSaldoPendiente.Properties.DisplayFormat.FormatString = "c2";
            txtSaldoPendiente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtSaldoPendiente.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtSaldoPendiente.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtSaldoPendiente.Properties.MaskSettings.Set("mask", "c");
            txtSaldoPendiente.Properties.ReadOnly = true;
            txtSaldoPendiente.Properties.UseMaskAsDisplayFormat = true;
            txtSaldoPendiente.Size = new Size(187, 22);
            txtSaldoPendiente.StyleController = layoutControl2;
            txtSaldoPendiente.TabIndex = 0;
            txtSaldoPendiente.TabStop = false;
            txtSaldoPendiente.EditValueChanged += txtSaldoPendiente_EditValueChanged;
            // 
            // txtTotalRecuperado
            // 
            txtTotalRecuperado.EditValue = "0";
            txtTotalRecuperado.Location = new Point(153, 48);
            txtTotalRecuperado.Name = "txtTotalRecuperado";
            txtTotalRecuperado.Properties.AllowFocused = false;
            txtTotalRecuperado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTotalRecuperado.Properties.DisplayFormat.FormatString = "c2";
            txtTotalRecuperado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtTotalRecuperado.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalRecuperado.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTotalRecuperado.Properties.MaskSettings.Set("mask", "c2");
            txtTotalRecuperado.Properties.ReadOnly = true;
            txtTotalRecuperado.Properties.UseMaskAsDisplayFormat = true;
            txtTotalRecuperado.Size = new Size(171, 22);
            txtTotalRecuperado.StyleController = layoutControl2;
            txtTotalRecuperado.TabIndex = 0;
            txtTotalRecuperado.TabStop = false;
            // 
            // txtTotalDepositos
            // 
            txtTotalDepositos.EditValue = "0";
            txtTotalDepositos.Location = new Point(1132, 12);
            txtTotalDepositos.Name = "txtTotalDepositos";
            txtTotalDepositos.Properties.AllowFocused = false;
            txtTotalDepositos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTotalDepositos.Properties.DisplayFormat.FormatString = "c2";
            txtTotalDepositos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtTotalDepositos.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalDepositos.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTotalDepositos.Properties.MaskSettings.Set("mask", "c2");
            txtTotalDepositos.Properties.ReadOnly = true;
            txtTotalDepositos.Properties.UseMaskAsDisplayFormat = true;
            txtTotalDepositos.Size = new Size(203, 22);
            txtTotalDepositos.StyleController = layoutControl2;
            txtTotalDepositos.TabIndex = 0;
            txtTotalDepositos.TabStop = false;
            // 
            // txtTotalDolares
            // 
            txtTotalDolares.EditValue = "0";
            txtTotalDolares.Location = new Point(801, 12);
            txtTotalDolares.Name = "txtTotalDolares";
            txtTotalDolares.Properties.AllowFocused = false;
            txtTotalDolares.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTotalDolares.Properties.DisplayFormat.FormatString = "c2";
            txtTotalDolares.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtTotalDolares.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalDolares.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTotalDolares.Properties.MaskSettings.Set("mask", "n2");
            txtTotalDolares.Properties.ReadOnly = true;
            txtTotalDolares.Properties.UseMaskAsDisplayFormat = true;
            txtTotalDolares.Size = new Size(186, 22);
            txtTotalDolares.StyleController = layoutControl2;
            txtTotalDolares.TabIndex = 0;
            txtTotalDolares.TabStop = false;
            // 
            // txtTotalCordobas
            // 
            txtTotalCordobas.EditValue = "0";
            txtTotalCordobas.Location = new Point(469, 12);
            txtTotalCordobas.Name = "txtTotalCordobas";
            txtTotalCordobas.Properties.AllowFocused = false;
            txtTotalCordobas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtTotalCordobas.Properties.DisplayFormat.FormatString = "c2";
            txtTotalCordobas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtTotalCordobas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalCordobas.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTotalCordobas.Properties.MaskSettings.Set("mask", "c2");
            txtTotalCordobas.Properties.ReadOnly = true;
            txtTotalCordobas.Properties.UseMaskAsDisplayFormat = true;
            txtTotalCordobas.Size = new Size(187, 22);
            txtTotalCordobas.StyleController = layoutControl2;
            txtTotalCordobas.TabIndex = 0;
            txtTotalCordobas.TabStop = false;
            // 
            // txtNombre
            // 
            txtNombre.Location = new Point(153, 12);
            txtNombre.Name = "txtNombre";
            txtNombre.Properties.AllowFocused = false;
            txtNombre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txtNombre.Properties.ReadOnly = true;
            txtNombre.Size = new Size(171, 22);
            txtNombre.StyleController = layoutControl2;
            txtNombre.TabIndex = 0;
            txtNombre.TabStop = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem23, layoutControlItem24, layoutControlItem25, layoutControlItem26, layoutControlItem27, layoutControlItem28, layouttotalminutas, layoutControlItem35 });
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new Size(1347, 93);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem23.Control = txtNombre;
            layoutControlItem23.Location = new Point(0, 0);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new Size(316, 26);
            layoutControlItem23.Text = "NOMBRE DEL EMPLEADO";
            layoutControlItem23.TextSize = new Size(129, 13);
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem24.Control = txtTotalCordobas;
            layoutControlItem24.Location = new Point(316, 0);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new Size(332, 26);
            layoutControlItem24.Text = "TOTAL CÓRDOBAS";
            layoutControlItem24.TextSize = new Size(129, 13);
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem25.Control = txtTotalDolares;
            layoutControlItem25.Location = new Point(648, 0);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new Size(331, 26);
            layoutControlItem25.Text = "TOTAL DÓLARES";
            layoutControlItem25.TextSize = new Size(129, 13);
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem26.Control = txtTotalDepositos;
            layoutControlItem26.Location = new Point(979, 0);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new Size(348, 26);
            layoutControlItem26.Text = "TOTAL DEPÓSITOS";
            layoutControlItem26.TextSize = new Size(129, 13);
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem27.Control = txtTotalRecuperado;
            layoutControlItem27.Location = new Point(0, 26);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new Size(316, 47);
            layoutControlItem27.Text = "TOTAL RECUPERADO";
            layoutControlItem27.TextSize = new Size(129, 13);
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem28.Control = txtSaldoPendiente;
            layoutControlItem28.Location = new Point(316, 26);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new Size(332, 47);
            layoutControlItem28.Text = "SALDO PENDIENTE";
            layoutControlItem28.TextSize = new Size(129, 13);
            // 
            // layouttotalminutas
            // 
            layouttotalminutas.Control = txtTotalMinutas;
            layouttotalminutas.Location = new Point(648, 26);
            layouttotalminutas.Name = "layouttotalminutas";
            layouttotalminutas.Size = new Size(331, 47);
            layouttotalminutas.Text = "TOTAL MINUTAS";
            layouttotalminutas.TextSize = new Size(129, 13);
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.Control = txtTotalMinutasdolares;
            layoutControlItem35.Location = new Point(979, 26);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new Size(348, 47);
            layoutControlItem35.Text = "TOTAL MINUTAS DÓLARES";
            layoutControlItem35.TextSize = new Size(129, 13);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem8, layoutControlItem22 });
            Root.Name = "Root";
            Root.Size = new Size(1375, 703);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.MaxSize = new Size(0, 137);
            layoutControlItem1.MinSize = new Size(768, 137);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1355, 121);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 657);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(1147, 26);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = groupControl2;
            layoutControlItem8.Location = new Point(0, 121);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(1355, 536);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = btnGuardar;
            layoutControlItem22.Location = new Point(1147, 657);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem22.MaxSize = new Size(0, 44);
            layoutControlItem22.MinSize = new Size(120, 44);
            layoutControlItem22.Size = new Size(208, 26);
            layoutControlItem22.TextVisible = false;
            // 
            // buttonEdit3
            // 
            buttonEdit3.Location = new Point(475, 36);
            buttonEdit3.Name = "buttonEdit3";
            buttonEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit3.Properties.ReadOnly = true;
            buttonEdit3.Size = new Size(197, 22);
            buttonEdit3.TabIndex = 6;
            // 
            // buttonEdit2
            // 
            buttonEdit2.Location = new Point(143, 36);
            buttonEdit2.Name = "buttonEdit2";
            buttonEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEdit2.Properties.ReadOnly = true;
            buttonEdit2.Size = new Size(197, 22);
            buttonEdit2.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, emptySpaceItem2, layoutControlItem3, layoutControlItem5, layoutControlItem7, layoutControlItem4, layoutControlItem6, emptySpaceItem3 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(1006, 130);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(165, 30);
            layoutControlItem2.TextSize = new Size(50, 20);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new Point(0, 120);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(1006, 10);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = buttonEdit2;
            layoutControlItem3.Location = new Point(0, 90);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(330, 30);
            layoutControlItem3.Text = "TOTAL RECUPERADO";
            layoutControlItem3.TextSize = new Size(119, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Location = new Point(0, 60);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(165, 30);
            layoutControlItem5.TextSize = new Size(50, 20);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Location = new Point(165, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(165, 90);
            layoutControlItem7.TextSize = new Size(50, 20);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = buttonEdit3;
            layoutControlItem4.Location = new Point(330, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(234, 120);
            layoutControlItem4.Text = "SALDO PENDIENTE";
            layoutControlItem4.TextSize = new Size(119, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Location = new Point(0, 30);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(165, 30);
            layoutControlItem6.TextSize = new Size(50, 20);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new Point(564, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(442, 120);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new Point(0, 48);
            emptySpaceItem5.Name = "emptySpaceItem4";
            emptySpaceItem5.Size = new Size(1327, 44);
            // 
            // ArqueoNuevo
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1375, 703);
            Controls.Add(layoutControl1);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ArqueoNuevo";
            Opacity = 1D;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NUEVO ARQUEO";
            Shown += ArqueoNuevo_Shown;
            ((System.ComponentModel.ISupportInitialize)itemEliminarCordobas).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEliminarDolares).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl7).EndInit();
            layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbxTipoMoneda.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoMinuta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReferenciaMinuta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxBancoMinuta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlMinutas).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridViewMinutas).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl6).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)skinPanelDepositos).EndInit();
            skinPanelDepositos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlDepositos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDepositos).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMontoDeposito.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReferencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxBanco.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).EndInit();
            roundedSkinPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlDolares).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDolares).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCantidadDolares.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDDolares.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)skinPanelCordobas).EndInit();
            skinPanelCordobas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlCordobas).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCordobas).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCantidadCordobas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDCordobas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtTotalMinutasdolares.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalMinutas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldoPendiente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalRecuperado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalDepositos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalDolares.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalCordobas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)layouttotalminutas).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit txtTotalDepositos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControlCordobas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCordobas;
        private DevExpress.XtraEditors.ButtonEdit txtCantidadCordobas;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDCordobas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.GridControl gridControlDepositos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDepositos;
        private DevExpress.XtraEditors.ButtonEdit txtMontoDeposito;
        private DevExpress.XtraEditors.ButtonEdit txtReferencia;
        private DevExpress.XtraEditors.ComboBoxEdit cbxBanco;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.GridControl gridControlDolares;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDolares;
        private DevExpress.XtraEditors.ButtonEdit txtCantidadDolares;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDDolares;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraEditors.ButtonEdit txtNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ButtonEdit txtTotalRecuperado;
        private DevExpress.XtraEditors.ButtonEdit txtTotalDolares;
        private DevExpress.XtraEditors.ButtonEdit txtTotalCordobas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.ButtonEdit txtSaldoPendiente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.RoundedSkinPanel skinPanelCordobas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.RoundedSkinPanel skinPanelDepositos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colCordobasDenominacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCordobasCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCordobasTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDolaresDenominacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDolaresCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDolaresTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDepositosMonto;
        private DevExpress.XtraGrid.Columns.GridColumn colDepositosBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colDepositosReferencia;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit cbxBancoMinuta;
        private DevExpress.XtraGrid.GridControl gridControlMinutas;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewMinutas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.ButtonEdit txtMontoMinuta;
        private DevExpress.XtraEditors.ButtonEdit txtReferenciaMinuta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoMinuta;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenciaMinuta;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoMinuta;
        private DevExpress.XtraEditors.ButtonEdit txtTotalMinutas;
        private DevExpress.XtraLayout.LayoutControlItem layouttotalminutas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraEditors.ButtonEdit txtTotalMinutasdolares;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnEliminarCordobas;
        private DevExpress.XtraLayout.LayoutControlItem itemEliminarCordobas;
        private DevExpress.XtraEditors.SimpleButton btnEliminarDolares;
        private DevExpress.XtraLayout.LayoutControlItem itemEliminarDolares;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
    }
}
