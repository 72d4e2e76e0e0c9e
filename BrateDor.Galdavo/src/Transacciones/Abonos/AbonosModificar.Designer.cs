namespace BrateDor.Galdavo.Transacciones.Abonos
{
    partial class AbonosModificar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            cbBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            txtReferencia = new DevExpress.XtraEditors.TextEdit();
            cbMetodo = new DevExpress.XtraEditors.ComboBoxEdit();
            txtSaldoAnterior = new DevExpress.XtraEditors.TextEdit();
            txtBalance = new DevExpress.XtraEditors.TextEdit();
            txtAbono = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            btnModificar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbBanco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtReferencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbMetodo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldoAnterior.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBalance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAbono.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            contentLayout = new DevExpress.XtraLayout.LayoutControl();
            contentLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            contentLayout_groupControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            contentLayout_btnModificar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)contentLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_groupControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_btnModificar).BeginInit();
            SuspendLayout();
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(layoutControl2);
            groupControl2.Location = new System.Drawing.Point(12, -4);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(280, 321);
            groupControl2.TabIndex = 3;
            groupControl2.Text = "DETALLE DEL ABONO";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(cbBanco);
            layoutControl2.Controls.Add(txtReferencia);
            layoutControl2.Controls.Add(cbMetodo);
            layoutControl2.Controls.Add(txtSaldoAnterior);
            layoutControl2.Controls.Add(txtBalance);
            layoutControl2.Controls.Add(txtAbono);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(276, 296);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // cbBanco
            // 
            cbBanco.Location = new System.Drawing.Point(12, 158);
            cbBanco.Name = "cbBanco";
            cbBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbBanco.Properties.Items.AddRange(new object[] { "BAC", "BANCENTRO", "BANPRO" });
            cbBanco.Properties.ReadOnly = true;
            cbBanco.Size = new System.Drawing.Size(252, 20);
            cbBanco.StyleController = layoutControl2;
            cbBanco.TabIndex = 9;
            // 
            // txtReferencia
            // 
            txtReferencia.Location = new System.Drawing.Point(12, 198);
            txtReferencia.Name = "txtReferencia";
            txtReferencia.Properties.ReadOnly = true;
            txtReferencia.Size = new System.Drawing.Size(252, 20);
            txtReferencia.StyleController = layoutControl2;
            txtReferencia.TabIndex = 8;
            // 
            // cbMetodo
            // 
            cbMetodo.Location = new System.Drawing.Point(12, 118);
            cbMetodo.Name = "cbMetodo";
            cbMetodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbMetodo.Properties.Items.AddRange(new object[] { "EFECTIVO", "TRANSFERENCIA" });
            cbMetodo.Size = new System.Drawing.Size(252, 20);
            cbMetodo.StyleController = layoutControl2;
            cbMetodo.TabIndex = 6;
            cbMetodo.EditValueChanged += cbMetodo_EditValueChanged;
            // 
            // txtSaldoAnterior
            // 
            txtSaldoAnterior.EditValue = "0";
            txtSaldoAnterior.Location = new System.Drawing.Point(12, 31);
            txtSaldoAnterior.Name = "txtSaldoAnterior";
            txtSaldoAnterior.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSaldoAnterior.Properties.Appearance.Options.UseFont = true;
            txtSaldoAnterior.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSaldoAnterior.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtSaldoAnterior.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtSaldoAnterior.Properties.MaskSettings.Set("mask", "n");
            txtSaldoAnterior.Properties.ReadOnly = true;
            txtSaldoAnterior.Properties.UseMaskAsDisplayFormat = true;
            txtSaldoAnterior.Size = new System.Drawing.Size(252, 22);
            txtSaldoAnterior.StyleController = layoutControl2;
            txtSaldoAnterior.TabIndex = 5;
            // 
            // txtBalance
            // 
            txtBalance.EditValue = "0";
            txtBalance.Location = new System.Drawing.Point(12, 241);
            txtBalance.Name = "txtBalance";
            txtBalance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBalance.Properties.Appearance.Options.UseFont = true;
            txtBalance.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBalance.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtBalance.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtBalance.Properties.MaskSettings.Set("mask", "n");
            txtBalance.Properties.ReadOnly = true;
            txtBalance.Properties.UseMaskAsDisplayFormat = true;
            txtBalance.Size = new System.Drawing.Size(252, 22);
            txtBalance.StyleController = layoutControl2;
            txtBalance.TabIndex = 4;
            // 
            // txtAbono
            // 
            txtAbono.EditValue = "0";
            txtAbono.Location = new System.Drawing.Point(12, 76);
            txtAbono.Name = "txtAbono";
            txtAbono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAbono.Properties.Appearance.Options.UseFont = true;
            txtAbono.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAbono.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtAbono.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtAbono.Properties.MaskSettings.Set("mask", "n");
            txtAbono.Properties.UseMaskAsDisplayFormat = true;
            txtAbono.Size = new System.Drawing.Size(252, 22);
            txtAbono.StyleController = layoutControl2;
            txtAbono.TabIndex = 2;
            txtAbono.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem13, layoutControlItem14, layoutControlItem1, layoutControlItem2, layoutControlItem4, layoutControlItem5 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(276, 296);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem13.Control = txtAbono;
            layoutControlItem13.Location = new System.Drawing.Point(0, 45);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(256, 45);
            layoutControlItem13.Text = "ABONO";
            layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem13.TextSize = new System.Drawing.Size(104, 16);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem14.Control = txtBalance;
            layoutControlItem14.Location = new System.Drawing.Point(0, 210);
            layoutControlItem14.MinSize = new System.Drawing.Size(110, 58);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(256, 66);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.Text = "BALANCE";
            layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem14.TextSize = new System.Drawing.Size(104, 16);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = txtSaldoAnterior;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(256, 45);
            layoutControlItem1.Text = "SALDO ANTERIOR";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(104, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cbMetodo;
            layoutControlItem2.Location = new System.Drawing.Point(0, 90);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(256, 40);
            layoutControlItem2.Text = "MÉTODO DE PAGO";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtReferencia;
            layoutControlItem4.Location = new System.Drawing.Point(0, 170);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(256, 40);
            layoutControlItem4.Text = "REFERENCIA";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(104, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cbBanco;
            layoutControlItem5.Location = new System.Drawing.Point(0, 130);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(256, 40);
            layoutControlItem5.Text = "BANCO";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(104, 13);
            // 
            // btnModificar
            // 
            btnModificar.AllowFocus = true;
            btnModificar.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.check_circle;
            btnModificar.Location = new System.Drawing.Point(11, 318);
            btnModificar.Name = "btnModificar";
            btnModificar.Appearance.Options.UseBackColor = true;
            btnModificar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnModificar.StyleController = contentLayout;
            btnModificar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnModificar.Size = new System.Drawing.Size(281, 38);
            btnModificar.TabIndex = 50;
            btnModificar.Text = "MODIFICAR";
            btnModificar.Click += btnModificar_Click;
            // 
            // contentLayout_groupControl2
            // 
            contentLayout_groupControl2.Name = "contentLayout_groupControl2";
            contentLayout_groupControl2.Location = new System.Drawing.Point(0, 0);
            contentLayout_groupControl2.Size = new System.Drawing.Size(356, 420);
            contentLayout.Controls.Add(groupControl2);
            contentLayout_groupControl2.Control = groupControl2;
            contentLayout_groupControl2.TextVisible = false;
            contentLayout_groupControl2.MinSize = new System.Drawing.Size(0, 420);
            contentLayout_groupControl2.MaxSize = new System.Drawing.Size(0, 420);
            contentLayout_groupControl2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // contentLayout_btnModificar
            // 
            contentLayout_btnModificar.Name = "contentLayout_btnModificar";
            contentLayout_btnModificar.Location = new System.Drawing.Point(0, 420);
            contentLayout_btnModificar.Size = new System.Drawing.Size(356, 48);
            contentLayout.Controls.Add(btnModificar);
            contentLayout_btnModificar.Control = btnModificar;
            contentLayout_btnModificar.TextVisible = false;
            contentLayout_btnModificar.MinSize = new System.Drawing.Size(0, 48);
            contentLayout_btnModificar.MaxSize = new System.Drawing.Size(0, 48);
            contentLayout_btnModificar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // contentLayout
            // 
            contentLayout.Name = "contentLayout";
            contentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            contentLayout.Root = contentLayoutRoot;
            // 
            // contentLayoutRoot
            // 
            contentLayoutRoot.Name = "contentLayoutRoot";
            contentLayoutRoot.GroupBordersVisible = false;
            contentLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            contentLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            contentLayoutRoot.Size = new System.Drawing.Size(380, 492);
            contentLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { contentLayout_groupControl2, contentLayout_btnModificar });
            // 
            // AbonosModificar
            // 
            Controls.Add(contentLayout);
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(380, 492);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = global::BrateDor.Galdavo.Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AbonosModificar";
            Opacity = 1D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "MODIFICAR";
            FormClosing += AbonosModificar_FormClosing;
            Load += AbonosModificar_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbBanco.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReferencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbMetodo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldoAnterior.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBalance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAbono.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_btnModificar).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_groupControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtBalance;
        private DevExpress.XtraEditors.TextEdit txtAbono;
        private DevExpress.XtraEditors.TextEdit txtSaldoAnterior;
        private DevExpress.XtraEditors.ComboBoxEdit cbMetodo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cbBanco;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl contentLayout;
        private DevExpress.XtraLayout.LayoutControlGroup contentLayoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem contentLayout_groupControl2;
        private DevExpress.XtraLayout.LayoutControlItem contentLayout_btnModificar;
    }
}
