namespace BrateDor.Galdavo.Empleados
{
    partial class EmpleadosLista
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
            colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            colCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCorreo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            searchPanel = new DevExpress.XtraEditors.PanelControl();
            searchControl = new DevExpress.XtraEditors.SearchControl();
            radialMenu = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
            btnNuevo = new DevExpress.XtraBars.BarButtonItem();
            btnModifcar = new DevExpress.XtraBars.BarButtonItem();
            btnEliminar = new DevExpress.XtraBars.BarButtonItem();
            btnAsignar = new DevExpress.XtraBars.BarButtonItem();
            btnBaja = new DevExpress.XtraBars.BarButtonItem();
            btnTrasladar = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bar1 = new DevExpress.XtraBars.Bar();
            roundedSkinPanel1 = new DevExpress.XtraEditors.RoundedSkinPanel();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchPanel).BeginInit();
            searchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).BeginInit();
            roundedSkinPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // colEstado
            // 
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Estado";
            colEstado.Name = "colEstado";
            colEstado.MinWidth = 120;
            colEstado.Visible = true;
            colEstado.VisibleIndex = 7;
            // 
            // gridControl
            // 
            gridControl.AccessibleName = "Listado de empleados";
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridControl.Location = new System.Drawing.Point(13, 77);
            gridControl.MainView = gridView;
            gridControl.MinimumSize = new System.Drawing.Size(32, 32);
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(999, 348);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridView.Appearance.FilterPanel.Options.UseFont = true;
            gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colCedula, colDireccion, colTelefono, colCargo, colCorreo, colFecha, colEstado });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.Column = colEstado;
            gridFormatRule1.Name = "INACTIVOS";
            formatConditionRuleExpression1.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            formatConditionRuleExpression1.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[Estado] = 'INACTIVO'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridView.FormatRules.Add(gridFormatRule1);
            gridView.GridControl = gridControl;
            gridView.GroupCount = 2;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AutoExpandAllGroups = true;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colEstado, DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCargo, DevExpress.Data.ColumnSortOrder.Ascending) });
            gridView.RowCellClick += gridView_RowCellClick;
            // 
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 100;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 58;
            // 
            // colNombre
            // 
            colNombre.Caption = "NOMBRE";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.MinWidth = 180;
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 193;
            // 
            // colCedula
            // 
            colCedula.Caption = "CÉDULA";
            colCedula.FieldName = "Cedula";
            colCedula.Name = "colCedula";
            colCedula.MinWidth = 120;
            colCedula.Visible = true;
            colCedula.VisibleIndex = 2;
            colCedula.Width = 120;
            // 
            // colDireccion
            // 
            colDireccion.Caption = "DIRECCIÓN";
            colDireccion.FieldName = "Direccion";
            colDireccion.Name = "colDireccion";
            colDireccion.MinWidth = 180;
            colDireccion.Visible = true;
            colDireccion.VisibleIndex = 3;
            colDireccion.Width = 160;
            // 
            // colTelefono
            // 
            colTelefono.Caption = "TELÉFONO";
            colTelefono.FieldName = "Telefono";
            colTelefono.Name = "colTelefono";
            colTelefono.MinWidth = 100;
            colTelefono.Visible = true;
            colTelefono.VisibleIndex = 4;
            colTelefono.Width = 113;
            // 
            // colCargo
            // 
            colCargo.Caption = "CARGO";
            colCargo.FieldName = "Cargo";
            colCargo.Name = "colCargo";
            colCargo.MinWidth = 100;
            colCargo.OptionsFilter.AllowFilter = false;
            colCargo.Visible = true;
            colCargo.VisibleIndex = 5;
            colCargo.Width = 113;
            // 
            // colCorreo
            // 
            colCorreo.Caption = "CORREO";
            colCorreo.FieldName = "Correo";
            colCorreo.Name = "colCorreo";
            colCorreo.MinWidth = 180;
            colCorreo.Visible = true;
            colCorreo.VisibleIndex = 5;
            colCorreo.Width = 113;
            // 
            // colFecha
            // 
            colFecha.Caption = "FECHA";
            colFecha.DisplayFormat.FormatString = "d";
            colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.MinWidth = 120;
            colFecha.Visible = true;
            colFecha.VisibleIndex = 6;
            colFecha.Width = 134;
            // 
            // searchPanel
            // 
            searchPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            searchPanel.Controls.Add(searchControl);
            searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            searchPanel.Location = new System.Drawing.Point(12, 12);
            searchPanel.Name = "searchPanel";
            searchPanel.Size = new System.Drawing.Size(1001, 64);
            searchPanel.TabIndex = 0;
            // 
            // searchControl
            // 
            searchControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            searchControl.Client = gridControl;
            searchControl.Location = new System.Drawing.Point(0, 10);
            searchControl.Name = "searchControl";
            searchControl.Properties.AccessibleDescription = "Busca empleados en todas las columnas del listado";
            searchControl.Properties.AccessibleName = "Buscar empleados";
            searchControl.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            searchControl.Properties.Appearance.Options.UseFont = true;
            searchControl.Properties.AutoHeight = false;
            searchControl.Properties.Client = gridControl;
            searchControl.Properties.FindDelay = 300;
            searchControl.Properties.NullValuePrompt = "Buscar por nombre, cédula, cargo, correo o teléfono...";
            searchControl.Properties.SearchByCaptions = "ID;Nombre;Cédula;Dirección;Teléfono;Cargo;Correo;Estado;Fecha";
            searchControl.Properties.SearchByMembers = "Id;Nombre;Cedula;Direccion;Telefono;Cargo;Correo;Estado;Fecha";
            searchControl.Properties.ShowClearButton = false;
            searchControl.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoShowClear;
            searchControl.Properties.ShowSearchButton = false;
            searchControl.Properties.ShowSearchByButton = true;
            searchControl.Size = new System.Drawing.Size(1001, 40);
            searchControl.TabIndex = 0;
            // 
            // radialMenu
            // 
            radialMenu.AutoExpand = true;
            radialMenu.ButtonRadius = 20;
            radialMenu.Glyph = Properties.Resources.favicon_32x32;
            radialMenu.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
            radialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnNuevo),
                new DevExpress.XtraBars.LinkPersistInfo(btnModifcar),
                new DevExpress.XtraBars.LinkPersistInfo(btnEliminar),
                new DevExpress.XtraBars.LinkPersistInfo(btnAsignar),
                new DevExpress.XtraBars.LinkPersistInfo(btnBaja),
                new DevExpress.XtraBars.LinkPersistInfo(btnTrasladar) });
            radialMenu.Manager = barManager;
            radialMenu.Name = "radialMenu";
            // 
            // btnNuevo
            // 
            btnNuevo.Caption = "NUEVO";
            btnNuevo.Id = 5;
            btnNuevo.ImageOptions.LargeImageIndex = 2;
            btnNuevo.ImageOptions.SvgImage = Properties.Resources.actions_add;
            btnNuevo.Name = "btnNuevo";
            btnNuevo.ItemClick += btnNuevo_ItemClick;
            // 
            // btnModifcar
            // 
            btnModifcar.Caption = "MODIFICAR";
            btnModifcar.Id = 6;
            btnModifcar.ImageOptions.LargeImageIndex = 17;
            btnModifcar.ImageOptions.SvgImage = Properties.Resources.actions_edit;
            btnModifcar.Name = "btnModifcar";
            btnModifcar.ItemClick += btnModifcar_ItemClick;
            // 
            // btnEliminar
            // 
            btnEliminar.Caption = "ELIMINAR";
            btnEliminar.Id = 7;
            btnEliminar.ImageOptions.LargeImageIndex = 21;
            btnEliminar.ImageOptions.SvgImage = Properties.Resources.actions_trash;
            btnEliminar.Name = "btnEliminar";
            btnEliminar.ItemClick += btnEliminar_ItemClick;
            // 
            // btnAsignar
            // 
            btnAsignar.Caption = "ASIGNAR CLIENTE";
            btnAsignar.Id = 8;
            btnAsignar.ImageOptions.LargeImageIndex = 4;
            btnAsignar.ImageOptions.SvgImage = Properties.Resources.employeeprofile;
            btnAsignar.Name = "btnAsignar";
            btnAsignar.ItemClick += btnAsignar_ItemClick;
            // 
            // btnBaja
            // 
            btnBaja.Caption = "DAR DE BAJA";
            btnBaja.Id = 11;
            btnBaja.ImageOptions.LargeImageIndex = 42;
            btnBaja.ImageOptions.SvgImage = Properties.Resources.actions_forbid;
            btnBaja.Name = "btnBaja";
            btnBaja.ItemClick += btnBaja_ItemClick;
            // 
            // btnTrasladar
            // 
            btnTrasladar.Caption = "TRASLADAR CARTERA";
            btnTrasladar.Id = 12;
            btnTrasladar.ImageOptions.SvgImage = Properties.Resources.replace;
            btnTrasladar.Name = "btnTrasladar";
            btnTrasladar.ItemClick += btnTrasladar_ItemClick;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnNuevo, btnModifcar, btnEliminar, btnAsignar, btnBaja, btnTrasladar });
            barManager.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1025, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 438);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1025, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 438);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1025, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 438);
            // 
            // bar1
            // 
            bar1.BarName = "Personalizada 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.Text = "Personalizada 2";
            // 
            // roundedSkinPanel1
            // 
            roundedSkinPanel1.Controls.Add(gridControl);
            roundedSkinPanel1.Controls.Add(searchPanel);
            roundedSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            roundedSkinPanel1.Location = new System.Drawing.Point(0, 0);
            roundedSkinPanel1.Name = "roundedSkinPanel1";
            roundedSkinPanel1.Size = new System.Drawing.Size(1025, 438);
            roundedSkinPanel1.TabIndex = 23;
            roundedSkinPanel1.Text = "roundedSkinPanel1";
            // 
            // EmpleadosLista
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1025, 438);
            Controls.Add(roundedSkinPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Font = new System.Drawing.Font("Segoe UI", 10F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "EmpleadosLista";
            Text = "EMPLEADOS";
            FormClosing += EmpleadosLista_FormClosing;
            Shown += EmpleadosLista_Shown;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchPanel).EndInit();
            searchPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).EndInit();
            roundedSkinPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCedula;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCorreo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraEditors.PanelControl searchPanel;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnNuevo;
        private DevExpress.XtraBars.BarButtonItem btnModifcar;
        private DevExpress.XtraBars.BarButtonItem btnEliminar;
        private DevExpress.XtraBars.BarButtonItem btnAsignar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnBaja;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraBars.BarButtonItem btnTrasladar;
        private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel1;
    }
}
