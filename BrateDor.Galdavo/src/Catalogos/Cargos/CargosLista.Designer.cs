namespace BrateDor.Galdavo.Catalogos.Cargos
{
    partial class CargosLista
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            txtNombre = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnRegistrarNuevo = new DevExpress.XtraEditors.SimpleButton();
            validaciones = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            contentLayout = new DevExpress.XtraLayout.LayoutControl();
            contentLayoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            contentLayout_labelControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            contentLayout_txtNombre = new DevExpress.XtraLayout.LayoutControlItem();
            contentLayout_btnRegistrarNuevo = new DevExpress.XtraLayout.LayoutControlItem();
            contentLayout_gridControl = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_labelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_txtNombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_btnRegistrarNuevo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_gridControl).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.DataMember = "Cargos";
            gridControl.Location = new System.Drawing.Point(12, 80);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(458, 187);
            gridControl.TabIndex = 5;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            // 
            // colId
            // 
            colId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colId.AppearanceCell.Options.UseFont = true;
            colId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colId.AppearanceHeader.Options.UseFont = true;
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 100;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 77;
            // 
            // colNombre
            // 
            colNombre.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colNombre.AppearanceCell.Options.UseFont = true;
            colNombre.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            colNombre.AppearanceHeader.Options.UseFont = true;
            colNombre.Caption = "NOMBRE DEL CARGO";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.MinWidth = 180;
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 360;
            // 
            // txtNombre
            // 
            txtNombre.Location = new System.Drawing.Point(12, 51);
            txtNombre.Name = "txtNombre";
            txtNombre.Properties.AutoHeight = false;
            txtNombre.StyleController = contentLayout;
            txtNombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNombre.Properties.Appearance.Options.UseFont = true;
            txtNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNombre.Size = new System.Drawing.Size(271, 22);
            txtNombre.TabIndex = 1;
            // 
            // validaciones
            // 
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "INGRESE UN CARGO";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
            validaciones.SetValidationRule(txtNombre, conditionValidationRule1);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.StyleController = contentLayout;
            labelControl1.Size = new System.Drawing.Size(119, 16);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "NOMBRE DEL CARGO";
            // 
            // btnRegistrarNuevo
            // 
            btnRegistrarNuevo.AllowFocus = true;
            btnRegistrarNuevo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnRegistrarNuevo.Appearance.Options.UseFont = true;
            btnRegistrarNuevo.Location = new System.Drawing.Point(307, 51);
            btnRegistrarNuevo.Name = "btnRegistrarNuevo";
            btnRegistrarNuevo.Appearance.Options.UseBackColor = true;
            btnRegistrarNuevo.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnRegistrarNuevo.StyleController = contentLayout;
            btnRegistrarNuevo.Size = new System.Drawing.Size(163, 23);
            btnRegistrarNuevo.TabIndex = 16;
            btnRegistrarNuevo.Text = "REGISTRAR Y NUEVO";
            btnRegistrarNuevo.Click += btnRegistrarNuevo_Click;
            // 
            // contentLayout_labelControl1
            // 
            contentLayout_labelControl1.Name = "contentLayout_labelControl1";
            contentLayout_labelControl1.Location = new System.Drawing.Point(0, 0);
            contentLayout_labelControl1.Size = new System.Drawing.Size(576, 24);
            contentLayout.Controls.Add(labelControl1);
            contentLayout_labelControl1.Control = labelControl1;
            contentLayout_labelControl1.TextVisible = false;
            contentLayout_labelControl1.MinSize = new System.Drawing.Size(0, 24);
            contentLayout_labelControl1.MaxSize = new System.Drawing.Size(0, 24);
            contentLayout_labelControl1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // contentLayout_txtNombre
            // 
            contentLayout_txtNombre.Name = "contentLayout_txtNombre";
            contentLayout_txtNombre.Location = new System.Drawing.Point(0, 24);
            contentLayout_txtNombre.Size = new System.Drawing.Size(288, 44);
            contentLayout.Controls.Add(txtNombre);
            contentLayout_txtNombre.Control = txtNombre;
            contentLayout_txtNombre.TextVisible = false;
            contentLayout_txtNombre.MinSize = new System.Drawing.Size(0, 44);
            contentLayout_txtNombre.MaxSize = new System.Drawing.Size(0, 44);
            contentLayout_txtNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // contentLayout_btnRegistrarNuevo
            // 
            contentLayout_btnRegistrarNuevo.Name = "contentLayout_btnRegistrarNuevo";
            contentLayout_btnRegistrarNuevo.Location = new System.Drawing.Point(288, 24);
            contentLayout_btnRegistrarNuevo.Size = new System.Drawing.Size(288, 44);
            contentLayout.Controls.Add(btnRegistrarNuevo);
            contentLayout_btnRegistrarNuevo.Control = btnRegistrarNuevo;
            contentLayout_btnRegistrarNuevo.TextVisible = false;
            contentLayout_btnRegistrarNuevo.MinSize = new System.Drawing.Size(0, 44);
            contentLayout_btnRegistrarNuevo.MaxSize = new System.Drawing.Size(0, 44);
            contentLayout_btnRegistrarNuevo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // contentLayout_gridControl
            // 
            contentLayout_gridControl.Name = "contentLayout_gridControl";
            contentLayout_gridControl.Location = new System.Drawing.Point(0, 68);
            contentLayout_gridControl.Size = new System.Drawing.Size(576, 240);
            contentLayout.Controls.Add(gridControl);
            contentLayout_gridControl.Control = gridControl;
            contentLayout_gridControl.TextVisible = false;
            contentLayout_gridControl.MinSize = new System.Drawing.Size(0, 240);
            contentLayout_gridControl.MaxSize = new System.Drawing.Size(0, 240);
            contentLayout_gridControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            contentLayoutRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12);
            contentLayoutRoot.Size = new System.Drawing.Size(600, 332);
            contentLayoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { contentLayout_labelControl1, contentLayout_txtNombre, contentLayout_btnRegistrarNuevo, contentLayout_gridControl });
            // 
            // CargosLista
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(600, 332);
            Controls.Add(contentLayout);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = BrateDor.Galdavo.Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CargosLista";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "CARGOS";
            FormClosing += CargosLista_FormClosing;
            Load += CargosLista_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_btnRegistrarNuevo).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_txtNombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout_labelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)contentLayout).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRegistrarNuevo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validaciones;
        private DevExpress.XtraLayout.LayoutControl contentLayout;
        private DevExpress.XtraLayout.LayoutControlGroup contentLayoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem contentLayout_labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem contentLayout_txtNombre;
        private DevExpress.XtraLayout.LayoutControlItem contentLayout_btnRegistrarNuevo;
        private DevExpress.XtraLayout.LayoutControlItem contentLayout_gridControl;
    }
}
