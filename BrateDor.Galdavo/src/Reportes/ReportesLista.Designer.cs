namespace BrateDor.Galdavo.Reportes
{
    partial class ReportesLista
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            btnAbrir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colGrupo, colNombre });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.DoubleClick += gridView_DoubleClick;
            // 
            // colGrupo
            // 
            colGrupo.Caption = "GRUPO";
            colGrupo.FieldName = "Grupo";
            colGrupo.Name = "colGrupo";
            colGrupo.Visible = true;
            colGrupo.VisibleIndex = 0;
            colGrupo.Width = 150;
            // 
            // colNombre
            // 
            colNombre.Caption = "REPORTE";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 450;
            // 
            // btnAbrir
            // 
            btnAbrir.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAbrir.Appearance.Options.UseBackColor = true;
            btnAbrir.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnAbrir.Name = "btnAbrir";
            btnAbrir.Size = new System.Drawing.Size(800, 37);
            btnAbrir.Text = "ABRIR REPORTE";
            btnAbrir.Click += btnAbrir_Click;
            // 
            // ReportesLista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(gridControl);
            Controls.Add(btnAbrir);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ReportesLista";
            Text = "REPORTES";
            Load += ReportesLista_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.SimpleButton btnAbrir;
    }
}
