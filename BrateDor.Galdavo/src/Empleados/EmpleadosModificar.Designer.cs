namespace BrateDor.Galdavo.Empleados
{
    partial class EmpleadosModificar
    {
        /// <summary>
        ///  Control de todos los elementos utilizados en el mantenimiento de datos
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Se usa para limpiar todos los recursos
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            toggleCorreo = new DevExpress.XtraEditors.ToggleSwitch();
            cbxCargos = new DevExpress.XtraEditors.ComboBoxEdit();
            btnActualizar = new DevExpress.XtraEditors.SimpleButton();
            dtpFecha = new DevExpress.XtraEditors.DateEdit();
            meDireccion = new DevExpress.XtraEditors.MemoEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtTelefono = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            txtCorreo = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtCedula = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtNombre = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            validaciones = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            employeeLayout = new DevExpress.XtraLayout.LayoutControl();
            employeeLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            employeeLayout_labelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_labelControl4 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_txtNombre = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_txtCedula = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_labelControl2 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_labelControl5 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_meDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_txtCorreo = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_labelControl3 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_labelControl6 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_txtTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_cbxCargos = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_labelControl7 = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_toggleCorreo = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_dtpFecha = new DevExpress.XtraLayout.LayoutControlItem();
            employeeLayout_btnActualizar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)toggleCorreo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxCargos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meDireccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCorreo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtNombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtCedula).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_meDireccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtCorreo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtTelefono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_cbxCargos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_toggleCorreo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_dtpFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_btnActualizar).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Size = new System.Drawing.Size(585, 337);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "DATOS PERSONALES";
            // 
            // toggleCorreo
            // 
            toggleCorreo.EditValue = true;
            toggleCorreo.Location = new System.Drawing.Point(487, 95);
            toggleCorreo.Name = "toggleCorreo";
            toggleCorreo.StyleController = employeeLayout;
            toggleCorreo.Properties.AllowFocused = false;
            toggleCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toggleCorreo.Properties.Appearance.Options.UseFont = true;
            toggleCorreo.Properties.OffText = "NO";
            toggleCorreo.Properties.OnText = "SI";
            toggleCorreo.Size = new System.Drawing.Size(95, 20);
            toggleCorreo.TabIndex = 17;
            toggleCorreo.Toggled += toggleCorreo_Toggled;
            // 
            // cbxCargos
            // 
            cbxCargos.EditValue = "SELECCIONE UN CARGO";
            cbxCargos.Enabled = false;
            cbxCargos.Location = new System.Drawing.Point(311, 182);
            cbxCargos.Name = "cbxCargos";
            cbxCargos.Properties.AutoHeight = false;
            cbxCargos.StyleController = employeeLayout;
            cbxCargos.Properties.AllowFocused = false;
            cbxCargos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbxCargos.Properties.Appearance.Options.UseFont = true;
            cbxCargos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbxCargos.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxCargos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxCargos.Properties.Items.AddRange(new object[] { "ADMINISTRADOR", "OPERARIO" });
            cbxCargos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxCargos.Size = new System.Drawing.Size(271, 22);
            cbxCargos.TabIndex = 5;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotEquals;
            conditionValidationRule1.ErrorText = "SELECCIONE UN CARGO";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            conditionValidationRule1.Value1 = "SELECCIONE UN CARGO";
            validaciones.SetValidationRule(cbxCargos, conditionValidationRule1);
            cbxCargos.SelectedIndexChanged += cbxCargos_SelectedIndexChanged;
            // 
            // btnActualizar
            // 
            btnActualizar.AllowFocus = true;
            btnActualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnActualizar.Appearance.Options.UseFont = true;
            btnActualizar.Location = new System.Drawing.Point(419, 298);
            btnActualizar.Name = "btnActualizar";
            btnActualizar.Appearance.Options.UseBackColor = true;
            btnActualizar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnActualizar.StyleController = employeeLayout;
            btnActualizar.Size = new System.Drawing.Size(163, 36);
            btnActualizar.TabIndex = 15;
            btnActualizar.Text = "ACTUALIZAR REGISTRO";
            btnActualizar.Click += btnActualizar_Click;
            // 
            // dtpFecha
            // 
            dtpFecha.EditValue = DateTime.Now;
            dtpFecha.Location = new System.Drawing.Point(311, 240);
            dtpFecha.Name = "dtpFecha";
            dtpFecha.Properties.AutoHeight = false;
            dtpFecha.StyleController = employeeLayout;
            dtpFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFecha.Properties.Appearance.Options.UseFont = true;
            dtpFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFecha.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            dtpFecha.Properties.ReadOnly = true;
            dtpFecha.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            dtpFecha.Size = new System.Drawing.Size(271, 22);
            dtpFecha.TabIndex = 6;
            // 
            // meDireccion
            // 
            meDireccion.Location = new System.Drawing.Point(12, 127);
            meDireccion.Name = "meDireccion";
            meDireccion.StyleController = employeeLayout;
            meDireccion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            meDireccion.Properties.Appearance.Options.UseFont = true;
            meDireccion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            meDireccion.Size = new System.Drawing.Size(271, 77);
            meDireccion.TabIndex = 2;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(12, 105);
            labelControl2.Name = "labelControl2";
            labelControl2.StyleController = employeeLayout;
            labelControl2.Size = new System.Drawing.Size(64, 16);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "DIRECCIÓN";
            // 
            // txtTelefono
            // 
            txtTelefono.Location = new System.Drawing.Point(12, 240);
            txtTelefono.Name = "txtTelefono";
            txtTelefono.Properties.AutoHeight = false;
            txtTelefono.StyleController = employeeLayout;
            txtTelefono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTelefono.Properties.Appearance.Options.UseFont = true;
            txtTelefono.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTelefono.Size = new System.Drawing.Size(271, 22);
            txtTelefono.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "INGRESE UN NÚMERO DE TELÉFONO";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            validaciones.SetValidationRule(txtTelefono, conditionValidationRule2);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(12, 218);
            labelControl3.Name = "labelControl3";
            labelControl3.StyleController = employeeLayout;
            labelControl3.Size = new System.Drawing.Size(61, 16);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "TELÉFONO";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(311, 218);
            labelControl7.Name = "labelControl7";
            labelControl7.StyleController = employeeLayout;
            labelControl7.Size = new System.Drawing.Size(121, 16);
            labelControl7.TabIndex = 0;
            labelControl7.Text = "FECHA DE REGISTRO";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(311, 160);
            labelControl6.Name = "labelControl6";
            labelControl6.StyleController = employeeLayout;
            labelControl6.Size = new System.Drawing.Size(41, 16);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "CARGO";
            // 
            // txtCorreo
            // 
            txtCorreo.EditValue = "";
            txtCorreo.Location = new System.Drawing.Point(311, 125);
            txtCorreo.Name = "txtCorreo";
            txtCorreo.Properties.AutoHeight = true;
            txtCorreo.StyleController = employeeLayout;
            txtCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCorreo.Properties.Appearance.Options.UseFont = true;
            txtCorreo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCorreo.Size = new System.Drawing.Size(271, 22);
            txtCorreo.TabIndex = 4;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "INGRESE UN CORREO ELECTRONICO";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            validaciones.SetValidationRule(txtCorreo, conditionValidationRule3);
            txtCorreo.EditValueChanged += txtCorreo_EditValueChanged;
            txtCorreo.KeyDown += txtCorreo_KeyDown;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(311, 103);
            labelControl5.Name = "labelControl5";
            labelControl5.StyleController = employeeLayout;
            labelControl5.Size = new System.Drawing.Size(135, 16);
            labelControl5.TabIndex = 0;
            labelControl5.Text = "CORREO ELECTRONICO";
            // 
            // txtCedula
            // 
            txtCedula.Location = new System.Drawing.Point(311, 60);
            txtCedula.Name = "txtCedula";
            txtCedula.Properties.AutoHeight = false;
            txtCedula.StyleController = employeeLayout;
            txtCedula.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCedula.Properties.Appearance.Options.UseFont = true;
            txtCedula.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCedula.Size = new System.Drawing.Size(271, 22);
            txtCedula.TabIndex = 1;
            txtCedula.Properties.Leave += txtCedula_Properties_Leave;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "INGRESE UN NÚMERO DE CÉDULA";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            validaciones.SetValidationRule(txtCedula, conditionValidationRule4);
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(311, 38);
            labelControl4.Name = "labelControl4";
            labelControl4.StyleController = employeeLayout;
            labelControl4.Size = new System.Drawing.Size(80, 16);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "CÉDULA (DNI)";
            // 
            // txtNombre
            // 
            txtNombre.Location = new System.Drawing.Point(12, 60);
            txtNombre.Name = "txtNombre";
            txtNombre.Properties.AutoHeight = false;
            txtNombre.StyleController = employeeLayout;
            txtNombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNombre.Properties.Appearance.Options.UseFont = true;
            txtNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNombre.Size = new System.Drawing.Size(271, 22);
            txtNombre.TabIndex = 0;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "INGRESE UN NOMBRE";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            validaciones.SetValidationRule(txtNombre, conditionValidationRule5);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 38);
            labelControl1.Name = "labelControl1";
            labelControl1.StyleController = employeeLayout;
            labelControl1.Size = new System.Drawing.Size(117, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "NOMBRE COMPLETO";
            // 
            // employeeLayout
            // 
            employeeLayout.Controls.Add(labelControl1);
            employeeLayout.Controls.Add(labelControl4);
            employeeLayout.Controls.Add(txtNombre);
            employeeLayout.Controls.Add(txtCedula);
            employeeLayout.Controls.Add(labelControl2);
            employeeLayout.Controls.Add(labelControl5);
            employeeLayout.Controls.Add(meDireccion);
            employeeLayout.Controls.Add(txtCorreo);
            employeeLayout.Controls.Add(labelControl3);
            employeeLayout.Controls.Add(labelControl6);
            employeeLayout.Controls.Add(txtTelefono);
            employeeLayout.Controls.Add(cbxCargos);
            employeeLayout.Controls.Add(labelControl7);
            employeeLayout.Controls.Add(toggleCorreo);
            employeeLayout.Controls.Add(dtpFecha);
            employeeLayout.Controls.Add(btnActualizar);
            employeeLayout.Name = "employeeLayout";
            employeeLayout.Dock = DockStyle.Fill;
            employeeLayout.Root = employeeLayoutRoot;
            // 
            // employeeLayoutRoot
            // 
            employeeLayoutRoot.GroupBordersVisible = false;
            employeeLayoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            employeeLayoutRoot.Name = "employeeLayoutRoot";
            employeeLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            employeeLayoutRoot.Size = new System.Drawing.Size(680, 424);
            employeeLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { employeeLayout_labelControl1, employeeLayout_labelControl4, employeeLayout_txtNombre, employeeLayout_txtCedula, employeeLayout_labelControl2, employeeLayout_labelControl5, employeeLayout_meDireccion, employeeLayout_txtCorreo, employeeLayout_labelControl3, employeeLayout_labelControl6, employeeLayout_txtTelefono, employeeLayout_cbxCargos, employeeLayout_labelControl7, employeeLayout_toggleCorreo, employeeLayout_dtpFecha, employeeLayout_btnActualizar });
            groupControl1.Controls.Add(employeeLayout);
            // 
            // employeeLayout_labelControl1
            // 
            employeeLayout_labelControl1.Control = labelControl1;
            employeeLayout_labelControl1.Location = new System.Drawing.Point(0, 0);
            employeeLayout_labelControl1.Name = "employeeLayout_labelControl1";
            employeeLayout_labelControl1.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl1.TextVisible = false;
            employeeLayout_labelControl1.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl1.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_labelControl4
            // 
            employeeLayout_labelControl4.Control = labelControl4;
            employeeLayout_labelControl4.Location = new System.Drawing.Point(328, 0);
            employeeLayout_labelControl4.Name = "employeeLayout_labelControl4";
            employeeLayout_labelControl4.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl4.TextVisible = false;
            employeeLayout_labelControl4.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl4.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_txtNombre
            // 
            employeeLayout_txtNombre.Control = txtNombre;
            employeeLayout_txtNombre.Location = new System.Drawing.Point(0, 24);
            employeeLayout_txtNombre.Name = "employeeLayout_txtNombre";
            employeeLayout_txtNombre.Size = new System.Drawing.Size(328, 40);
            employeeLayout_txtNombre.TextVisible = false;
            employeeLayout_txtNombre.MinSize = new System.Drawing.Size(0, 40);
            employeeLayout_txtNombre.MaxSize = new System.Drawing.Size(0, 40);
            employeeLayout_txtNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_txtCedula
            // 
            employeeLayout_txtCedula.Control = txtCedula;
            employeeLayout_txtCedula.Location = new System.Drawing.Point(328, 24);
            employeeLayout_txtCedula.Name = "employeeLayout_txtCedula";
            employeeLayout_txtCedula.Size = new System.Drawing.Size(328, 40);
            employeeLayout_txtCedula.TextVisible = false;
            employeeLayout_txtCedula.MinSize = new System.Drawing.Size(0, 40);
            employeeLayout_txtCedula.MaxSize = new System.Drawing.Size(0, 40);
            employeeLayout_txtCedula.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_labelControl2
            // 
            employeeLayout_labelControl2.Control = labelControl2;
            employeeLayout_labelControl2.Location = new System.Drawing.Point(0, 64);
            employeeLayout_labelControl2.Name = "employeeLayout_labelControl2";
            employeeLayout_labelControl2.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl2.TextVisible = false;
            employeeLayout_labelControl2.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl2.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_labelControl5
            // 
            employeeLayout_labelControl5.Control = labelControl5;
            employeeLayout_labelControl5.Location = new System.Drawing.Point(328, 64);
            employeeLayout_labelControl5.Name = "employeeLayout_labelControl5";
            employeeLayout_labelControl5.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl5.TextVisible = false;
            employeeLayout_labelControl5.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl5.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_meDireccion
            // 
            employeeLayout_meDireccion.Control = meDireccion;
            employeeLayout_meDireccion.Location = new System.Drawing.Point(0, 88);
            employeeLayout_meDireccion.Name = "employeeLayout_meDireccion";
            employeeLayout_meDireccion.Size = new System.Drawing.Size(328, 72);
            employeeLayout_meDireccion.TextVisible = false;
            employeeLayout_meDireccion.MinSize = new System.Drawing.Size(0, 72);
            employeeLayout_meDireccion.MaxSize = new System.Drawing.Size(0, 72);
            employeeLayout_meDireccion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_txtCorreo
            // 
            employeeLayout_txtCorreo.Control = txtCorreo;
            employeeLayout_txtCorreo.Location = new System.Drawing.Point(328, 88);
            employeeLayout_txtCorreo.Name = "employeeLayout_txtCorreo";
            employeeLayout_txtCorreo.Size = new System.Drawing.Size(328, 72);
            employeeLayout_txtCorreo.TextVisible = false;
            employeeLayout_txtCorreo.MinSize = new System.Drawing.Size(0, 72);
            employeeLayout_txtCorreo.MaxSize = new System.Drawing.Size(0, 72);
            employeeLayout_txtCorreo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_labelControl3
            // 
            employeeLayout_labelControl3.Control = labelControl3;
            employeeLayout_labelControl3.Location = new System.Drawing.Point(0, 160);
            employeeLayout_labelControl3.Name = "employeeLayout_labelControl3";
            employeeLayout_labelControl3.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl3.TextVisible = false;
            employeeLayout_labelControl3.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl3.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_labelControl6
            // 
            employeeLayout_labelControl6.Control = labelControl6;
            employeeLayout_labelControl6.Location = new System.Drawing.Point(328, 160);
            employeeLayout_labelControl6.Name = "employeeLayout_labelControl6";
            employeeLayout_labelControl6.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl6.TextVisible = false;
            employeeLayout_labelControl6.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl6.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_txtTelefono
            // 
            employeeLayout_txtTelefono.Control = txtTelefono;
            employeeLayout_txtTelefono.Location = new System.Drawing.Point(0, 184);
            employeeLayout_txtTelefono.Name = "employeeLayout_txtTelefono";
            employeeLayout_txtTelefono.Size = new System.Drawing.Size(328, 40);
            employeeLayout_txtTelefono.TextVisible = false;
            employeeLayout_txtTelefono.MinSize = new System.Drawing.Size(0, 40);
            employeeLayout_txtTelefono.MaxSize = new System.Drawing.Size(0, 40);
            employeeLayout_txtTelefono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_cbxCargos
            // 
            employeeLayout_cbxCargos.Control = cbxCargos;
            employeeLayout_cbxCargos.Location = new System.Drawing.Point(328, 184);
            employeeLayout_cbxCargos.Name = "employeeLayout_cbxCargos";
            employeeLayout_cbxCargos.Size = new System.Drawing.Size(328, 40);
            employeeLayout_cbxCargos.TextVisible = false;
            employeeLayout_cbxCargos.MinSize = new System.Drawing.Size(0, 40);
            employeeLayout_cbxCargos.MaxSize = new System.Drawing.Size(0, 40);
            employeeLayout_cbxCargos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_labelControl7
            // 
            employeeLayout_labelControl7.Control = labelControl7;
            employeeLayout_labelControl7.Location = new System.Drawing.Point(0, 224);
            employeeLayout_labelControl7.Name = "employeeLayout_labelControl7";
            employeeLayout_labelControl7.Size = new System.Drawing.Size(328, 24);
            employeeLayout_labelControl7.TextVisible = false;
            employeeLayout_labelControl7.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl7.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_labelControl7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_toggleCorreo
            // 
            employeeLayout_toggleCorreo.Control = toggleCorreo;
            employeeLayout_toggleCorreo.Location = new System.Drawing.Point(328, 224);
            employeeLayout_toggleCorreo.Name = "employeeLayout_toggleCorreo";
            employeeLayout_toggleCorreo.Size = new System.Drawing.Size(328, 24);
            employeeLayout_toggleCorreo.TextVisible = false;
            employeeLayout_toggleCorreo.MinSize = new System.Drawing.Size(0, 24);
            employeeLayout_toggleCorreo.MaxSize = new System.Drawing.Size(0, 24);
            employeeLayout_toggleCorreo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_dtpFecha
            // 
            employeeLayout_dtpFecha.Control = dtpFecha;
            employeeLayout_dtpFecha.Location = new System.Drawing.Point(0, 248);
            employeeLayout_dtpFecha.Name = "employeeLayout_dtpFecha";
            employeeLayout_dtpFecha.Size = new System.Drawing.Size(328, 44);
            employeeLayout_dtpFecha.TextVisible = false;
            employeeLayout_dtpFecha.MinSize = new System.Drawing.Size(0, 44);
            employeeLayout_dtpFecha.MaxSize = new System.Drawing.Size(0, 44);
            employeeLayout_dtpFecha.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // employeeLayout_btnActualizar
            // 
            employeeLayout_btnActualizar.Control = btnActualizar;
            employeeLayout_btnActualizar.Location = new System.Drawing.Point(328, 248);
            employeeLayout_btnActualizar.Name = "employeeLayout_btnActualizar";
            employeeLayout_btnActualizar.Size = new System.Drawing.Size(328, 44);
            employeeLayout_btnActualizar.TextVisible = false;
            employeeLayout_btnActualizar.MinSize = new System.Drawing.Size(0, 44);
            employeeLayout_btnActualizar.MaxSize = new System.Drawing.Size(0, 44);
            employeeLayout_btnActualizar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // EmpleadosModificar
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(680, 424);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "EmpleadosModificar";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "MODIFICAR EMPLEADO";
            Load += EmpleadosModificar_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)toggleCorreo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxCargos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meDireccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelefono.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCorreo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_btnActualizar).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_dtpFecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_toggleCorreo).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl7).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_cbxCargos).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtTelefono).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl6).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtCorreo).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_meDireccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl5).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtCedula).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_txtNombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout_labelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)employeeLayout).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ToggleSwitch toggleCorreo;
        private DevExpress.XtraEditors.SimpleButton btnActualizar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validaciones;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCargos;
        private DevExpress.XtraEditors.TextEdit txtCorreo;
        private DevExpress.XtraEditors.TextEdit txtCedula;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraEditors.DateEdit dtpFecha;
        private DevExpress.XtraEditors.TextEdit txtTelefono;
        private DevExpress.XtraEditors.MemoEdit meDireccion;
        private DevExpress.XtraLayout.LayoutControl employeeLayout;
        private DevExpress.XtraLayout.LayoutControlGroup employeeLayoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_txtNombre;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_txtCedula;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_meDireccion;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_txtCorreo;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_txtTelefono;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_cbxCargos;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_toggleCorreo;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_dtpFecha;
        private DevExpress.XtraLayout.LayoutControlItem employeeLayout_btnActualizar;
    }
}
