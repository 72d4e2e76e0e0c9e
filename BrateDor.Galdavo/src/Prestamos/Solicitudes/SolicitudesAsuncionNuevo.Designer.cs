#nullable disable
namespace BrateDor.Galdavo.Prestamos.Solicitudes
{
    partial class SolicitudesAsuncionNuevo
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            sleCodigoPrestamo1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtEstado2 = new DevExpress.XtraEditors.TextEdit();
            txtCliente2 = new DevExpress.XtraEditors.TextEdit();
            sleCodigoPrestamo2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliente3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colImporte2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaldo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstado3 = new DevExpress.XtraGrid.Columns.GridColumn();
            txtEstado1 = new DevExpress.XtraEditors.TextEdit();
            txtCliente1 = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtEstado = new DevExpress.XtraEditors.TextEdit();
            txtCliente = new DevExpress.XtraEditors.TextEdit();
            sleCodigoCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            meDescripcion = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            btnEnviarSolicitud = new DevExpress.XtraEditors.SimpleButton();
            btnCancelarSolicitud = new DevExpress.XtraEditors.SimpleButton();
            toggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)sleCodigoPrestamo1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtEstado2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigoPrestamo2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstado1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigoCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)meDescripcion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)toggleSwitch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            SuspendLayout();
            // 
            // sleCodigoPrestamo1
            // 
            sleCodigoPrestamo1.EditValue = "";
            sleCodigoPrestamo1.Location = new System.Drawing.Point(80, 13);
            sleCodigoPrestamo1.Name = "sleCodigoPrestamo1";
            sleCodigoPrestamo1.Properties.NullText = "SELECCIONAR";
            sleCodigoPrestamo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            sleCodigoPrestamo1.Properties.Appearance.Options.UseFont = true;
            sleCodigoPrestamo1.Properties.AutoHeight = false;
            sleCodigoPrestamo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleCodigoPrestamo1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            sleCodigoPrestamo1.Properties.DisplayMember = "Id";
            sleCodigoPrestamo1.Properties.PopupView = searchLookUpEdit1View;
            sleCodigoPrestamo1.Properties.ValueMember = "Id";
            sleCodigoPrestamo1.Size = new System.Drawing.Size(92, 26);
            sleCodigoPrestamo1.StyleController = layoutControl1;
            sleCodigoPrestamo1.TabIndex = 2;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "SELECCIONE UN CRÉDITO";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(sleCodigoPrestamo1, conditionValidationRule1);
            sleCodigoPrestamo1.TextChanged += sleCodigoPrestamo1_TextChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.ActiveFilterString = "[Estado] = 'ACTIVO'";
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colNombre, colImporte, gridColumn4, colSaldo, colEstado2 });
            searchLookUpEdit1View.ColumnPanelRowHeight = 30;
            searchLookUpEdit1View.DetailHeight = 600;
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.RowHeight = 25;
            searchLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCodigo, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colCodigo
            // 
            colCodigo.Caption = "CÓDIGO";
            colCodigo.FieldName = "Id";
            colCodigo.MinWidth = 100;
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            colCodigo.Width = 148;
            // 
            // colNombre
            // 
            colNombre.Caption = "CLIENTE";
            colNombre.FieldName = "Nombre";
            colNombre.MinWidth = 180;
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 291;
            // 
            // colImporte
            // 
            colImporte.Caption = "IMPORTE";
            colImporte.DisplayFormat.FormatString = "C2";
            colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImporte.FieldName = "Importe_credito";
            colImporte.MinWidth = 100;
            colImporte.Name = "colImporte";
            colImporte.Visible = true;
            colImporte.VisibleIndex = 2;
            colImporte.Width = 291;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "TOTAL";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "Total";
            gridColumn4.MinWidth = 100;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 291;
            // 
            // colSaldo
            // 
            colSaldo.Caption = "SALDO";
            colSaldo.DisplayFormat.FormatString = "C2";
            colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldo.FieldName = "Saldo";
            colSaldo.MinWidth = 100;
            colSaldo.Name = "colSaldo";
            colSaldo.Visible = true;
            colSaldo.VisibleIndex = 4;
            colSaldo.Width = 291;
            // 
            // colEstado2
            // 
            colEstado2.Caption = "ESTADO";
            colEstado2.FieldName = "Estado";
            colEstado2.MinWidth = 120;
            colEstado2.Name = "colEstado2";
            colEstado2.Visible = true;
            colEstado2.VisibleIndex = 5;
            colEstado2.Width = 298;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtEstado2);
            layoutControl1.Controls.Add(txtCliente2);
            layoutControl1.Controls.Add(sleCodigoPrestamo2);
            layoutControl1.Controls.Add(txtEstado1);
            layoutControl1.Controls.Add(txtCliente1);
            layoutControl1.Controls.Add(sleCodigoPrestamo1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 26);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(824, 79);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtEstado2
            // 
            txtEstado2.Location = new System.Drawing.Point(670, 38);
            txtEstado2.Name = "txtEstado2";
            txtEstado2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtEstado2.Properties.Appearance.Options.UseFont = true;
            txtEstado2.Properties.AutoHeight = false;
            txtEstado2.Properties.ReadOnly = true;
            txtEstado2.Size = new System.Drawing.Size(140, 26);
            txtEstado2.StyleController = layoutControl1;
            txtEstado2.TabIndex = 99;
            // 
            // txtCliente2
            // 
            txtCliente2.Location = new System.Drawing.Point(244, 38);
            txtCliente2.Name = "txtCliente2";
            txtCliente2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCliente2.Properties.Appearance.Options.UseFont = true;
            txtCliente2.Properties.AutoHeight = false;
            txtCliente2.Properties.ReadOnly = true;
            txtCliente2.Size = new System.Drawing.Size(422, 26);
            txtCliente2.StyleController = layoutControl1;
            txtCliente2.TabIndex = 99;
            // 
            // sleCodigoPrestamo2
            // 
            sleCodigoPrestamo2.EditValue = "";
            sleCodigoPrestamo2.Location = new System.Drawing.Point(80, 38);
            sleCodigoPrestamo2.Name = "sleCodigoPrestamo2";
            sleCodigoPrestamo2.Properties.NullText = "SELECCIONAR";
            sleCodigoPrestamo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            sleCodigoPrestamo2.Properties.Appearance.Options.UseFont = true;
            sleCodigoPrestamo2.Properties.AutoHeight = false;
            sleCodigoPrestamo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleCodigoPrestamo2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            sleCodigoPrestamo2.Properties.DisplayMember = "Id";
            sleCodigoPrestamo2.Properties.PopupView = gridView1;
            sleCodigoPrestamo2.Properties.ReadOnly = true;
            sleCodigoPrestamo2.Properties.ValueMember = "Id";
            sleCodigoPrestamo2.Size = new System.Drawing.Size(92, 26);
            sleCodigoPrestamo2.StyleController = layoutControl1;
            sleCodigoPrestamo2.TabIndex = 3;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "SELECCIONE UN CRÉDITO";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(sleCodigoPrestamo2, conditionValidationRule2);
            sleCodigoPrestamo2.TextChanged += sleCodigoPrestamo2_TextChanged;
            // 
            // gridView1
            // 
            gridView1.ActiveFilterString = "StartsWith([Estado], 'ACTIVO')";
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo2, colCliente3, colImporte2, colTotal2, colSaldo2, colEstado3 });
            gridView1.ColumnPanelRowHeight = 30;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 25;
            // 
            // colCodigo2
            // 
            colCodigo2.Caption = "CÓDIGO";
            colCodigo2.FieldName = "Id";
            colCodigo2.MinWidth = 100;
            colCodigo2.Name = "colCodigo2";
            colCodigo2.Visible = true;
            colCodigo2.VisibleIndex = 0;
            colCodigo2.Width = 143;
            // 
            // colCliente3
            // 
            colCliente3.Caption = "CLIENTE";
            colCliente3.FieldName = "Nombre";
            colCliente3.MinWidth = 180;
            colCliente3.Name = "colCliente3";
            colCliente3.Visible = true;
            colCliente3.VisibleIndex = 1;
            colCliente3.Width = 292;
            // 
            // colImporte2
            // 
            colImporte2.Caption = "IMPORTE";
            colImporte2.DisplayFormat.FormatString = "C2";
            colImporte2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImporte2.FieldName = "Importe_credito";
            colImporte2.MinWidth = 100;
            colImporte2.Name = "colImporte2";
            colImporte2.Visible = true;
            colImporte2.VisibleIndex = 2;
            colImporte2.Width = 292;
            // 
            // colTotal2
            // 
            colTotal2.Caption = "TOTAL";
            colTotal2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal2.FieldName = "Total";
            colTotal2.MinWidth = 100;
            colTotal2.Name = "colTotal2";
            colTotal2.Visible = true;
            colTotal2.VisibleIndex = 3;
            colTotal2.Width = 292;
            // 
            // colSaldo2
            // 
            colSaldo2.Caption = "SALDO";
            colSaldo2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldo2.FieldName = "Saldo";
            colSaldo2.MinWidth = 100;
            colSaldo2.Name = "colSaldo2";
            colSaldo2.Visible = true;
            colSaldo2.VisibleIndex = 4;
            colSaldo2.Width = 292;
            // 
            // colEstado3
            // 
            colEstado3.Caption = "ESTADO";
            colEstado3.FieldName = "Estado";
            colEstado3.MinWidth = 120;
            colEstado3.Name = "colEstado3";
            colEstado3.Visible = true;
            colEstado3.VisibleIndex = 5;
            colEstado3.Width = 299;
            // 
            // txtEstado1
            // 
            txtEstado1.Location = new System.Drawing.Point(670, 13);
            txtEstado1.Name = "txtEstado1";
            txtEstado1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtEstado1.Properties.Appearance.Options.UseFont = true;
            txtEstado1.Properties.AutoHeight = false;
            txtEstado1.Properties.ReadOnly = true;
            txtEstado1.Size = new System.Drawing.Size(140, 26);
            txtEstado1.StyleController = layoutControl1;
            txtEstado1.TabIndex = 99;
            // 
            // txtCliente1
            // 
            txtCliente1.Location = new System.Drawing.Point(244, 13);
            txtCliente1.Name = "txtCliente1";
            txtCliente1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCliente1.Properties.Appearance.Options.UseFont = true;
            txtCliente1.Properties.AutoHeight = false;
            txtCliente1.Properties.ReadOnly = true;
            txtCliente1.Size = new System.Drawing.Size(422, 26);
            txtCliente1.StyleController = layoutControl1;
            txtCliente1.TabIndex = 99;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem5, layoutControlItem4, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(824, 79);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = sleCodigoPrestamo1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(156, 32);
            layoutControlItem1.Text = "CÓDIGO";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = txtCliente1;
            layoutControlItem2.Location = new System.Drawing.Point(156, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(426, 32);
            layoutControlItem2.Text = "CLENTE";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem3.Control = txtEstado1;
            layoutControlItem3.Location = new System.Drawing.Point(582, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(238, 32);
            layoutControlItem3.Text = "ESTADO";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem5.Control = txtCliente2;
            layoutControlItem5.Location = new System.Drawing.Point(156, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(426, 33);
            layoutControlItem5.Text = "CLIENTE";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = sleCodigoPrestamo2;
            layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(156, 33);
            layoutControlItem4.Text = "CÓDIGO";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = txtEstado2;
            layoutControlItem6.Location = new System.Drawing.Point(582, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(238, 33);
            layoutControlItem6.Text = "ESTADO";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl1);
            groupControl1.Location = new System.Drawing.Point(12, 101);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(828, 107);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "CRÉDITOS EN ASUNCION";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(layoutControl2);
            groupControl2.Location = new System.Drawing.Point(12, 12);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(828, 83);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "RESPONSABLE DE ASUNCION";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtEstado);
            layoutControl2.Controls.Add(txtCliente);
            layoutControl2.Controls.Add(sleCodigoCliente);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 26);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(824, 58);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtEstado
            // 
            txtEstado.Location = new System.Drawing.Point(670, 12);
            txtEstado.Name = "txtEstado";
            txtEstado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtEstado.Properties.Appearance.Options.UseFont = true;
            txtEstado.Properties.AutoHeight = false;
            txtEstado.Properties.ReadOnly = true;
            txtEstado.Size = new System.Drawing.Size(140, 26);
            txtEstado.StyleController = layoutControl2;
            txtEstado.TabIndex = 99;
            // 
            // txtCliente
            // 
            txtCliente.Location = new System.Drawing.Point(244, 12);
            txtCliente.Name = "txtCliente";
            txtCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            txtCliente.Properties.Appearance.Options.UseFont = true;
            txtCliente.Properties.AutoHeight = false;
            txtCliente.Properties.ReadOnly = true;
            txtCliente.Size = new System.Drawing.Size(422, 26);
            txtCliente.StyleController = layoutControl2;
            txtCliente.TabIndex = 99;
            // 
            // sleCodigoCliente
            // 
            sleCodigoCliente.EditValue = "";
            sleCodigoCliente.Location = new System.Drawing.Point(80, 12);
            sleCodigoCliente.Name = "sleCodigoCliente";
            sleCodigoCliente.Properties.NullText = "SELECCIONAR";
            sleCodigoCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            sleCodigoCliente.Properties.Appearance.Options.UseFont = true;
            sleCodigoCliente.Properties.AutoHeight = false;
            sleCodigoCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleCodigoCliente.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            sleCodigoCliente.Properties.DisplayMember = "Id";
            sleCodigoCliente.Properties.PopupView = gridView3;
            sleCodigoCliente.Properties.ValueMember = "Id";
            sleCodigoCliente.Size = new System.Drawing.Size(92, 26);
            sleCodigoCliente.StyleController = layoutControl2;
            sleCodigoCliente.TabIndex = 0;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "SELECCIONE UN CLIENTE";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(sleCodigoCliente, conditionValidationRule3);
            sleCodigoCliente.TextChanged += sleCodigoCliente_TextChanged;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colCliente, colCedula });
            gridView3.ColumnPanelRowHeight = 30;
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsFind.ParserKind = DevExpress.Data.Filtering.FindPanelParserKind.Visual;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ColumnAutoWidth = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.RowHeight = 25;
            // 
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.MinWidth = 100;
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 209;
            // 
            // colCliente
            // 
            colCliente.Caption = "CLIENTE";
            colCliente.FieldName = "Nombre";
            colCliente.MinWidth = 180;
            colCliente.Name = "colCliente";
            colCliente.Visible = true;
            colCliente.VisibleIndex = 1;
            colCliente.Width = 698;
            // 
            // colCedula
            // 
            colCedula.Caption = "CÉDULA";
            colCedula.FieldName = "Cedula";
            colCedula.MinWidth = 120;
            colCedula.Name = "colCedula";
            colCedula.Visible = true;
            colCedula.VisibleIndex = 2;
            colCedula.Width = 703;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7, layoutControlItem8, layoutControlItem9 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(824, 58);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.Control = sleCodigoCliente;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem1";
            layoutControlItem7.Size = new System.Drawing.Size(156, 38);
            layoutControlItem7.Text = "CÓDIGO";
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem8.Control = txtCliente;
            layoutControlItem8.Location = new System.Drawing.Point(156, 0);
            layoutControlItem8.Name = "layoutControlItem2";
            layoutControlItem8.Size = new System.Drawing.Size(428, 38);
            layoutControlItem8.Text = "CLENTE";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem9.Control = txtEstado;
            layoutControlItem9.Location = new System.Drawing.Point(584, 0);
            layoutControlItem9.Name = "layoutControlItem3";
            layoutControlItem9.Size = new System.Drawing.Size(236, 38);
            layoutControlItem9.Text = "ESTADO";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(layoutControl3);
            groupControl3.Location = new System.Drawing.Point(12, 214);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(828, 192);
            groupControl3.TabIndex = 3;
            groupControl3.Text = "DESCRIPCIÓN";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(meDescripcion);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 26);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(824, 164);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // meDescripcion
            // 
            meDescripcion.Location = new System.Drawing.Point(12, 31);
            meDescripcion.Name = "meDescripcion";
            meDescripcion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            meDescripcion.Properties.Appearance.Options.UseFont = true;
            meDescripcion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            meDescripcion.Size = new System.Drawing.Size(800, 121);
            meDescripcion.StyleController = layoutControl3;
            meDescripcion.TabIndex = 4;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "INGRESE UNA DESCRIPCIÓN";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(meDescripcion, conditionValidationRule4);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(824, 164);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.Control = meDescripcion;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(804, 144);
            layoutControlItem10.Text = "DESCRIPCIÓN DE ASUNCION";
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // btnEnviarSolicitud
            // 
            btnEnviarSolicitud.AllowFocus = true;
            btnEnviarSolicitud.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            btnEnviarSolicitud.Appearance.Options.UseFont = true;
            btnEnviarSolicitud.ImageOptions.Image = Properties.Resources.check_circle;
            btnEnviarSolicitud.Location = new System.Drawing.Point(629, 425);
            btnEnviarSolicitud.Name = "btnEnviarSolicitud";
            btnEnviarSolicitud.Size = new System.Drawing.Size(212, 50);
            btnEnviarSolicitud.TabIndex = 5;
            btnEnviarSolicitud.Text = "ENVIAR SOLICITUD";
            btnEnviarSolicitud.Click += btnEnviarSolicitud_Click;
            // 
            // btnCancelarSolicitud
            // 
            btnCancelarSolicitud.AllowFocus = true;
            btnCancelarSolicitud.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            btnCancelarSolicitud.Appearance.Options.UseFont = true;
            btnCancelarSolicitud.ImageOptions.Image = Properties.Resources.cancel_circle;
            btnCancelarSolicitud.Location = new System.Drawing.Point(411, 425);
            btnCancelarSolicitud.Name = "btnCancelarSolicitud";
            btnCancelarSolicitud.Size = new System.Drawing.Size(212, 50);
            btnCancelarSolicitud.TabIndex = 19;
            btnCancelarSolicitud.Text = "CANCELAR SOLICITUD";
            btnCancelarSolicitud.Click += btnCancelarSolicitud_Click;
            // 
            // toggleSwitch
            // 
            toggleSwitch.Location = new System.Drawing.Point(23, 434);
            toggleSwitch.Name = "toggleSwitch";
            toggleSwitch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            toggleSwitch.Properties.Appearance.Options.UseFont = true;
            toggleSwitch.Properties.OffText = "2DO. CRÉDITO DESHABILITADO";
            toggleSwitch.Properties.OnText = "2DO. CRÉDITO HABILITADO";
            toggleSwitch.Size = new System.Drawing.Size(272, 32);
            toggleSwitch.TabIndex = 20;
            toggleSwitch.Toggled += toggleSwitch_Toggled;
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(groupControl3);
            layoutControl4.Controls.Add(groupControl2);
            layoutControl4.Controls.Add(groupControl1);
            layoutControl4.Location = new System.Drawing.Point(12, 12);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(852, 408);
            layoutControl4.TabIndex = 21;
            layoutControl4.Text = "layoutControl4";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11, layoutControlItem12, layoutControlItem13 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(852, 408);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = groupControl2;
            layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(832, 89);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = groupControl1;
            layoutControlItem12.Location = new System.Drawing.Point(0, 89);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(832, 113);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = groupControl3;
            layoutControlItem13.Location = new System.Drawing.Point(0, 202);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(832, 196);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // SolicitudesAsuncionNuevo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(877, 487);
            Controls.Add(layoutControl4);
            Controls.Add(toggleSwitch);
            Controls.Add(btnCancelarSolicitud);
            Controls.Add(btnEnviarSolicitud);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "SolicitudesAsuncionNuevo";
            Opacity = 1D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SOLICITUD DE ASUNCION";
            Load += SolicitudAsuncion_Load;
            ((System.ComponentModel.ISupportInitialize)sleCodigoPrestamo1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtEstado2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigoPrestamo2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstado1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigoCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)meDescripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)toggleSwitch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SearchLookUpEdit sleCodigoPrestamo1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtEstado1;
        private DevExpress.XtraEditors.TextEdit txtCliente1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtEstado2;
        private DevExpress.XtraEditors.TextEdit txtCliente2;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCodigoPrestamo2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtEstado;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraEditors.SearchLookUpEdit sleCodigoCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.MemoEdit meDescripcion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnEnviarSolicitud;
        private DevExpress.XtraEditors.SimpleButton btnCancelarSolicitud;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCedula;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente3;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal2;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo2;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado3;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
