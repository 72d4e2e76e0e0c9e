namespace BrateDor.Galdavo.API.Alerts
{
    partial class AccesoRestringido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccesoRestringido));
            label1 = new DevExpress.XtraEditors.LabelControl();
            PicEditLogo = new DevExpress.XtraEditors.PictureEdit();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)PicEditLogo.Properties).BeginInit();
            deniedLayout = new DevExpress.XtraLayout.LayoutControl();
            deniedLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            deniedLayout_label1 = new DevExpress.XtraLayout.LayoutControlItem();
            deniedLayout_spaceButton = new DevExpress.XtraLayout.EmptySpaceItem();
            deniedLayout_btnOk = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)deniedLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout_label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout_spaceButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout_btnOk).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(68, 43);
            label1.Name = "label1";
            label1.StyleController = deniedLayout;
            label1.Size = new System.Drawing.Size(277, 32);
            label1.TabIndex = 51;
            label1.Text = "NO CUENTA CON LOS PERMISOS SUFICIENTES\r\nPARA CONTINUAR";
            // 
            // PicEditLogo
            // 
            PicEditLogo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PicEditLogo.EditValue = resources.GetObject("PicEditLogo.EditValue");
            PicEditLogo.Location = new System.Drawing.Point(30, 43);
            PicEditLogo.Name = "PicEditLogo";
            PicEditLogo.Visible = false;
            PicEditLogo.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.True;
            PicEditLogo.Properties.AllowFocused = false;
            PicEditLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            PicEditLogo.Properties.Appearance.Options.UseBackColor = true;
            PicEditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PicEditLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            PicEditLogo.Properties.ShowMenu = false;
            PicEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            PicEditLogo.Size = new System.Drawing.Size(32, 32);
            PicEditLogo.TabIndex = 55;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(271, 99);
            btnOk.Name = "btnOk";
            btnOk.Appearance.Options.UseBackColor = true;
            btnOk.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnOk.StyleController = deniedLayout;
            btnOk.AllowFocus = true;
            btnOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnOk.Size = new System.Drawing.Size(87, 26);
            btnOk.TabIndex = 52;
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            // 
            // deniedLayout_label1
            // 
            deniedLayout_label1.Name = "deniedLayout_label1";
            deniedLayout_label1.Location = new System.Drawing.Point(0, 0);
            deniedLayout_label1.Size = new System.Drawing.Size(396, 64);
            deniedLayout.Controls.Add(label1);
            deniedLayout_label1.Control = label1;
            deniedLayout_label1.TextVisible = false;
            deniedLayout_label1.MinSize = new System.Drawing.Size(0, 64);
            deniedLayout_label1.MaxSize = new System.Drawing.Size(0, 64);
            deniedLayout_label1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // deniedLayout_spaceButton
            // 
            deniedLayout_spaceButton.Name = "deniedLayout_spaceButton";
            deniedLayout_spaceButton.Location = new System.Drawing.Point(0, 64);
            deniedLayout_spaceButton.Size = new System.Drawing.Size(198, 44);
            deniedLayout_spaceButton.MinSize = new System.Drawing.Size(0, 44);
            deniedLayout_spaceButton.MaxSize = new System.Drawing.Size(0, 44);
            deniedLayout_spaceButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // deniedLayout_btnOk
            // 
            deniedLayout_btnOk.Name = "deniedLayout_btnOk";
            deniedLayout_btnOk.Location = new System.Drawing.Point(198, 64);
            deniedLayout_btnOk.Size = new System.Drawing.Size(198, 44);
            deniedLayout.Controls.Add(btnOk);
            deniedLayout_btnOk.Control = btnOk;
            deniedLayout_btnOk.TextVisible = false;
            deniedLayout_btnOk.MinSize = new System.Drawing.Size(0, 44);
            deniedLayout_btnOk.MaxSize = new System.Drawing.Size(0, 44);
            deniedLayout_btnOk.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // deniedLayout
            // 
            deniedLayout.Name = "deniedLayout";
            deniedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            deniedLayout.Root = deniedLayoutRoot;
            // 
            // deniedLayoutRoot
            // 
            deniedLayoutRoot.Name = "deniedLayoutRoot";
            deniedLayoutRoot.GroupBordersVisible = false;
            deniedLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            deniedLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            deniedLayoutRoot.Size = new System.Drawing.Size(420, 140);
            deniedLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                deniedLayout_label1,
                deniedLayout_spaceButton,
                deniedLayout_btnOk
            });
            // 
            // AccesoRestringido
            // 
            Controls.Add(deniedLayout);
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(420, 140);
            Controls.Add(PicEditLogo);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AccesoRestringido";
            Opacity = 1D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "GALDAVO";

            ((System.ComponentModel.ISupportInitialize)PicEditLogo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout_btnOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout_spaceButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout_label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)deniedLayout).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.PictureEdit PicEditLogo;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControl deniedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup deniedLayoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem deniedLayout_label1;
        private DevExpress.XtraLayout.EmptySpaceItem deniedLayout_spaceButton;
        private DevExpress.XtraLayout.LayoutControlItem deniedLayout_btnOk;
    }
}
