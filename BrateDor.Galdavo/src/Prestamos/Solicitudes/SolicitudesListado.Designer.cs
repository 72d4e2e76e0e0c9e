using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Prestamos.Solicitudes
{
    partial class SolicitudesListado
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
            grupoSolicitudes = new GroupControl { Dock = DockStyle.Top, Height = 280, Name = "grupoSolicitudes", Text = "SOLICITUDES DE PRÉSTAMO" };
            gridSolicitudes = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridSolicitudes" };
            gridViewSolicitudes = new DevExpress.XtraGrid.Views.Grid.GridView();
            grupoAsunciones = new GroupControl { Dock = DockStyle.Fill, Name = "grupoAsunciones", Text = "SOLICITUDES DE ASUNCIÓN" };
            gridAsunciones = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridAsunciones" };
            gridViewAsunciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            SuspendLayout();
            // 
            // gridSolicitudes
            // 
            gridSolicitudes.MainView = gridViewSolicitudes;
            gridSolicitudes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewSolicitudes });
            gridViewSolicitudes.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Idp", Caption = "PRÉSTAMO", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Nombre", Caption = "CLIENTE", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Tipo", Caption = "TIPO", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Descripcion", Caption = "DESCRIPCIÓN", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "Monto", Caption = "MONTO", Visible = true, VisibleIndex = 5 },
                new GridColumn { FieldName = "FechaSolicitud", Caption = "FECHA", Visible = true, VisibleIndex = 6 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 7 },
                new GridColumn { FieldName = "Autorizado", Caption = "AUTORIZADO", Visible = true, VisibleIndex = 8 },
                new GridColumn { FieldName = "FechaAutorizacion", Caption = "FECHA AUTORIZACIÓN", Visible = true, VisibleIndex = 9 },
            });
            gridViewSolicitudes.GridControl = gridSolicitudes;
            gridViewSolicitudes.OptionsBehavior.Editable = false;
            gridViewSolicitudes.OptionsView.ShowGroupPanel = false;
            gridViewSolicitudes.OptionsView.ColumnAutoWidth = true;
            grupoSolicitudes.Controls.Add(gridSolicitudes);
            // 
            // gridAsunciones
            // 
            gridAsunciones.MainView = gridViewAsunciones;
            gridAsunciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAsunciones });
            gridViewAsunciones.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Nombre", Caption = "CLIENTE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Telefono", Caption = "TELÉFONO", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Descripcion", Caption = "DESCRIPCIÓN", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "FechaSolicitud", Caption = "FECHA", Visible = true, VisibleIndex = 5 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 6 },
                new GridColumn { FieldName = "Solicitante", Caption = "SOLICITANTE", Visible = true, VisibleIndex = 7 },
                new GridColumn { FieldName = "Autorizado", Caption = "AUTORIZADO", Visible = true, VisibleIndex = 8 },
            });
            gridViewAsunciones.GridControl = gridAsunciones;
            gridViewAsunciones.OptionsBehavior.Editable = false;
            gridViewAsunciones.OptionsView.ShowGroupPanel = false;
            gridViewAsunciones.OptionsView.ColumnAutoWidth = true;
            grupoAsunciones.Controls.Add(gridAsunciones);
            // 
            // SolicitudesListado
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(1000, 600);
            Controls.Add(grupoAsunciones);
            Controls.Add(grupoSolicitudes);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "SolicitudesListado";
            Text = "SOLICITUDES";
            FormClosing += SolicitudesListado_FormClosing;
            Shown += SolicitudesListado_Shown;
            ResumeLayout(false);
        }

        private GroupControl grupoSolicitudes;
        private DevExpress.XtraGrid.GridControl gridSolicitudes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSolicitudes;
        private GroupControl grupoAsunciones;
        private DevExpress.XtraGrid.GridControl gridAsunciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAsunciones;
    }
}
