namespace BrateDor.Galdavo.Transacciones.Arqueos
{
    partial class ArqueosListado
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gridControlGenerales = new DevExpress.XtraGrid.GridControl();
            gridViewGenerales = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalRecibos = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalCordobas = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDolares = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDeposito = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalMinutas = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colFaltante = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControlIndividuales = new DevExpress.XtraGrid.GridControl();
            gridViewIndividuales = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIndividualId = new DevExpress.XtraGrid.Columns.GridColumn();
            colIndividualNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colIndividualRecibos = new DevExpress.XtraGrid.Columns.GridColumn();
            colIndividualEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControlGenerales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewGenerales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlIndividuales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIndividuales).BeginInit();
            SuspendLayout();
            // 
            // gridControlGenerales
            // 
            gridControlGenerales.DataMember = "ArqueoGeneral";
            gridControlGenerales.Dock = DockStyle.Fill;
            gridControlGenerales.Location = new Point(2, 22);
            gridControlGenerales.MainView = gridViewGenerales;
            gridControlGenerales.Name = "gridControlGenerales";
            gridControlGenerales.Size = new Size(796, 616);
            gridControlGenerales.TabIndex = 1;
            gridControlGenerales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewGenerales });
            // 
            // gridViewGenerales
            // 
            gridViewGenerales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colTotalRecibos, colTotalCordobas, colTotalDolares, colTotalDeposito, colTotalMinutas, colTotal, colFaltante, colFecha, colEstado });
            gridViewGenerales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewGenerales.GridControl = gridControlGenerales;
            gridViewGenerales.Name = "gridViewGenerales";
            gridViewGenerales.OptionsView.ColumnAutoWidth = true;
            gridViewGenerales.ColumnPanelRowHeight = 32;
            gridViewGenerales.RowHeight = 30;
            gridViewGenerales.OptionsBehavior.Editable = false;
            gridViewGenerales.OptionsBehavior.ReadOnly = true;
            gridViewGenerales.OptionsFilter.AllowFilterEditor = false;
            gridViewGenerales.OptionsFind.AlwaysVisible = true;
            gridViewGenerales.OptionsFind.FindNullPrompt = "Buscar";
            gridViewGenerales.OptionsFind.ShowCloseButton = false;
            gridViewGenerales.OptionsFind.ShowFindButton = false;
            gridViewGenerales.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewGenerales.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewGenerales.OptionsView.ShowAutoFilterRow = true;
            gridViewGenerales.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewGenerales.OptionsView.ShowGroupPanel = false;
            gridViewGenerales.RowCellClick += gridViewGenerales_RowCellClick;
            // 
            // colId
            // 
            colId.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colId.AppearanceCell.Options.UseFont = true;
            colId.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colId.AppearanceHeader.Options.UseFont = true;
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 110;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 44;
            // 
            // colTotalRecibos
            // 
            colTotalRecibos.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colTotalRecibos.AppearanceCell.Options.UseFont = true;
            colTotalRecibos.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colTotalRecibos.AppearanceHeader.Options.UseFont = true;
            colTotalRecibos.Caption = "TOTAL RECIBOS";
            colTotalRecibos.DisplayFormat.FormatString = "C2";
            colTotalRecibos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalRecibos.FieldName = "TotalRecibos";
            colTotalRecibos.Name = "colTotalRecibos";
            colTotalRecibos.MinWidth = 110;
            colTotalRecibos.Visible = true;
            colTotalRecibos.VisibleIndex = 1;
            colTotalRecibos.Width = 84;
            // 
            // colTotalCordobas
            // 
            colTotalCordobas.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colTotalCordobas.AppearanceCell.Options.UseFont = true;
            colTotalCordobas.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colTotalCordobas.AppearanceHeader.Options.UseFont = true;
            colTotalCordobas.Caption = "TOTAL CÓRDOBAS";
            colTotalCordobas.DisplayFormat.FormatString = "C2";
            colTotalCordobas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalCordobas.FieldName = "TotalCordobas";
            colTotalCordobas.Name = "colTotalCordobas";
            colTotalCordobas.MinWidth = 110;
            colTotalCordobas.Visible = true;
            colTotalCordobas.VisibleIndex = 2;
            colTotalCordobas.Width = 106;
            // 
            // colTotalDolares
            // 
            colTotalDolares.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colTotalDolares.AppearanceCell.Options.UseFont = true;
            colTotalDolares.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colTotalDolares.AppearanceHeader.Options.UseFont = true;
            colTotalDolares.Caption = "TOTAL DÓLARES";
            colTotalDolares.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalDolares.FieldName = "TotalDolares";
            colTotalDolares.Name = "colTotalDolares";
            colTotalDolares.MinWidth = 110;
            colTotalDolares.Visible = true;
            colTotalDolares.VisibleIndex = 3;
            colTotalDolares.Width = 88;
            // 
            // colTotalDeposito
            // 
            colTotalDeposito.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colTotalDeposito.AppearanceCell.Options.UseFont = true;
            colTotalDeposito.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colTotalDeposito.AppearanceHeader.Options.UseFont = true;
            colTotalDeposito.Caption = "TOTAL DEPÓSITOS";
            colTotalDeposito.DisplayFormat.FormatString = "C2";
            colTotalDeposito.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalDeposito.FieldName = "TotalDepositos";
            colTotalDeposito.Name = "colTotalDeposito";
            colTotalDeposito.MinWidth = 110;
            colTotalDeposito.Visible = true;
            colTotalDeposito.VisibleIndex = 4;
            colTotalDeposito.Width = 107;
            // 
            // colTotalMinutas
            // 
            colTotalMinutas.Caption = "TOTAL MINUTAS";
            colTotalMinutas.DisplayFormat.FormatString = "C2";
            colTotalMinutas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalMinutas.Name = "colTotalMinutas";
            colTotalMinutas.MinWidth = 110;
            colTotalMinutas.Visible = true;
            colTotalMinutas.VisibleIndex = 5;
            colTotalMinutas.Width = 66;
            // 
            // colTotal
            // 
            colTotal.Caption = "TOTAL";
            colTotal.DisplayFormat.FormatString = "c2";
            colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.FieldName = "Total";
            colTotal.Name = "colTotal";
            colTotal.MinWidth = 110;
            colTotal.Visible = true;
            colTotal.VisibleIndex = 6;
            colTotal.Width = 59;
            // 
            // colFaltante
            // 
            colFaltante.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colFaltante.AppearanceCell.Options.UseFont = true;
            colFaltante.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colFaltante.AppearanceHeader.Options.UseFont = true;
            colFaltante.Caption = "DIFERENCIA";
            colFaltante.DisplayFormat.FormatString = "C2";
            colFaltante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFaltante.FieldName = "Faltante";
            colFaltante.Name = "colFaltante";
            colFaltante.MinWidth = 110;
            colFaltante.Visible = true;
            colFaltante.VisibleIndex = 7;
            colFaltante.Width = 64;
            // 
            // colFecha
            // 
            colFecha.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colFecha.AppearanceCell.Options.UseFont = true;
            colFecha.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colFecha.AppearanceHeader.Options.UseFont = true;
            colFecha.Caption = "FECHA";
            colFecha.DisplayFormat.FormatString = "d";
            colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.MinWidth = 110;
            colFecha.Visible = true;
            colFecha.VisibleIndex = 8;
            colFecha.Width = 64;
            // 
            // colEstado
            // 
            colEstado.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colEstado.AppearanceCell.Options.UseFont = true;
            colEstado.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colEstado.AppearanceHeader.Options.UseFont = true;
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Estado";
            colEstado.Name = "colEstado";
            colEstado.MinWidth = 110;
            colEstado.Visible = true;
            colEstado.VisibleIndex = 9;
            colEstado.Width = 88;
            // 
            // groupControl1
            // 
            groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupControl1.Controls.Add(gridControlGenerales);
            groupControl1.Location = new Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(800, 640);
            groupControl1.TabIndex = 25;
            groupControl1.Text = "ARQUEO GENERAL";
            // 
            // groupControl2
            // 
            groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            groupControl2.Controls.Add(gridControlIndividuales);
            groupControl2.Location = new Point(818, 12);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(497, 637);
            groupControl2.TabIndex = 26;
            groupControl2.Text = "ARQUEO INDIVIDUAL";
            // 
            // gridControlIndividuales
            // 
            gridControlIndividuales.Dock = DockStyle.Fill;
            gridControlIndividuales.Location = new Point(2, 22);
            gridControlIndividuales.MainView = gridViewIndividuales;
            gridControlIndividuales.Name = "gridControlIndividuales";
            gridControlIndividuales.Size = new Size(493, 613);
            gridControlIndividuales.TabIndex = 0;
            gridControlIndividuales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewIndividuales });
            // 
            // gridViewIndividuales
            // 
            gridViewIndividuales.ActiveFilterEnabled = false;
            gridViewIndividuales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIndividualId, colIndividualNombre, colIndividualRecibos, colIndividualEstado });
            gridViewIndividuales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewIndividuales.GridControl = gridControlIndividuales;
            gridViewIndividuales.Name = "gridViewIndividuales";
            gridViewIndividuales.OptionsView.ColumnAutoWidth = true;
            gridViewIndividuales.ColumnPanelRowHeight = 32;
            gridViewIndividuales.RowHeight = 30;
            gridViewIndividuales.OptionsBehavior.Editable = false;
            gridViewIndividuales.OptionsCustomization.AllowGroup = false;
            gridViewIndividuales.OptionsFilter.AllowFilterEditor = false;
            gridViewIndividuales.OptionsFind.AlwaysVisible = true;
            gridViewIndividuales.OptionsFind.FindNullPrompt = "Buscar";
            gridViewIndividuales.OptionsFind.ShowCloseButton = false;
            gridViewIndividuales.OptionsFind.ShowFindButton = false;
            gridViewIndividuales.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewIndividuales.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewIndividuales.OptionsView.ShowAutoFilterRow = true;
            gridViewIndividuales.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewIndividuales.OptionsView.ShowGroupPanel = false;
            gridViewIndividuales.DoubleClick += gridViewIndividuales_DoubleClick;
            // 
            // colIndividualId
            // 
            colIndividualId.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colIndividualId.AppearanceCell.Options.UseFont = true;
            colIndividualId.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colIndividualId.AppearanceHeader.Options.UseFont = true;
            colIndividualId.Caption = "ID";
            colIndividualId.FieldName = "Id";
            colIndividualId.Name = "colIndividualId";
            colIndividualId.MinWidth = 100;
            colIndividualId.Visible = true;
            colIndividualId.VisibleIndex = 0;
            colIndividualId.Width = 46;
            // 
            // colIndividualNombre
            // 
            colIndividualNombre.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colIndividualNombre.AppearanceCell.Options.UseFont = true;
            colIndividualNombre.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colIndividualNombre.AppearanceHeader.Options.UseFont = true;
            colIndividualNombre.Caption = "NOMBRE";
            colIndividualNombre.FieldName = "Nombre";
            colIndividualNombre.Name = "colIndividualNombre";
            colIndividualNombre.MinWidth = 180;
            colIndividualNombre.Visible = true;
            colIndividualNombre.VisibleIndex = 1;
            colIndividualNombre.Width = 179;
            // 
            // colIndividualRecibos
            // 
            colIndividualRecibos.Caption = "TOTAL RECIBOS";
            colIndividualRecibos.DisplayFormat.FormatString = "c2";
            colIndividualRecibos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIndividualRecibos.FieldName = "TotalRecibos";
            colIndividualRecibos.Name = "colIndividualRecibos";
            colIndividualRecibos.MinWidth = 100;
            colIndividualRecibos.Visible = true;
            colIndividualRecibos.VisibleIndex = 2;
            colIndividualRecibos.Width = 72;
            // 
            // colIndividualEstado
            // 
            colIndividualEstado.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colIndividualEstado.AppearanceCell.Options.UseFont = true;
            colIndividualEstado.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            colIndividualEstado.AppearanceHeader.Options.UseFont = true;
            colIndividualEstado.Caption = "ESTADO";
            colIndividualEstado.FieldName = "Estado";
            colIndividualEstado.Name = "colIndividualEstado";
            colIndividualEstado.MinWidth = 120;
            colIndividualEstado.Visible = true;
            colIndividualEstado.VisibleIndex = 3;
            colIndividualEstado.Width = 66;
            // 
            // ArqueosListado
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1327, 664);
            Controls.Add(groupControl2);
            Controls.Add(groupControl1);
            FormBorderStyle = FormBorderStyle.None;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ArqueosListado";
            Text = "ARQUEO GENERAL";
            Load += ArqueosListado_Load;
            Shown += ArqueosListado_Shown;
            ((System.ComponentModel.ISupportInitialize)gridControlGenerales).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewGenerales).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlIndividuales).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewIndividuales).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlGenerales;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewGenerales;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCordobas;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDolares;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDeposito;

        private DevExpress.XtraGrid.Columns.GridColumn colFaltante;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRecibos;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlIndividuales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIndividuales;
        private DevExpress.XtraGrid.Columns.GridColumn colIndividualId;
        private DevExpress.XtraGrid.Columns.GridColumn colIndividualNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colIndividualRecibos;
        private DevExpress.XtraGrid.Columns.GridColumn colIndividualEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalMinutas;
    }
}
