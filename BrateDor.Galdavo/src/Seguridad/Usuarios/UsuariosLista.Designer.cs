using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    partial class UsuariosLista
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
            gridView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Nombre", Caption = "USUARIO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "EmpleadoNombre", Caption = "EMPLEADO", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Correo", Caption = "CORREO", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Fecha", Caption = "FECHA", Visible = true, VisibleIndex = 4 },
            });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.DoubleClick += gridView_DoubleClick;
            // 
            // UsuariosLista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "UsuariosLista";
            Text = "USUARIOS";
            FormClosing += UsuariosLista_FormClosing;
            Shown += UsuariosLista_Shown;
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
