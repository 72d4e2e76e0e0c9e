using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Compartido.Buscar
{
    partial class BusquedaAvanzadaClientes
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
                new GridColumn { FieldName = "Sexo", Caption = "SEXO", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Celular", Caption = "CELULAR", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "Telefono", Caption = "TELÉFONO", Visible = true, VisibleIndex = 5 },
                new GridColumn { FieldName = "Departamento", Caption = "DEPARTAMENTO", Visible = true, VisibleIndex = 6 },
                new GridColumn { FieldName = "Ciudad", Caption = "MUNICIPIO", Visible = true, VisibleIndex = 7 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 8 },
                new GridColumn { FieldName = "DiasEnMora", Caption = "DÍAS EN MORA", Visible = true, VisibleIndex = 9 },
                new GridColumn { FieldName = "Edad", Caption = "EDAD", Visible = true, VisibleIndex = 10 },
            });
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = true;
            // 
            // BusquedaAvanzadaClientes
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1000, 560);
            Controls.Add(gridControl);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "BusquedaAvanzadaClientes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BÚSQUEDA AVANZADA DE CLIENTES";
            Shown += BusquedaAvanzadaClientes_Shown;
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
