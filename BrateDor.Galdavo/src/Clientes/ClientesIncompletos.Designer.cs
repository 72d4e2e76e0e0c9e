using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Clientes
{
    partial class ClientesIncompletos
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
            gridControl = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridControl" };
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SuspendLayout();
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Nombre", Caption = "NOMBRE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Celular", Caption = "CELULAR", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Departamento", Caption = "DEPARTAMENTO", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "Ciudad", Caption = "MUNICIPIO", Visible = true, VisibleIndex = 5 },
            });
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.DoubleClick += gridView_DoubleClick;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = true;
            // 
            // ClientesIncompletos
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1000, 560);
            Controls.Add(gridControl);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ClientesIncompletos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CLIENTES CON DATOS INCOMPLETOS";
            Shown += ClientesIncompletos_Shown;
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
