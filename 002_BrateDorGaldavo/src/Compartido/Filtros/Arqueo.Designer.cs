using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class Arqueo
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
            lblArqueo = new LabelControl { Location = new Point(16, 16), Text = "ARQUEO:" };
            sleArqueoView = new GridView();
            sleArqueo = new SearchLookUpEdit { Location = new Point(16, 36), Size = new Size(316, 24), Name = "sleArqueo" };
            btnAceptar = new SimpleButton { Location = new Point(16, 76), Size = new Size(316, 31), Name = "btnAceptar", Text = "CONTINUAR" };
            SuspendLayout();
            sleArqueoView.Columns.AddRange(new GridColumn[]
            {
                new GridColumn { FieldName = "Id", Caption = "CÓDIGO", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Fecha", Caption = "FECHA", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Estado", Caption = "ESTADO", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Total", Caption = "TOTAL", Visible = true, VisibleIndex = 3 },
            });
            sleArqueoView.OptionsView.ShowGroupPanel = false;
            sleArqueo.Properties.PopupView = sleArqueoView;
            sleArqueo.Properties.ValueMember = "Id";
            sleArqueo.Properties.DisplayMember = "Id";
            sleArqueo.Properties.NullText = "SELECCIONAR";
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Click += btnAceptar_Click;
            // 
            // Arqueo
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(348, 123);
            Controls.AddRange(new Control[] { lblArqueo, sleArqueo, btnAceptar });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Arqueo";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SELECCIONAR ARQUEO";
            Load += Arqueo_Load;
            ResumeLayout(false);
        }

        private LabelControl lblArqueo;
        private SearchLookUpEdit sleArqueo;
        private GridView sleArqueoView;
        private SimpleButton btnAceptar;
    }
}
