using BrateDor.Galdavo.Properties;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales
{
    partial class CancelacionPorDispensas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            txtPass = new DevExpress.XtraEditors.ButtonEdit();
            btnProceder = new DevExpress.XtraEditors.SimpleButton();
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            lblMonto = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            lblFecha = new DevExpress.XtraEditors.LabelControl();
            label7 = new DevExpress.XtraEditors.LabelControl();
            meNota = new DevExpress.XtraEditors.MemoEdit();
            label4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)txtPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meNota.Properties).BeginInit();
            authorizationLayout = new DevExpress.XtraLayout.LayoutControl();
            authorizationLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            dueDateItem = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_label1 = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_label2 = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_label3 = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_label5 = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_label4 = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_meNota = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_label7 = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_txtPass = new DevExpress.XtraLayout.LayoutControlItem();
            authorizationLayout_spaceButton = new DevExpress.XtraLayout.EmptySpaceItem();
            authorizationLayout_btnProceder = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_meNota).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_txtPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_spaceButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_btnProceder).BeginInit();
            SuspendLayout();
            // 
            // txtPass
            // 
            txtPass.Location = new System.Drawing.Point(23, 244);
            txtPass.Name = "txtPass";
            txtPass.StyleController = authorizationLayout;
            txtPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPass.Properties.Appearance.Options.UseFont = true;
            txtPass.Properties.Appearance.Options.UseTextOptions = true;
            txtPass.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtPass.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = Resources._lock;
            txtPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtPass.Properties.CharacterCasing = CharacterCasing.Upper;
            txtPass.Properties.MaskSettings.Set("mask", null);
            txtPass.Properties.MaskSettings.Set("showPlaceholders", false);
            txtPass.Properties.MaskSettings.Set("ignoreMaskBlank", false);
            txtPass.Properties.MaskSettings.Set("saveLiterals", false);
            txtPass.Properties.NullValuePrompt = null;
            txtPass.Properties.UseSystemPasswordChar = true;
            txtPass.RightToLeft = RightToLeft.No;
            txtPass.Size = new System.Drawing.Size(412, 24);
            txtPass.TabIndex = 2;
            txtPass.Visible = false;
            txtPass.TabStop = false;
            txtPass.ToolTip = "INGRESE LA CONTRASEÑA DE ACCESO PARA DISPENSAR";
            txtPass.ToolTipIconType = ToolTipIconType.Hand;
            // 
            // btnProceder
            // 
            btnProceder.Location = new System.Drawing.Point(322, 274);
            btnProceder.Name = "btnProceder";
            btnProceder.Appearance.Options.UseBackColor = true;
            btnProceder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnProceder.StyleController = authorizationLayout;
            btnProceder.AllowFocus = true;
            btnProceder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnProceder.Size = new System.Drawing.Size(113, 26);
            btnProceder.TabIndex = 3;
            btnProceder.Text = "PROCEDER";
            btnProceder.Click += btnProceder_Click;
            // 
            // label1
            // 
            label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(20, 14);
            label1.Name = "label1";
            label1.StyleController = authorizationLayout;
            label1.Size = new System.Drawing.Size(414, 16);
            label1.TabIndex = 60;
            label1.Text = "¿ESTA SEGURO QUE DESEA CANCELAR EL PRÉSTAMO CON DISPENSA?";
            // 
            // label2
            // 
            label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(20, 30);
            label2.Name = "label2";
            label2.StyleController = authorizationLayout;
            label2.Size = new System.Drawing.Size(56, 16);
            label2.TabIndex = 60;
            label2.Text = "MONTO:";
            // 
            // label3
            // 
            label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(20, 30);
            label3.Name = "label3";
            label3.StyleController = authorizationLayout;
            label3.Size = new System.Drawing.Size(56, 16);
            label3.TabIndex = 60;
            label3.Text = "MONTO:";
            // 
            // lblMonto
            // 
            lblMonto.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblMonto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblMonto.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMonto.Location = new System.Drawing.Point(83, 30);
            lblMonto.Name = "lblMonto";
            lblMonto.StyleController = authorizationLayout;
            lblMonto.Size = new System.Drawing.Size(79, 16);
            lblMonto.TabIndex = 60;
            // 
            // label5
            // 
            label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(20, 46);
            label5.Name = "label5";
            label5.StyleController = authorizationLayout;
            label5.Size = new System.Drawing.Size(93, 16);
            label5.TabIndex = 60;
            label5.Text = "VENCIMIENTO:";
            // 
            // lblFecha
            // 
            lblFecha.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblFecha.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFecha.Location = new System.Drawing.Point(111, 46);
            lblFecha.Name = "lblFecha";
            lblFecha.StyleController = authorizationLayout;
            lblFecha.Size = new System.Drawing.Size(87, 16);
            lblFecha.TabIndex = 60;
            // 
            // label7
            // 
            label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(20, 225);
            label7.Name = "label7";
            label7.StyleController = authorizationLayout;
            label7.Size = new System.Drawing.Size(267, 16);
            label7.TabIndex = 60;
            label7.Text = "AUTORIZA SU SESIÓN: PROGRAMADOR O GERENTE GENERAL";
            // 
            // meNota
            // 
            meNota.Location = new System.Drawing.Point(23, 86);
            meNota.Name = "meNota";
            meNota.StyleController = authorizationLayout;
            meNota.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            meNota.Properties.Appearance.Options.UseFont = true;
            meNota.Properties.CharacterCasing = CharacterCasing.Upper;
            meNota.Size = new System.Drawing.Size(412, 120);
            meNota.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(20, 67);
            label4.Name = "label4";
            label4.StyleController = authorizationLayout;
            label4.Size = new System.Drawing.Size(45, 16);
            label4.TabIndex = 60;
            label4.Text = "NOTA:";
            // 
            // authorizationLayout_label1
            // 
            authorizationLayout.Controls.Add(label1);
            authorizationLayout_label1.Control = label1;
            authorizationLayout_label1.Location = new System.Drawing.Point(0, 0);
            authorizationLayout_label1.MaxSize = new System.Drawing.Size(0, 48);
            authorizationLayout_label1.MinSize = new System.Drawing.Size(0, 48);
            authorizationLayout_label1.Name = "authorizationLayout_label1";
            authorizationLayout_label1.Size = new System.Drawing.Size(516, 48);
            authorizationLayout_label1.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_label1.TextVisible = false;
            // 
            // authorizationLayout_label2
            // 
            authorizationLayout.Controls.Add(label2);
            authorizationLayout_label2.Control = label2;
            authorizationLayout_label2.Location = new System.Drawing.Point(0, 48);
            authorizationLayout_label2.MaxSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label2.MinSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label2.Name = "authorizationLayout_label2";
            authorizationLayout_label2.Size = new System.Drawing.Size(258, 24);
            authorizationLayout_label2.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_label2.TextVisible = false;
            // 
            // authorizationLayout_label3
            // 
            authorizationLayout.Controls.Add(lblMonto);
            authorizationLayout_label3.Control = lblMonto;
            authorizationLayout_label3.Location = new System.Drawing.Point(258, 48);
            authorizationLayout_label3.MaxSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label3.MinSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label3.Name = "authorizationLayout_label3";
            authorizationLayout_label3.Size = new System.Drawing.Size(258, 24);
            authorizationLayout_label3.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_label3.TextVisible = false;
            // 
            // authorizationLayout_label5
            // 
            authorizationLayout.Controls.Add(label5);
            authorizationLayout_label5.Control = label5;
            authorizationLayout_label5.Location = new System.Drawing.Point(0, 72);
            authorizationLayout_label5.MaxSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label5.MinSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label5.Name = "authorizationLayout_label5";
            authorizationLayout_label5.Size = new System.Drawing.Size(258, 24);
            authorizationLayout_label5.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_label5.TextVisible = false;
            // 
            // authorizationLayout_label4
            // 
            authorizationLayout.Controls.Add(label4);
            authorizationLayout_label4.Control = label4;
            authorizationLayout_label4.Location = new System.Drawing.Point(0, 96);
            authorizationLayout_label4.MaxSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label4.MinSize = new System.Drawing.Size(0, 24);
            authorizationLayout_label4.Name = "authorizationLayout_label4";
            authorizationLayout_label4.Size = new System.Drawing.Size(516, 24);
            authorizationLayout_label4.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_label4.TextVisible = false;
            // 
            // authorizationLayout_meNota
            // 
            authorizationLayout.Controls.Add(meNota);
            authorizationLayout_meNota.Control = meNota;
            authorizationLayout_meNota.Location = new System.Drawing.Point(0, 120);
            authorizationLayout_meNota.MaxSize = new System.Drawing.Size(0, 124);
            authorizationLayout_meNota.MinSize = new System.Drawing.Size(0, 124);
            authorizationLayout_meNota.Name = "authorizationLayout_meNota";
            authorizationLayout_meNota.Size = new System.Drawing.Size(516, 124);
            authorizationLayout_meNota.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_meNota.TextVisible = false;
            // 
            // authorizationLayout_label7
            // 
            authorizationLayout.Controls.Add(label7);
            authorizationLayout_label7.Control = label7;
            authorizationLayout_label7.Location = new System.Drawing.Point(0, 244);
            authorizationLayout_label7.MaxSize = new System.Drawing.Size(0, 40);
            authorizationLayout_label7.MinSize = new System.Drawing.Size(0, 40);
            authorizationLayout_label7.Name = "authorizationLayout_label7";
            authorizationLayout_label7.Size = new System.Drawing.Size(516, 40);
            authorizationLayout_label7.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_label7.TextVisible = false;
            // 
            // authorizationLayout_txtPass
            // 
            authorizationLayout.Controls.Add(txtPass);
            authorizationLayout_txtPass.Control = txtPass;
            authorizationLayout_txtPass.Location = new System.Drawing.Point(0, 284);
            authorizationLayout_txtPass.MaxSize = new System.Drawing.Size(0, 40);
            authorizationLayout_txtPass.MinSize = new System.Drawing.Size(0, 40);
            authorizationLayout_txtPass.Name = "authorizationLayout_txtPass";
            authorizationLayout_txtPass.Size = new System.Drawing.Size(516, 40);
            authorizationLayout_txtPass.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_txtPass.TextVisible = false;
            // 
            // authorizationLayout_spaceButton
            // 
            authorizationLayout_spaceButton.Location = new System.Drawing.Point(0, 324);
            authorizationLayout_spaceButton.MaxSize = new System.Drawing.Size(0, 48);
            authorizationLayout_spaceButton.MinSize = new System.Drawing.Size(0, 48);
            authorizationLayout_spaceButton.Name = "authorizationLayout_spaceButton";
            authorizationLayout_spaceButton.Size = new System.Drawing.Size(258, 48);
            authorizationLayout_spaceButton.SizeConstraintsType = SizeConstraintsType.Custom;
            // 
            // authorizationLayout_btnProceder
            // 
            authorizationLayout.Controls.Add(btnProceder);
            authorizationLayout_btnProceder.Control = btnProceder;
            authorizationLayout_btnProceder.Location = new System.Drawing.Point(258, 324);
            authorizationLayout_btnProceder.MaxSize = new System.Drawing.Size(0, 48);
            authorizationLayout_btnProceder.MinSize = new System.Drawing.Size(0, 48);
            authorizationLayout_btnProceder.Name = "authorizationLayout_btnProceder";
            authorizationLayout_btnProceder.Size = new System.Drawing.Size(258, 48);
            authorizationLayout_btnProceder.SizeConstraintsType = SizeConstraintsType.Custom;
            authorizationLayout_btnProceder.TextVisible = false;
            // 
            // authorizationLayout
            // 
            authorizationLayout.Dock = DockStyle.Fill;
            authorizationLayout.Name = "authorizationLayout";
            authorizationLayout.Root = authorizationLayoutRoot;
            // 
            // authorizationLayoutRoot
            // 
            authorizationLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            authorizationLayoutRoot.GroupBordersVisible = false;
            authorizationLayoutRoot.Items.AddRange(new BaseLayoutItem[] { dueDateItem, authorizationLayout_label1, authorizationLayout_label2, authorizationLayout_label3, authorizationLayout_label5, authorizationLayout_label4, authorizationLayout_meNota, authorizationLayout_label7, authorizationLayout_txtPass, authorizationLayout_spaceButton, authorizationLayout_btnProceder });
            authorizationLayoutRoot.Name = "authorizationLayoutRoot";
            authorizationLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            authorizationLayoutRoot.Size = new System.Drawing.Size(540, 396);
            // 
            // dueDateItem
            // 
            authorizationLayout.Controls.Add(lblFecha);
            dueDateItem.Control = lblFecha;
            dueDateItem.Location = new System.Drawing.Point(258, 72);
            dueDateItem.Name = "dueDateItem";
            dueDateItem.Size = new System.Drawing.Size(258, 24);
            dueDateItem.TextVisible = false;
            // 
            // CancelacionPorDispensas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(540, 396);
            Controls.Add(authorizationLayout);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.Image = (System.Drawing.Image)Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "CancelacionPorDispensas";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AVISO";
            label3.Visible = false;
            Load += CancelacionPorDispensas_Load;
            ((System.ComponentModel.ISupportInitialize)txtPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meNota.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_btnProceder).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_spaceButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_txtPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_meNota).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout_label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)authorizationLayout).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.ButtonEdit txtPass;
        private DevExpress.XtraEditors.SimpleButton btnProceder;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label7;
        public DevExpress.XtraEditors.LabelControl lblMonto;
        public DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraLayout.LayoutControlItem dueDateItem;
        private DevExpress.XtraEditors.MemoEdit meNota;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraLayout.LayoutControl authorizationLayout;
        private DevExpress.XtraLayout.LayoutControlGroup authorizationLayoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_label1;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_label2;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_label3;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_label5;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_label4;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_meNota;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_label7;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_txtPass;
        private DevExpress.XtraLayout.EmptySpaceItem authorizationLayout_spaceButton;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayout_btnProceder;
    }
}
