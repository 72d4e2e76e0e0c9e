using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BrateDor.Galdavo.Compartido.Buscar
{
    partial class BuscarClientes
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
            lblBuscar = new LabelControl { Location = new Point(16, 16), Text = "NOMBRE, CÉDULA O CÓDIGO DEL CLIENTE" };
            txtBuscar = new TextEdit { Location = new Point(16, 36), Size = new Size(560, 24), Name = "txtBuscar" };
            btnBuscar = new SimpleButton { Location = new Point(588, 34), Size = new Size(180, 28), Name = "btnBuscar", Text = "BUSCAR" };
            gridControl = new DevExpress.XtraGrid.GridControl { Location = new Point(16, 76), Size = new Size(752, 360), Name = "gridControl" };
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SuspendLayout();
            txtBuscar.Properties.CharacterCasing = CharacterCasing.Upper;
            btnBuscar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnBuscar.Appearance.Options.UseBackColor = true;
            btnBuscar.Click += btnBuscar_Click;
            gridControl.MainView = gridView;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Nombre", Caption = "NOMBRE", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Cedula", Caption = "CÉDULA", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Celular", Caption = "CELULAR", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 4 },
                new GridColumn { FieldName = "DiasEnMora", Caption = "DÍAS EN MORA", Visible = true, VisibleIndex = 5 },
            });
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ColumnAutoWidth = true;
            // 
            // BuscarClientes
            // 
            AcceptButton = btnBuscar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(784, 452);
            Controls.AddRange(new Control[] { lblBuscar, txtBuscar, btnBuscar, gridControl });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BuscarClientes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BUSCAR CLIENTES";
            ResumeLayout(false);
        }

        private LabelControl lblBuscar;
        private TextEdit txtBuscar;
        private SimpleButton btnBuscar;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
