using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Clientes
{
    partial class AvisoDeCobro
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
            btnGenerar = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Name = "btnGenerar", Text = "GENERAR AVISO DE COBRO" };
            SuspendLayout();
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Cliente", Caption = "CLIENTE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "RazonSocial", Caption = "NEGOCIO", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Saldo", Caption = "SALDO", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "SaldoEnMora", Caption = "SALDO EN MORA", Visible = true, VisibleIndex = 5 },
            });
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = true;
            btnGenerar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGenerar.Appearance.Options.UseBackColor = true;
            btnGenerar.Click += btnGenerar_Click;
            // 
            // AvisoDeCobro
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(900, 500);
            Controls.Add(gridControl);
            Controls.Add(btnGenerar);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "AvisoDeCobro";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AVISO DE COBRO";
            Shown += AvisoDeCobro_Shown;
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private SimpleButton btnGenerar;
    }
}
