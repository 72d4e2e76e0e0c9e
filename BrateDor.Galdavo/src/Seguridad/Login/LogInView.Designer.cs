namespace BrateDor.Galdavo.Seguridad.Login
{
    partial class LogInView
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButton editorButton1 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            components = new System.ComponentModel.Container();
            loginLayout = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            logo = new DevExpress.XtraEditors.PictureEdit();
            lblBrandTag = new DevExpress.XtraEditors.LabelControl();
            lblBienvenido = new DevExpress.XtraEditors.LabelControl();
            lblSubtitulo = new DevExpress.XtraEditors.LabelControl();
            lblCompany = new DevExpress.XtraEditors.LabelControl();
            lblSucursal = new DevExpress.XtraEditors.LabelControl();
            txtVersion = new DevExpress.XtraEditors.LabelControl();
            btnInicio = new DevExpress.XtraEditors.CheckButton();
            btnConfiguracion = new DevExpress.XtraEditors.CheckButton();
            navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            loginPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            configurationPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            credentialsLayout = new DevExpress.XtraLayout.LayoutControl();
            credentialsRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            txtUserName = new DevExpress.XtraEditors.TextEdit();
            txtPassword = new DevExpress.XtraEditors.ButtonEdit();
            btnIngresar = new DevExpress.XtraEditors.SimpleButton();
            userNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            credentialGap = new DevExpress.XtraLayout.EmptySpaceItem();
            passwordItem = new DevExpress.XtraLayout.LayoutControlItem();
            actionGap = new DevExpress.XtraLayout.EmptySpaceItem();
            loginButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            configurationLayout = new DevExpress.XtraLayout.LayoutControl();
            configurationRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            lblAppearance = new DevExpress.XtraEditors.LabelControl();
            lblAppearanceHelp = new DevExpress.XtraEditors.LabelControl();
            appearanceManager = new DevExpress.XtraBars.BarManager(components);
            appearanceBar = new DevExpress.XtraBars.Bar();
            appearanceDock = new DevExpress.XtraBars.StandaloneBarDockControl();
            skinSelector = new DevExpress.XtraBars.SkinDropDownButtonItem();
            paletteSelector = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            btnGuardarApariencia = new DevExpress.XtraEditors.SimpleButton();
            btnCancelarApariencia = new DevExpress.XtraEditors.SimpleButton();
            appearanceTitleItem = new DevExpress.XtraLayout.LayoutControlItem();
            appearanceHelpItem = new DevExpress.XtraLayout.LayoutControlItem();
            appearanceSelectorsItem = new DevExpress.XtraLayout.LayoutControlItem();
            appearanceGap = new DevExpress.XtraLayout.EmptySpaceItem();
            saveAppearanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            appearanceButtonGap = new DevExpress.XtraLayout.EmptySpaceItem();
            cancelAppearanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            errors = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            logoItem = new DevExpress.XtraLayout.LayoutControlItem();
            brandItem = new DevExpress.XtraLayout.LayoutControlItem();
            headingGap = new DevExpress.XtraLayout.EmptySpaceItem();
            welcomeItem = new DevExpress.XtraLayout.LayoutControlItem();
            subtitleItem = new DevExpress.XtraLayout.LayoutControlItem();
            sectionGap = new DevExpress.XtraLayout.EmptySpaceItem();
            loginSectionItem = new DevExpress.XtraLayout.LayoutControlItem();
            sectionButtonGap = new DevExpress.XtraLayout.EmptySpaceItem();
            configurationSectionItem = new DevExpress.XtraLayout.LayoutControlItem();
            pageGap = new DevExpress.XtraLayout.EmptySpaceItem();
            pageItem = new DevExpress.XtraLayout.LayoutControlItem();
            footerGap = new DevExpress.XtraLayout.EmptySpaceItem();
            companyItem = new DevExpress.XtraLayout.LayoutControlItem();
            branchItem = new DevExpress.XtraLayout.LayoutControlItem();
            versionItem = new DevExpress.XtraLayout.LayoutControlItem();
            bottomSpace = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)loginLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)navigationFrame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)credentialsLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)credentialsRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUserName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)userNameItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)credentialGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)passwordItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)actionGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)loginButtonItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configurationLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configurationRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appearanceManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appearanceTitleItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appearanceHelpItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appearanceSelectorsItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appearanceGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saveAppearanceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appearanceButtonGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cancelAppearanceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errors).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logoItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)brandItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)headingGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)welcomeItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)subtitleItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sectionGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)loginSectionItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sectionButtonGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)configurationSectionItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)footerGap).BeginInit();
            ((System.ComponentModel.ISupportInitialize)companyItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)branchItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)versionItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bottomSpace).BeginInit();
            SuspendLayout();
            // 
            // loginLayout
            // 
            loginLayout.Controls.Add(logo);
            loginLayout.Controls.Add(lblBrandTag);
            loginLayout.Controls.Add(lblBienvenido);
            loginLayout.Controls.Add(lblSubtitulo);
            loginLayout.Controls.Add(btnInicio);
            loginLayout.Controls.Add(btnConfiguracion);
            loginLayout.Controls.Add(navigationFrame);
            loginLayout.Controls.Add(lblCompany);
            loginLayout.Controls.Add(lblSucursal);
            loginLayout.Controls.Add(txtVersion);
            loginLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            loginLayout.Location = new System.Drawing.Point(0, 0);
            loginLayout.Name = "loginLayout";
            loginLayout.OptionsView.AlwaysScrollActiveControlIntoView = true;
            loginLayout.Root = Root;
            loginLayout.Size = new System.Drawing.Size(512, 604);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { logoItem, brandItem, headingGap, welcomeItem, subtitleItem, sectionGap, loginSectionItem, sectionButtonGap, configurationSectionItem, pageGap, pageItem, footerGap, companyItem, branchItem, versionItem, bottomSpace });
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(32, 32, 24, 24);
            Root.Size = new System.Drawing.Size(512, 604);
            Root.TextVisible = false;
            // 
            // logo
            // 
            logo.EditValue = Properties.Resources.logo;
            logo.Location = new System.Drawing.Point(32, 32);
            logo.Name = "logo";
            logo.Properties.AllowFocused = false;
            logo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            logo.Properties.ReadOnly = true;
            logo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Never;
            logo.Properties.ShowMenu = false;
            logo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            logo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            logo.Properties.Appearance.Options.UseBackColor = true;
            logo.Size = new System.Drawing.Size(448, 72);
            logo.StyleController = loginLayout;
            logo.TabStop = false;
            // 
            // lblBrandTag
            // 
            lblBrandTag.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblBrandTag.Appearance.Options.UseFont = true;
            lblBrandTag.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBrandTag.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblBrandTag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblBrandTag.Location = new System.Drawing.Point(32, 104);
            lblBrandTag.Name = "lblBrandTag";
            lblBrandTag.Size = new System.Drawing.Size(448, 12);
            lblBrandTag.StyleController = loginLayout;
            lblBrandTag.Text = "SISTEMA FINANCIERO";
            // 
            // lblBienvenido
            // 
            lblBienvenido.Appearance.Font = new System.Drawing.Font("Segoe UI", 19F, System.Drawing.FontStyle.Bold);
            lblBienvenido.Appearance.Options.UseFont = true;
            lblBienvenido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBienvenido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblBienvenido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblBienvenido.Location = new System.Drawing.Point(32, 130);
            lblBienvenido.Name = "lblBienvenido";
            lblBienvenido.Size = new System.Drawing.Size(448, 28);
            lblBienvenido.StyleController = loginLayout;
            lblBienvenido.Text = "BIENVENIDO";
            // 
            // lblSubtitulo
            // 
            lblSubtitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblSubtitulo.Appearance.Options.UseFont = true;
            lblSubtitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSubtitulo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblSubtitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSubtitulo.Location = new System.Drawing.Point(32, 162);
            lblSubtitulo.Name = "lblSubtitulo";
            lblSubtitulo.Size = new System.Drawing.Size(448, 12);
            lblSubtitulo.StyleController = loginLayout;
            lblSubtitulo.Text = "INGRESE SUS CREDENCIALES PARA CONTINUAR.";
            // 
            // lblCompany
            // 
            lblCompany.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblCompany.Appearance.Options.UseFont = true;
            lblCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCompany.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblCompany.Location = new System.Drawing.Point(32, 490);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new System.Drawing.Size(448, 12);
            lblCompany.StyleController = loginLayout;
            lblCompany.Text = "BrateDor, S.A.";
            // 
            // lblSucursal
            // 
            lblSucursal.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            lblSucursal.Appearance.Options.UseFont = true;
            lblSucursal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSucursal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblSucursal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSucursal.Location = new System.Drawing.Point(32, 512);
            lblSucursal.Name = "lblSucursal";
            lblSucursal.Size = new System.Drawing.Size(448, 12);
            lblSucursal.StyleController = loginLayout;
            lblSucursal.Text = "SUCURSAL: SE CONFIRMA AL INICIAR SESIÓN";
            // 
            // txtVersion
            // 
            txtVersion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtVersion.Appearance.Options.UseFont = true;
            txtVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtVersion.Location = new System.Drawing.Point(32, 534);
            txtVersion.Name = "txtVersion";
            txtVersion.Size = new System.Drawing.Size(448, 12);
            txtVersion.StyleController = loginLayout;
            txtVersion.Text = "VERSIÓN";
            // 
            // btnInicio
            // 
            btnInicio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btnInicio.Appearance.Options.UseFont = true;
            btnInicio.CausesValidation = false;
            btnInicio.GroupIndex = 0;
            btnInicio.AllowAllUnchecked = false;
            btnInicio.Checked = true;
            btnInicio.Location = new System.Drawing.Point(32, 222);
            btnInicio.Name = "btnInicio";
            btnInicio.Size = new System.Drawing.Size(218, 40);
            btnInicio.StyleController = loginLayout;
            btnInicio.TabIndex = 0;
            btnInicio.Text = "INICIAR SESIÓN";
            btnInicio.CheckedChanged += section_CheckedChanged;
            // 
            // btnConfiguracion
            // 
            btnConfiguracion.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            btnConfiguracion.Appearance.Options.UseFont = true;
            btnConfiguracion.CausesValidation = false;
            btnConfiguracion.GroupIndex = 0;
            btnConfiguracion.AllowAllUnchecked = false;
            btnConfiguracion.Location = new System.Drawing.Point(262, 222);
            btnConfiguracion.Name = "btnConfiguracion";
            btnConfiguracion.Size = new System.Drawing.Size(218, 40);
            btnConfiguracion.StyleController = loginLayout;
            btnConfiguracion.TabIndex = 1;
            btnConfiguracion.Text = "CONFIGURACIÓN";
            btnConfiguracion.CheckedChanged += section_CheckedChanged;
            // 
            // navigationFrame
            // 
            navigationFrame.Controls.Add(loginPage);
            navigationFrame.Controls.Add(configurationPage);
            navigationFrame.Location = new System.Drawing.Point(32, 278);
            navigationFrame.Name = "navigationFrame";
            navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { loginPage, configurationPage });
            navigationFrame.SelectedPage = loginPage;
            navigationFrame.Size = new System.Drawing.Size(448, 216);
            navigationFrame.TabIndex = 2;
            navigationFrame.Enter += navigationFrame_Enter;
            // 
            // loginPage
            // 
            loginPage.Controls.Add(credentialsLayout);
            loginPage.Name = "loginPage";
            loginPage.Size = new System.Drawing.Size(448, 216);
            // 
            // configurationPage
            // 
            configurationPage.Controls.Add(configurationLayout);
            configurationPage.Name = "configurationPage";
            configurationPage.Size = new System.Drawing.Size(448, 216);
            // 
            // credentialsLayout
            // 
            credentialsLayout.Controls.Add(txtUserName);
            credentialsLayout.Controls.Add(txtPassword);
            credentialsLayout.Controls.Add(btnIngresar);
            credentialsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            credentialsLayout.Location = new System.Drawing.Point(0, 0);
            credentialsLayout.Name = "credentialsLayout";
            credentialsLayout.Root = credentialsRoot;
            credentialsLayout.Size = new System.Drawing.Size(448, 216);
            // 
            // credentialsRoot
            // 
            credentialsRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            credentialsRoot.GroupBordersVisible = false;
            credentialsRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { userNameItem, credentialGap, passwordItem, actionGap, loginButtonItem });
            credentialsRoot.Location = new System.Drawing.Point(0, 0);
            credentialsRoot.Name = "credentialsRoot";
            credentialsRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            credentialsRoot.Size = new System.Drawing.Size(448, 216);
            credentialsRoot.TextVisible = false;
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(2, 2);
            txtUserName.Name = "txtUserName";
            txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            txtUserName.Properties.Appearance.Options.UseFont = true;
            txtUserName.Properties.AutoHeight = false;
            txtUserName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtUserName.Properties.NullValuePrompt = "Escriba su usuario";
            txtUserName.Size = new System.Drawing.Size(444, 70);
            txtUserName.StyleController = credentialsLayout;
            txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(2, 82);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            txtPassword.Properties.Appearance.Options.UseFont = true;
            txtPassword.Properties.AutoHeight = false;
            txtPassword.Properties.NullValuePrompt = "Escriba su contraseña";
            txtPassword.Properties.UseSystemPasswordChar = true;
            editorButton1.Caption = "MOSTRAR";
            editorButton1.ToolTip = "Mostrar contraseña";
            txtPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { editorButton1 });
            txtPassword.Size = new System.Drawing.Size(444, 70);
            txtPassword.StyleController = credentialsLayout;
            txtPassword.TabIndex = 1;
            txtPassword.ButtonClick += txtPassword_ButtonClick;
            // 
            // btnIngresar
            // 
            btnIngresar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnIngresar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            btnIngresar.Appearance.Options.UseBackColor = true;
            btnIngresar.Appearance.Options.UseFont = true;
            btnIngresar.CausesValidation = false;
            btnIngresar.Location = new System.Drawing.Point(2, 166);
            btnIngresar.Name = "btnIngresar";
            btnIngresar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnIngresar.Size = new System.Drawing.Size(444, 46);
            btnIngresar.StyleController = credentialsLayout;
            btnIngresar.TabIndex = 2;
            btnIngresar.Text = "INICIAR SESIÓN";
            btnIngresar.Click += btnIngresar_Click;
            // 
            // userNameItem
            // 
            userNameItem.Control = txtUserName;
            userNameItem.Location = new System.Drawing.Point(0, 0);
            userNameItem.MaxSize = new System.Drawing.Size(0, 72);
            userNameItem.MinSize = new System.Drawing.Size(120, 72);
            userNameItem.Name = "userNameItem";
            userNameItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            userNameItem.Size = new System.Drawing.Size(448, 72);
            userNameItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            userNameItem.Text = "USUARIO";
            userNameItem.TextLocation = DevExpress.Utils.Locations.Top;
            userNameItem.TextSize = new System.Drawing.Size(100, 16);
            userNameItem.TextToControlDistance = 8;
            // 
            // credentialGap
            // 
            credentialGap.AllowHotTrack = false;
            credentialGap.Location = new System.Drawing.Point(0, 72);
            credentialGap.MaxSize = new System.Drawing.Size(0, 8);
            credentialGap.MinSize = new System.Drawing.Size(1, 8);
            credentialGap.Name = "credentialGap";
            credentialGap.Size = new System.Drawing.Size(448, 8);
            credentialGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // passwordItem
            // 
            passwordItem.Control = txtPassword;
            passwordItem.Location = new System.Drawing.Point(0, 80);
            passwordItem.MaxSize = new System.Drawing.Size(0, 72);
            passwordItem.MinSize = new System.Drawing.Size(120, 72);
            passwordItem.Name = "passwordItem";
            passwordItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            passwordItem.Size = new System.Drawing.Size(448, 72);
            passwordItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            passwordItem.Text = "CONTRASEÑA";
            passwordItem.TextLocation = DevExpress.Utils.Locations.Top;
            passwordItem.TextSize = new System.Drawing.Size(100, 16);
            passwordItem.TextToControlDistance = 8;
            // 
            // actionGap
            // 
            actionGap.AllowHotTrack = false;
            actionGap.Location = new System.Drawing.Point(0, 152);
            actionGap.MaxSize = new System.Drawing.Size(0, 16);
            actionGap.MinSize = new System.Drawing.Size(1, 16);
            actionGap.Name = "actionGap";
            actionGap.Size = new System.Drawing.Size(448, 16);
            actionGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // loginButtonItem
            // 
            loginButtonItem.Control = btnIngresar;
            loginButtonItem.Location = new System.Drawing.Point(0, 168);
            loginButtonItem.MaxSize = new System.Drawing.Size(0, 48);
            loginButtonItem.MinSize = new System.Drawing.Size(120, 48);
            loginButtonItem.Name = "loginButtonItem";
            loginButtonItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            loginButtonItem.Size = new System.Drawing.Size(448, 48);
            loginButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            loginButtonItem.TextVisible = false;
            // 
            // configurationLayout
            // 
            configurationLayout.Controls.Add(lblAppearance);
            configurationLayout.Controls.Add(lblAppearanceHelp);
            configurationLayout.Controls.Add(appearanceDock);
            configurationLayout.Controls.Add(btnGuardarApariencia);
            configurationLayout.Controls.Add(btnCancelarApariencia);
            configurationLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            configurationLayout.Location = new System.Drawing.Point(0, 0);
            configurationLayout.Name = "configurationLayout";
            configurationLayout.Root = configurationRoot;
            configurationLayout.Size = new System.Drawing.Size(448, 216);
            // 
            // configurationRoot
            // 
            configurationRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            configurationRoot.GroupBordersVisible = false;
            configurationRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { appearanceTitleItem, appearanceHelpItem, appearanceSelectorsItem, appearanceGap, saveAppearanceItem, appearanceButtonGap, cancelAppearanceItem });
            configurationRoot.Location = new System.Drawing.Point(0, 0);
            configurationRoot.Name = "configurationRoot";
            configurationRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            configurationRoot.Size = new System.Drawing.Size(448, 216);
            configurationRoot.TextVisible = false;
            // 
            // lblAppearance
            // 
            lblAppearance.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold);
            lblAppearance.Appearance.Options.UseFont = true;
            lblAppearance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblAppearance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblAppearance.Location = new System.Drawing.Point(2, 2);
            lblAppearance.Name = "lblAppearance";
            lblAppearance.Size = new System.Drawing.Size(444, 16);
            lblAppearance.StyleController = configurationLayout;
            lblAppearance.Text = "APARIENCIA";
            // 
            // lblAppearanceHelp
            // 
            lblAppearanceHelp.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblAppearanceHelp.Appearance.Options.UseFont = true;
            lblAppearanceHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblAppearanceHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblAppearanceHelp.Location = new System.Drawing.Point(2, 34);
            lblAppearanceHelp.Name = "lblAppearanceHelp";
            lblAppearanceHelp.Size = new System.Drawing.Size(444, 28);
            lblAppearanceHelp.StyleController = configurationLayout;
            lblAppearanceHelp.Text = "Elija el tema y la paleta. Guarde para conservar los cambios o cancele para volver.";
            // 
            // appearanceManager
            // 
            appearanceManager.AllowCustomization = false;
            appearanceManager.AllowQuickCustomization = false;
            appearanceManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { appearanceBar });
            appearanceManager.DockControls.Add(appearanceDock);
            appearanceManager.Form = this;
            appearanceManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { skinSelector, paletteSelector });
            appearanceManager.MaxItemId = 2;
            // 
            // appearanceBar
            // 
            appearanceBar.BarName = "Apariencia";
            appearanceBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            appearanceBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(skinSelector), new DevExpress.XtraBars.LinkPersistInfo(paletteSelector) });
            appearanceBar.OptionsBar.AllowQuickCustomization = false;
            appearanceBar.OptionsBar.DisableCustomization = true;
            appearanceBar.OptionsBar.DrawDragBorder = false;
            appearanceBar.OptionsBar.UseWholeRow = true;
            appearanceBar.StandaloneBarDockControl = appearanceDock;
            // 
            // appearanceDock
            // 
            appearanceDock.Location = new System.Drawing.Point(2, 66);
            appearanceDock.Manager = appearanceManager;
            appearanceDock.Name = "appearanceDock";
            appearanceDock.Size = new System.Drawing.Size(444, 48);
            appearanceDock.TabIndex = 0;
            // 
            // skinSelector
            // 
            skinSelector.Caption = "TEMA";
            skinSelector.Id = 0;
            skinSelector.Name = "skinSelector";
            skinSelector.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // paletteSelector
            // 
            paletteSelector.Caption = "PALETA";
            paletteSelector.Id = 1;
            paletteSelector.Name = "paletteSelector";
            paletteSelector.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnGuardarApariencia
            // 
            btnGuardarApariencia.CausesValidation = false;
            btnGuardarApariencia.Location = new System.Drawing.Point(2, 118);
            btnGuardarApariencia.Name = "btnGuardarApariencia";
            btnGuardarApariencia.Size = new System.Drawing.Size(216, 48);
            btnGuardarApariencia.StyleController = configurationLayout;
            btnGuardarApariencia.TabIndex = 1;
            btnGuardarApariencia.Text = "GUARDAR";
            btnGuardarApariencia.Click += btnGuardarApariencia_Click;
            // 
            // btnCancelarApariencia
            // 
            btnCancelarApariencia.CausesValidation = false;
            btnCancelarApariencia.Location = new System.Drawing.Point(230, 118);
            btnCancelarApariencia.Name = "btnCancelarApariencia";
            btnCancelarApariencia.Size = new System.Drawing.Size(216, 48);
            btnCancelarApariencia.StyleController = configurationLayout;
            btnCancelarApariencia.TabIndex = 2;
            btnCancelarApariencia.Text = "CANCELAR";
            btnCancelarApariencia.Click += btnCancelarApariencia_Click;
            // 
            // appearanceTitleItem
            // 
            appearanceTitleItem.Control = lblAppearance;
            appearanceTitleItem.Location = new System.Drawing.Point(0, 0);
            appearanceTitleItem.MaxSize = new System.Drawing.Size(0, 32);
            appearanceTitleItem.MinSize = new System.Drawing.Size(120, 32);
            appearanceTitleItem.Name = "appearanceTitleItem";
            appearanceTitleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            appearanceTitleItem.Size = new System.Drawing.Size(448, 32);
            appearanceTitleItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            appearanceTitleItem.TextVisible = false;
            // 
            // appearanceHelpItem
            // 
            appearanceHelpItem.Control = lblAppearanceHelp;
            appearanceHelpItem.Location = new System.Drawing.Point(0, 32);
            appearanceHelpItem.MaxSize = new System.Drawing.Size(0, 56);
            appearanceHelpItem.MinSize = new System.Drawing.Size(120, 56);
            appearanceHelpItem.Name = "appearanceHelpItem";
            appearanceHelpItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            appearanceHelpItem.Size = new System.Drawing.Size(448, 56);
            appearanceHelpItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            appearanceHelpItem.TextVisible = false;
            // 
            // appearanceSelectorsItem
            // 
            appearanceSelectorsItem.Control = appearanceDock;
            appearanceSelectorsItem.Location = new System.Drawing.Point(0, 88);
            appearanceSelectorsItem.MaxSize = new System.Drawing.Size(0, 48);
            appearanceSelectorsItem.MinSize = new System.Drawing.Size(120, 48);
            appearanceSelectorsItem.Name = "appearanceSelectorsItem";
            appearanceSelectorsItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            appearanceSelectorsItem.Size = new System.Drawing.Size(448, 48);
            appearanceSelectorsItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            appearanceSelectorsItem.TextVisible = false;
            // 
            // appearanceGap
            // 
            appearanceGap.AllowHotTrack = false;
            appearanceGap.Location = new System.Drawing.Point(0, 136);
            appearanceGap.MaxSize = new System.Drawing.Size(0, 32);
            appearanceGap.MinSize = new System.Drawing.Size(1, 32);
            appearanceGap.Name = "appearanceGap";
            appearanceGap.Size = new System.Drawing.Size(448, 32);
            appearanceGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // saveAppearanceItem
            // 
            saveAppearanceItem.Control = btnGuardarApariencia;
            saveAppearanceItem.Location = new System.Drawing.Point(0, 168);
            saveAppearanceItem.MaxSize = new System.Drawing.Size(0, 48);
            saveAppearanceItem.MinSize = new System.Drawing.Size(120, 48);
            saveAppearanceItem.Name = "saveAppearanceItem";
            saveAppearanceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            saveAppearanceItem.Size = new System.Drawing.Size(216, 48);
            saveAppearanceItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            saveAppearanceItem.TextVisible = false;
            // 
            // appearanceButtonGap
            // 
            appearanceButtonGap.AllowHotTrack = false;
            appearanceButtonGap.Location = new System.Drawing.Point(216, 168);
            appearanceButtonGap.MaxSize = new System.Drawing.Size(0, 48);
            appearanceButtonGap.MinSize = new System.Drawing.Size(1, 48);
            appearanceButtonGap.Name = "appearanceButtonGap";
            appearanceButtonGap.Size = new System.Drawing.Size(16, 48);
            appearanceButtonGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // cancelAppearanceItem
            // 
            cancelAppearanceItem.Control = btnCancelarApariencia;
            cancelAppearanceItem.Location = new System.Drawing.Point(232, 168);
            cancelAppearanceItem.MaxSize = new System.Drawing.Size(0, 48);
            cancelAppearanceItem.MinSize = new System.Drawing.Size(120, 48);
            cancelAppearanceItem.Name = "cancelAppearanceItem";
            cancelAppearanceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            cancelAppearanceItem.Size = new System.Drawing.Size(216, 48);
            cancelAppearanceItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            cancelAppearanceItem.TextVisible = false;
            // 
            // errors
            // 
            errors.ContainerControl = this;
            // 
            // logoItem
            // 
            logoItem.Control = logo;
            logoItem.Location = new System.Drawing.Point(0, 0);
            logoItem.MaxSize = new System.Drawing.Size(0, 72);
            logoItem.MinSize = new System.Drawing.Size(120, 72);
            logoItem.Name = "logoItem";
            logoItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            logoItem.Size = new System.Drawing.Size(448, 72);
            logoItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            logoItem.TextVisible = false;
            // 
            // brandItem
            // 
            brandItem.Control = lblBrandTag;
            brandItem.Location = new System.Drawing.Point(0, 72);
            brandItem.MaxSize = new System.Drawing.Size(0, 26);
            brandItem.MinSize = new System.Drawing.Size(120, 26);
            brandItem.Name = "brandItem";
            brandItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            brandItem.Size = new System.Drawing.Size(448, 26);
            brandItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            brandItem.TextVisible = false;
            // 
            // headingGap
            // 
            headingGap.AllowHotTrack = false;
            headingGap.Location = new System.Drawing.Point(0, 98);
            headingGap.MaxSize = new System.Drawing.Size(0, 16);
            headingGap.MinSize = new System.Drawing.Size(1, 16);
            headingGap.Name = "headingGap";
            headingGap.Size = new System.Drawing.Size(448, 16);
            headingGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // welcomeItem
            // 
            welcomeItem.Control = lblBienvenido;
            welcomeItem.Location = new System.Drawing.Point(0, 114);
            welcomeItem.MaxSize = new System.Drawing.Size(0, 32);
            welcomeItem.MinSize = new System.Drawing.Size(120, 32);
            welcomeItem.Name = "welcomeItem";
            welcomeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            welcomeItem.Size = new System.Drawing.Size(448, 32);
            welcomeItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            welcomeItem.TextVisible = false;
            // 
            // subtitleItem
            // 
            subtitleItem.Control = lblSubtitulo;
            subtitleItem.Location = new System.Drawing.Point(0, 146);
            subtitleItem.MaxSize = new System.Drawing.Size(0, 24);
            subtitleItem.MinSize = new System.Drawing.Size(120, 24);
            subtitleItem.Name = "subtitleItem";
            subtitleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            subtitleItem.Size = new System.Drawing.Size(448, 24);
            subtitleItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            subtitleItem.TextVisible = false;
            // 
            // sectionGap
            // 
            sectionGap.AllowHotTrack = false;
            sectionGap.Location = new System.Drawing.Point(0, 170);
            sectionGap.MaxSize = new System.Drawing.Size(0, 16);
            sectionGap.MinSize = new System.Drawing.Size(1, 16);
            sectionGap.Name = "sectionGap";
            sectionGap.Size = new System.Drawing.Size(448, 16);
            sectionGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // loginSectionItem
            // 
            loginSectionItem.Control = btnInicio;
            loginSectionItem.Location = new System.Drawing.Point(0, 186);
            loginSectionItem.MaxSize = new System.Drawing.Size(0, 40);
            loginSectionItem.MinSize = new System.Drawing.Size(120, 40);
            loginSectionItem.Name = "loginSectionItem";
            loginSectionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            loginSectionItem.Size = new System.Drawing.Size(218, 40);
            loginSectionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            loginSectionItem.TextVisible = false;
            // 
            // sectionButtonGap
            // 
            sectionButtonGap.AllowHotTrack = false;
            sectionButtonGap.Location = new System.Drawing.Point(218, 186);
            sectionButtonGap.MaxSize = new System.Drawing.Size(0, 40);
            sectionButtonGap.MinSize = new System.Drawing.Size(1, 40);
            sectionButtonGap.Name = "sectionButtonGap";
            sectionButtonGap.Size = new System.Drawing.Size(12, 40);
            sectionButtonGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // configurationSectionItem
            // 
            configurationSectionItem.Control = btnConfiguracion;
            configurationSectionItem.Location = new System.Drawing.Point(230, 186);
            configurationSectionItem.MaxSize = new System.Drawing.Size(0, 40);
            configurationSectionItem.MinSize = new System.Drawing.Size(120, 40);
            configurationSectionItem.Name = "configurationSectionItem";
            configurationSectionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            configurationSectionItem.Size = new System.Drawing.Size(218, 40);
            configurationSectionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            configurationSectionItem.TextVisible = false;
            // 
            // pageGap
            // 
            pageGap.AllowHotTrack = false;
            pageGap.Location = new System.Drawing.Point(0, 226);
            pageGap.MaxSize = new System.Drawing.Size(0, 16);
            pageGap.MinSize = new System.Drawing.Size(1, 16);
            pageGap.Name = "pageGap";
            pageGap.Size = new System.Drawing.Size(448, 16);
            pageGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // pageItem
            // 
            pageItem.Control = navigationFrame;
            pageItem.Location = new System.Drawing.Point(0, 242);
            pageItem.MaxSize = new System.Drawing.Size(0, 216);
            pageItem.MinSize = new System.Drawing.Size(120, 216);
            pageItem.Name = "pageItem";
            pageItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            pageItem.Size = new System.Drawing.Size(448, 216);
            pageItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            pageItem.TextVisible = false;
            // 
            // footerGap
            // 
            footerGap.AllowHotTrack = false;
            footerGap.Location = new System.Drawing.Point(0, 458);
            footerGap.MaxSize = new System.Drawing.Size(0, 16);
            footerGap.MinSize = new System.Drawing.Size(1, 16);
            footerGap.Name = "footerGap";
            footerGap.Size = new System.Drawing.Size(448, 16);
            footerGap.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // companyItem
            // 
            companyItem.Control = lblCompany;
            companyItem.Location = new System.Drawing.Point(0, 474);
            companyItem.MaxSize = new System.Drawing.Size(0, 22);
            companyItem.MinSize = new System.Drawing.Size(120, 22);
            companyItem.Name = "companyItem";
            companyItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            companyItem.Size = new System.Drawing.Size(448, 22);
            companyItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            companyItem.TextVisible = false;
            // 
            // branchItem
            // 
            branchItem.Control = lblSucursal;
            branchItem.Location = new System.Drawing.Point(0, 496);
            branchItem.MaxSize = new System.Drawing.Size(0, 24);
            branchItem.MinSize = new System.Drawing.Size(120, 24);
            branchItem.Name = "branchItem";
            branchItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            branchItem.Size = new System.Drawing.Size(448, 24);
            branchItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            branchItem.TextVisible = false;
            // 
            // versionItem
            // 
            versionItem.Control = txtVersion;
            versionItem.Location = new System.Drawing.Point(0, 520);
            versionItem.MaxSize = new System.Drawing.Size(0, 22);
            versionItem.MinSize = new System.Drawing.Size(120, 22);
            versionItem.Name = "versionItem";
            versionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            versionItem.Size = new System.Drawing.Size(448, 22);
            versionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            versionItem.TextVisible = false;
            // 
            // bottomSpace
            // 
            bottomSpace.AllowHotTrack = false;
            bottomSpace.Location = new System.Drawing.Point(0, 542);
            bottomSpace.Name = "bottomSpace";
            bottomSpace.Size = new System.Drawing.Size(448, 14);
            // 
            // LogInView
            // 
            AcceptButton = btnIngresar;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(512, 604);
            Controls.Add(loginLayout);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LogInView";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "GALDAVO";
            Load += LogInView_Load;
            FormClosing += LogInView_FormClosing;
            ((System.ComponentModel.ISupportInitialize)loginLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)logo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)navigationFrame).EndInit();
            ((System.ComponentModel.ISupportInitialize)credentialsLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)credentialsRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)userNameItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)credentialGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)passwordItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)actionGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)loginButtonItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)configurationLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)configurationRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)appearanceManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)appearanceTitleItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)appearanceHelpItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)appearanceSelectorsItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)appearanceGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)saveAppearanceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)appearanceButtonGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)cancelAppearanceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)errors).EndInit();
            ((System.ComponentModel.ISupportInitialize)logoItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)brandItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)headingGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)welcomeItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)subtitleItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)sectionGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)loginSectionItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)sectionButtonGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)configurationSectionItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)footerGap).EndInit();
            ((System.ComponentModel.ISupportInitialize)companyItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)branchItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)versionItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)bottomSpace).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl loginLayout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit logo;
        private DevExpress.XtraEditors.LabelControl lblBrandTag;
        private DevExpress.XtraEditors.LabelControl lblBienvenido;
        private DevExpress.XtraEditors.LabelControl lblSubtitulo;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblSucursal;
        private DevExpress.XtraEditors.LabelControl txtVersion;
        private DevExpress.XtraEditors.CheckButton btnInicio;
        private DevExpress.XtraEditors.CheckButton btnConfiguracion;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage loginPage;
        private DevExpress.XtraBars.Navigation.NavigationPage configurationPage;
        private DevExpress.XtraLayout.LayoutControl credentialsLayout;
        private DevExpress.XtraLayout.LayoutControlGroup credentialsRoot;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.ButtonEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnIngresar;
        private DevExpress.XtraLayout.LayoutControlItem userNameItem;
        private DevExpress.XtraLayout.EmptySpaceItem credentialGap;
        private DevExpress.XtraLayout.LayoutControlItem passwordItem;
        private DevExpress.XtraLayout.EmptySpaceItem actionGap;
        private DevExpress.XtraLayout.LayoutControlItem loginButtonItem;
        private DevExpress.XtraLayout.LayoutControl configurationLayout;
        private DevExpress.XtraLayout.LayoutControlGroup configurationRoot;
        private DevExpress.XtraEditors.LabelControl lblAppearance;
        private DevExpress.XtraEditors.LabelControl lblAppearanceHelp;
        private DevExpress.XtraBars.BarManager appearanceManager;
        private DevExpress.XtraBars.Bar appearanceBar;
        private DevExpress.XtraBars.StandaloneBarDockControl appearanceDock;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinSelector;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem paletteSelector;
        private DevExpress.XtraEditors.SimpleButton btnGuardarApariencia;
        private DevExpress.XtraEditors.SimpleButton btnCancelarApariencia;
        private DevExpress.XtraLayout.LayoutControlItem appearanceTitleItem;
        private DevExpress.XtraLayout.LayoutControlItem appearanceHelpItem;
        private DevExpress.XtraLayout.LayoutControlItem appearanceSelectorsItem;
        private DevExpress.XtraLayout.EmptySpaceItem appearanceGap;
        private DevExpress.XtraLayout.LayoutControlItem saveAppearanceItem;
        private DevExpress.XtraLayout.EmptySpaceItem appearanceButtonGap;
        private DevExpress.XtraLayout.LayoutControlItem cancelAppearanceItem;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errors;
        private DevExpress.XtraLayout.LayoutControlItem logoItem;
        private DevExpress.XtraLayout.LayoutControlItem brandItem;
        private DevExpress.XtraLayout.EmptySpaceItem headingGap;
        private DevExpress.XtraLayout.LayoutControlItem welcomeItem;
        private DevExpress.XtraLayout.LayoutControlItem subtitleItem;
        private DevExpress.XtraLayout.EmptySpaceItem sectionGap;
        private DevExpress.XtraLayout.LayoutControlItem loginSectionItem;
        private DevExpress.XtraLayout.EmptySpaceItem sectionButtonGap;
        private DevExpress.XtraLayout.LayoutControlItem configurationSectionItem;
        private DevExpress.XtraLayout.EmptySpaceItem pageGap;
        private DevExpress.XtraLayout.LayoutControlItem pageItem;
        private DevExpress.XtraLayout.EmptySpaceItem footerGap;
        private DevExpress.XtraLayout.LayoutControlItem companyItem;
        private DevExpress.XtraLayout.LayoutControlItem branchItem;
        private DevExpress.XtraLayout.LayoutControlItem versionItem;
        private DevExpress.XtraLayout.EmptySpaceItem bottomSpace;
    }
}
