using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class FiltroPrestamos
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
            lblPrestamo = new LabelControl { Location = new Point(16, 16), Text = "PRÉSTAMO:" };
            slePrestamoView = new GridView();
            slePrestamo = new SearchLookUpEdit { Location = new Point(16, 36), Size = new Size(316, 24), Name = "slePrestamo" };
            btnAceptar = new SimpleButton { Location = new Point(16, 76), Size = new Size(316, 31), Name = "btnAceptar", Text = "CONTINUAR" };
            SuspendLayout();
            slePrestamoView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Cliente", Caption = "CLIENTE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 3 },
            });
            slePrestamoView.OptionsView.ShowGroupPanel = false;
            slePrestamo.Properties.PopupView = slePrestamoView;
            slePrestamo.Properties.ValueMember = "Id";
            slePrestamo.Properties.DisplayMember = "Id";
            slePrestamo.Properties.NullText = "SELECCIONAR";
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Click += btnAceptar_Click;
            // 
            // FiltroPrestamos
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(348, 123);
            Controls.AddRange(new Control[] { lblPrestamo, slePrestamo, btnAceptar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FiltroPrestamos";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIONAR PRÉSTAMO";
            Load += FiltroPrestamos_Load;
            ResumeLayout(false);
        }

        private LabelControl lblPrestamo;
        private SearchLookUpEdit slePrestamo;
        private GridView slePrestamoView;
        private SimpleButton btnAceptar;
    }
}
