using DevExpress.XtraEditors.DXErrorProvider;

namespace BrateDor.Galdavo.Seguridad.Usuarios
{
    partial class UsuariosCambioClave
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validaciones;
        private DevExpress.XtraEditors.TextEdit txtConfirmarPass;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.TextEdit txtPassAntigua;

        // Diseño dentro del formulario
        private DevExpress.XtraLayout.LayoutControl passwordLayout;
        private DevExpress.XtraLayout.LayoutControlGroup passwordLayoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_txtPassAntigua;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_txtPass;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_txtConfirmarPass;
        private DevExpress.XtraLayout.LayoutControlItem passwordLayout_btnConfirmar;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.CompareAgainstControlValidationRule compareAgainstControlValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.CompareAgainstControlValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.txtPass = new DevExpress.XtraEditors.TextEdit();
            this.txtConfirmarPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassAntigua = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.validaciones = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmarPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassAntigua.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validaciones)).BeginInit();
            this.passwordLayout = new DevExpress.XtraLayout.LayoutControl();
            this.passwordLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.passwordLayout_labelControl4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordLayout_txtPassAntigua = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordLayout_labelControl5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordLayout_txtPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordLayout_labelControl9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordLayout_txtConfirmarPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.passwordLayout_btnConfirmar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_labelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_txtPassAntigua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_labelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_txtPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_labelControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_txtConfirmarPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_btnConfirmar)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPass (Nueva contraseña)
            // 
            this.txtPass.Location = new System.Drawing.Point(12, 95);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.AutoHeight = false;
            this.txtPass.StyleController = this.passwordLayout;
            this.txtPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPass.Properties.Appearance.Options.UseFont = true;
            this.txtPass.Properties.UseSystemPasswordChar = true;
            this.txtPass.Size = new System.Drawing.Size(304, 22);
            this.txtPass.TabIndex = 51;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "INGRESE LA NUEVA CONTRASEÑA";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.validaciones.SetValidationRule(this.txtPass, conditionValidationRule1);
            // 
            // txtConfirmarPass (Confirmar contraseña)
            // 
            this.txtConfirmarPass.Location = new System.Drawing.Point(12, 159);
            this.txtConfirmarPass.Name = "txtConfirmarPass";
            this.txtConfirmarPass.Properties.AutoHeight = false;
            this.txtConfirmarPass.StyleController = this.passwordLayout;
            this.txtConfirmarPass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtConfirmarPass.Properties.Appearance.Options.UseFont = true;
            this.txtConfirmarPass.Properties.UseSystemPasswordChar = true;
            this.txtConfirmarPass.Size = new System.Drawing.Size(304, 22);
            this.txtConfirmarPass.TabIndex = 52;
            compareAgainstControlValidationRule1.CompareControlOperator = DevExpress.XtraEditors.DXErrorProvider.CompareControlOperator.Equals;
            compareAgainstControlValidationRule1.Control = this.txtPass;
            compareAgainstControlValidationRule1.ErrorText = "LAS CONTRASEÑAS NO COINCIDEN";
            compareAgainstControlValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.validaciones.SetValidationRule(this.txtConfirmarPass, compareAgainstControlValidationRule1);
            // 
            // labelControl9 ("CONFIRMAR CONTRASEÑA")
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 137);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.StyleController = this.passwordLayout;
            this.labelControl9.Size = new System.Drawing.Size(154, 16);
            this.labelControl9.TabIndex = 53;
            this.labelControl9.Text = "CONFIRMAR CONTRASEÑA";
            // 
            // labelControl5 ("NUEVA CONTRASEÑA")
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.passwordLayout;
            this.labelControl5.Size = new System.Drawing.Size(123, 16);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "NUEVA CONTRASEÑA";
            // 
            // txtPassAntigua (Contraseña)
            // 
            this.txtPassAntigua.Location = new System.Drawing.Point(12, 36);
            this.txtPassAntigua.Name = "txtPassAntigua";
            this.txtPassAntigua.Properties.AutoHeight = false;
            this.txtPassAntigua.StyleController = this.passwordLayout;
            this.txtPassAntigua.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPassAntigua.Properties.Appearance.Options.UseFont = true;
            this.txtPassAntigua.Properties.UseSystemPasswordChar = true;
            this.txtPassAntigua.Size = new System.Drawing.Size(304, 22);
            this.txtPassAntigua.TabIndex = 50;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "INGRESE LA CONTRASEÑA";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            this.validaciones.SetValidationRule(this.txtPassAntigua, conditionValidationRule2);
            // 
            // labelControl4 ("CONTRASEÑA")
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.passwordLayout;
            this.labelControl4.Size = new System.Drawing.Size(80, 16);
            this.labelControl4.TabIndex = 55;
            this.labelControl4.Text = "CONTRASEÑA";
            // 
            // btnConfirmar ("CONFIRMAR")
            // 
            this.btnConfirmar.AllowFocus = true;
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(12, 201);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Appearance.Options.UseBackColor = true;
            this.btnConfirmar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnConfirmar.StyleController = this.passwordLayout;
            this.btnConfirmar.Size = new System.Drawing.Size(304, 41);
            this.btnConfirmar.TabIndex = 56;
            this.btnConfirmar.Text = "CONFIRMAR";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // passwordLayout_labelControl4
            // 
            this.passwordLayout_labelControl4.Name = "passwordLayout_labelControl4";
            this.passwordLayout_labelControl4.Location = new System.Drawing.Point(0, 0);
            this.passwordLayout_labelControl4.Size = new System.Drawing.Size(376, 24);
            this.passwordLayout.Controls.Add(this.labelControl4);
            this.passwordLayout_labelControl4.Control = this.labelControl4;
            this.passwordLayout_labelControl4.TextVisible = false;
            this.passwordLayout_labelControl4.MinSize = new System.Drawing.Size(0, 24);
            this.passwordLayout_labelControl4.MaxSize = new System.Drawing.Size(0, 24);
            this.passwordLayout_labelControl4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordLayout_txtPassAntigua
            // 
            this.passwordLayout_txtPassAntigua.Name = "passwordLayout_txtPassAntigua";
            this.passwordLayout_txtPassAntigua.Location = new System.Drawing.Point(0, 24);
            this.passwordLayout_txtPassAntigua.Size = new System.Drawing.Size(376, 40);
            this.passwordLayout.Controls.Add(this.txtPassAntigua);
            this.passwordLayout_txtPassAntigua.Control = this.txtPassAntigua;
            this.passwordLayout_txtPassAntigua.TextVisible = false;
            this.passwordLayout_txtPassAntigua.MinSize = new System.Drawing.Size(0, 40);
            this.passwordLayout_txtPassAntigua.MaxSize = new System.Drawing.Size(0, 40);
            this.passwordLayout_txtPassAntigua.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordLayout_labelControl5
            // 
            this.passwordLayout_labelControl5.Name = "passwordLayout_labelControl5";
            this.passwordLayout_labelControl5.Location = new System.Drawing.Point(0, 64);
            this.passwordLayout_labelControl5.Size = new System.Drawing.Size(376, 24);
            this.passwordLayout.Controls.Add(this.labelControl5);
            this.passwordLayout_labelControl5.Control = this.labelControl5;
            this.passwordLayout_labelControl5.TextVisible = false;
            this.passwordLayout_labelControl5.MinSize = new System.Drawing.Size(0, 24);
            this.passwordLayout_labelControl5.MaxSize = new System.Drawing.Size(0, 24);
            this.passwordLayout_labelControl5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            //
            // passwordLayout_txtPass
            // 
            this.passwordLayout_txtPass.Name = "passwordLayout_txtPass";
            this.passwordLayout_txtPass.Location = new System.Drawing.Point(0, 88);
            this.passwordLayout_txtPass.Size = new System.Drawing.Size(376, 40);
            this.passwordLayout.Controls.Add(this.txtPass);
            this.passwordLayout_txtPass.Control = this.txtPass;
            this.passwordLayout_txtPass.TextVisible = false;
            this.passwordLayout_txtPass.MinSize = new System.Drawing.Size(0, 40);
            this.passwordLayout_txtPass.MaxSize = new System.Drawing.Size(0, 40);
            this.passwordLayout_txtPass.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordLayout_labelControl9
            // 
            this.passwordLayout_labelControl9.Name = "passwordLayout_labelControl9";
            this.passwordLayout_labelControl9.Location = new System.Drawing.Point(0, 128);
            this.passwordLayout_labelControl9.Size = new System.Drawing.Size(376, 24);
            this.passwordLayout.Controls.Add(this.labelControl9);
            this.passwordLayout_labelControl9.Control = this.labelControl9;
            this.passwordLayout_labelControl9.TextVisible = false;
            this.passwordLayout_labelControl9.MinSize = new System.Drawing.Size(0, 24);
            this.passwordLayout_labelControl9.MaxSize = new System.Drawing.Size(0, 24);
            this.passwordLayout_labelControl9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordLayout_txtConfirmarPass
            // 
            this.passwordLayout_txtConfirmarPass.Name = "passwordLayout_txtConfirmarPass";
            this.passwordLayout_txtConfirmarPass.Location = new System.Drawing.Point(0, 152);
            this.passwordLayout_txtConfirmarPass.Size = new System.Drawing.Size(376, 40);
            this.passwordLayout.Controls.Add(this.txtConfirmarPass);
            this.passwordLayout_txtConfirmarPass.Control = this.txtConfirmarPass;
            this.passwordLayout_txtConfirmarPass.TextVisible = false;
            this.passwordLayout_txtConfirmarPass.MinSize = new System.Drawing.Size(0, 40);
            this.passwordLayout_txtConfirmarPass.MaxSize = new System.Drawing.Size(0, 40);
            this.passwordLayout_txtConfirmarPass.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordLayout_btnConfirmar
            // 
            this.passwordLayout_btnConfirmar.Name = "passwordLayout_btnConfirmar";
            this.passwordLayout_btnConfirmar.Location = new System.Drawing.Point(0, 192);
            this.passwordLayout_btnConfirmar.Size = new System.Drawing.Size(376, 48);
            this.passwordLayout.Controls.Add(this.btnConfirmar);
            this.passwordLayout_btnConfirmar.Control = this.btnConfirmar;
            this.passwordLayout_btnConfirmar.TextVisible = false;
            this.passwordLayout_btnConfirmar.MinSize = new System.Drawing.Size(0, 48);
            this.passwordLayout_btnConfirmar.MaxSize = new System.Drawing.Size(0, 48);
            this.passwordLayout_btnConfirmar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordLayout
            // 
            this.passwordLayout.Name = "passwordLayout";
            this.passwordLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordLayout.Root = this.passwordLayoutRoot;
            // 
            // passwordLayoutRoot
            // 
            this.passwordLayoutRoot.Name = "passwordLayoutRoot";
            this.passwordLayoutRoot.GroupBordersVisible = false;
            this.passwordLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.passwordLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.passwordLayoutRoot.Size = new System.Drawing.Size(400, 264);
            this.passwordLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.passwordLayout_labelControl4,
                this.passwordLayout_txtPassAntigua,
                this.passwordLayout_labelControl5,
                this.passwordLayout_txtPass,
                this.passwordLayout_labelControl9,
                this.passwordLayout_txtConfirmarPass,
                this.passwordLayout_btnConfirmar});
            // 
            // UsuariosCambioClave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 264);
            this.DoubleBuffered = true;
            this.Controls.Add(this.passwordLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::BrateDor.Galdavo.Properties.Resources.favicon_32x32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UsuariosCambioClave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Opacity = 1;
            this.Text = "GALDAVO";
            this.Load += new System.EventHandler(this.CambiarContraseña_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirmarPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassAntigua.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_btnConfirmar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_txtConfirmarPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_labelControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_txtPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_labelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_txtPassAntigua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout_labelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordLayout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
