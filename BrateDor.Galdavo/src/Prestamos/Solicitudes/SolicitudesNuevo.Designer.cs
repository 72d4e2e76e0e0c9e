using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BrateDor.Galdavo.Prestamos.Solicitudes
{
    partial class SolicitudesNuevo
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

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtCliente = new DevExpress.XtraEditors.TextEdit();
            sleCodigo = new DevExpress.XtraEditors.SearchLookUpEdit();
            prestamosComercialesBindingSource = new BindingSource(components);
            searchLookUpEdit1View = new GridView();
            colId = new GridColumn();
            colCliente = new GridColumn();
            colImporte = new GridColumn();
            colCuota = new GridColumn();
            colTotal = new GridColumn();
            colSaldo = new GridColumn();
            colTipo = new GridColumn();
            colMora = new GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            dtpVencimiento = new DevExpress.XtraEditors.DateEdit();
            txtSaldo = new DevExpress.XtraEditors.TextEdit();
            txtCuota = new DevExpress.XtraEditors.TextEdit();
            txtImporte = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            cbxTipoSolicitud = new DevExpress.XtraEditors.ComboBoxEdit();
            meDescripcion = new DevExpress.XtraEditors.MemoEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnCancelarSolicitud = new DevExpress.XtraEditors.SimpleButton();
            btnEnviarSolicitud = new DevExpress.XtraEditors.SimpleButton();
            validaciones = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            submitItem = new DevExpress.XtraLayout.LayoutControlItem();
            cancelItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prestamosComercialesBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpVencimiento.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpVencimiento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxTipoSolicitud.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)meDescripcion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)submitItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cancelItem).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl1);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(678, 90);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "DETALLES DEL CLIENTE";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtCliente);
            layoutControl1.Controls.Add(sleCodigo);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 22);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(674, 66);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtCliente
            // 
            txtCliente.Location = new System.Drawing.Point(155, 32);
            txtCliente.Name = "txtCliente";
            txtCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCliente.Properties.Appearance.Options.UseFont = true;
            txtCliente.Properties.ReadOnly = true;
            txtCliente.Size = new System.Drawing.Size(507, 22);
            txtCliente.StyleController = layoutControl1;
            txtCliente.TabIndex = 5;
            // 
            // sleCodigo
            // 
            sleCodigo.EditValue = "";
            sleCodigo.Location = new System.Drawing.Point(12, 32);
            sleCodigo.Name = "sleCodigo";
            sleCodigo.Properties.AllowFocused = false;
            sleCodigo.Properties.Appearance.Font = new System.Drawing.Font(
                "Tahoma",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                0
            );
            sleCodigo.Properties.Appearance.Options.UseFont = true;
            sleCodigo.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo
                    ),
                }
            );
            sleCodigo.Properties.DataSource = prestamosComercialesBindingSource;
            sleCodigo.Properties.DisplayMember = "Id";
            sleCodigo.Properties.PopupView = searchLookUpEdit1View;
            sleCodigo.Properties.ValueMember = "Id";
            sleCodigo.Size = new System.Drawing.Size(139, 22);
            sleCodigo.StyleController = layoutControl1;
            sleCodigo.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "SELECCIONE UN CRÉDITO";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default;
            validaciones.SetValidationRule(sleCodigo, conditionValidationRule1);
            sleCodigo.TextChanged += sleCodigo_TextChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { colId, colCliente, colImporte, colCuota, colTotal, colSaldo, colTipo, colMora });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
            searchLookUpEdit1View.ColumnPanelRowHeight = 32;
            searchLookUpEdit1View.RowHeight = 30;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.MinWidth = 100;
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 122;
            // 
            // colCliente
            // 
            colCliente.Caption = "CLIENTE";
            colCliente.FieldName = "Nombre";
            colCliente.MinWidth = 260;
            colCliente.Name = "colCliente";
            colCliente.Visible = true;
            colCliente.VisibleIndex = 1;
            colCliente.Width = 400;
            // 
            // colImporte
            // 
            colImporte.Caption = "IMPORTE";
            colImporte.DisplayFormat.FormatString = "C2";
            colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImporte.FieldName = "Importe";
            colImporte.MinWidth = 100;
            colImporte.Name = "colImporte";
            colImporte.Visible = true;
            colImporte.VisibleIndex = 2;
            colImporte.Width = 183;
            // 
            // colCuota
            // 
            colCuota.Caption = "CUOTA";
            colCuota.DisplayFormat.FormatString = "C2";
            colCuota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCuota.FieldName = "Cuota";
            colCuota.MinWidth = 100;
            colCuota.Name = "colCuota";
            colCuota.Visible = true;
            colCuota.VisibleIndex = 3;
            colCuota.Width = 183;
            // 
            // colTotal
            // 
            colTotal.Caption = "TOTAL";
            colTotal.DisplayFormat.FormatString = "C2";
            colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.FieldName = "Total";
            colTotal.MinWidth = 100;
            colTotal.Name = "colTotal";
            colTotal.Visible = true;
            colTotal.VisibleIndex = 4;
            colTotal.Width = 183;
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
            colSaldo.VisibleIndex = 5;
            colSaldo.Width = 183;
            // 
            // colTipo
            // 
            colTipo.Caption = "TIPO";
            colTipo.FieldName = "Tipo";
            colTipo.MinWidth = 120;
            colTipo.Name = "colTipo";
            colTipo.Visible = true;
            colTipo.VisibleIndex = 7;
            colTipo.Width = 198;
            // 
            // colMora
            // 
            colMora.AppearanceCell.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            colMora.AppearanceCell.Options.UseForeColor = true;
            colMora.Caption = "MORA";
            colMora.DisplayFormat.FormatString = "C2";
            colMora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMora.FieldName = "SaldoEnMora";
            colMora.MinWidth = 100;
            colMora.Name = "colMora";
            colMora.Visible = true;
            colMora.VisibleIndex = 6;
            colMora.Width = 183;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(674, 66);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = sleCodigo;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(54, 43);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(143, 46);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "CÓDIGO";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(48, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = txtCliente;
            layoutControlItem2.Location = new System.Drawing.Point(143, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(54, 43);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(511, 46);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "CLIENTE";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(48, 16);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(layoutControl2);
            groupControl2.Location = new System.Drawing.Point(12, 106);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(678, 134);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "DETALLES DEL CRÉDITO";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(dtpVencimiento);
            layoutControl2.Controls.Add(txtSaldo);
            layoutControl2.Controls.Add(txtCuota);
            layoutControl2.Controls.Add(txtImporte);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 22);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(674, 110);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // dtpVencimiento
            // 
            dtpVencimiento.EditValue = null;
            dtpVencimiento.Location = new System.Drawing.Point(12, 75);
            dtpVencimiento.Name = "dtpVencimiento";
            dtpVencimiento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpVencimiento.Properties.Appearance.Options.UseFont = true;
            dtpVencimiento.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown
                    ),
                }
            );
            dtpVencimiento.Properties.CalendarTimeProperties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown
                    ),
                }
            );
            dtpVencimiento.Properties.MaskSettings.Set("mask", "d");
            dtpVencimiento.Properties.ReadOnly = true;
            dtpVencimiento.Properties.UseMaskAsDisplayFormat = true;
            dtpVencimiento.Size = new System.Drawing.Size(146, 22);
            dtpVencimiento.StyleController = layoutControl2;
            dtpVencimiento.TabIndex = 10;
            // 
            // txtSaldo
            // 
            txtSaldo.EditValue = "0.00";
            txtSaldo.Location = new System.Drawing.Point(366, 32);
            txtSaldo.Name = "txtSaldo";
            txtSaldo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSaldo.Properties.Appearance.Options.UseFont = true;
            txtSaldo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtSaldo.Properties.MaskSettings.Set("mask", "n");
            txtSaldo.Properties.ReadOnly = true;
            txtSaldo.Properties.UseMaskAsDisplayFormat = true;
            txtSaldo.Size = new System.Drawing.Size(296, 22);
            txtSaldo.StyleController = layoutControl2;
            txtSaldo.TabIndex = 9;
            // 
            // txtCuota
            // 
            txtCuota.EditValue = "0";
            txtCuota.Location = new System.Drawing.Point(162, 32);
            txtCuota.Name = "txtCuota";
            txtCuota.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCuota.Properties.Appearance.Options.UseFont = true;
            txtCuota.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCuota.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtCuota.Properties.MaskSettings.Set("mask", "c2");
            txtCuota.Properties.ReadOnly = true;
            txtCuota.Properties.UseMaskAsDisplayFormat = true;
            txtCuota.Size = new System.Drawing.Size(500, 22);
            txtCuota.StyleController = layoutControl2;
            txtCuota.TabIndex = 7;
            // 
            // txtImporte
            // 
            txtImporte.EditValue = "0";
            txtImporte.Location = new System.Drawing.Point(12, 32);
            txtImporte.Name = "txtImporte";
            txtImporte.Properties.Appearance.Font = new System.Drawing.Font(
                "Tahoma", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0
            );
            txtImporte.Properties.Appearance.Options.UseFont = true;
            txtImporte.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtImporte.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtImporte.Properties.MaskSettings.Set("mask", "c2");
            txtImporte.Properties.ReadOnly = true;
            txtImporte.Properties.UseMaskAsDisplayFormat = true;
            txtImporte.Size = new System.Drawing.Size(146, 22);
            txtImporte.StyleController = layoutControl2;
            txtImporte.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(
                new DevExpress.XtraLayout.BaseLayoutItem[]
                {
                    layoutControlItem4,
                    layoutControlItem5,
                    layoutControlItem8,
                    emptySpaceItem1,
                }
            );
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(674, 110);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font(
                "Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0
            );
            layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem4.Control = txtImporte;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MinSize = new System.Drawing.Size(146, 43);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(150, 43);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "IMPORTE";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(142, 16);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem5.Control = txtCuota;
            layoutControlItem5.Location = new System.Drawing.Point(150, 0);
            layoutControlItem5.MinSize = new System.Drawing.Size(146, 43);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(504, 43);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "CUOTA";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(142, 16);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem8.Control = dtpVencimiento;
            layoutControlItem8.Location = new System.Drawing.Point(0, 43);
            layoutControlItem8.MinSize = new System.Drawing.Size(146, 43);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(150, 47);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "FECHA DE VENCIMIENTO";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new System.Drawing.Size(142, 16);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(150, 43);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.TextLocation = DevExpress.Utils.Locations.Top;
            emptySpaceItem1.Text = "SALDO";
            emptySpaceItem1.Control = txtSaldo;
            emptySpaceItem1.Size = new System.Drawing.Size(504, 47);
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(layoutControl3);
            groupControl3.Location = new System.Drawing.Point(12, 244);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(678, 140);
            groupControl3.TabIndex = 2;
            groupControl3.Text = "DESCRIPCIÓN DE LA SOLICITUD";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(cbxTipoSolicitud);
            layoutControl3.Controls.Add(meDescripcion);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 22);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(674, 116);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // cbxTipoSolicitud
            // 
            cbxTipoSolicitud.EditValue = "SELECCIONAR";
            cbxTipoSolicitud.Location = new System.Drawing.Point(12, 32);
            cbxTipoSolicitud.Name = "cbxTipoSolicitud";
            cbxTipoSolicitud.Properties.AllowFocused = false;
            cbxTipoSolicitud.Properties.Appearance.Font = new System.Drawing.Font(
                "Tahoma",
                9F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                0
            );
            cbxTipoSolicitud.Properties.Appearance.Options.UseFont = true;
            cbxTipoSolicitud.Properties.AppearanceDropDown.Font = new System.Drawing.Font(
                "Tahoma",
                9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                0
            );
            cbxTipoSolicitud.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxTipoSolicitud.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown
                    ),
                }
            );
            cbxTipoSolicitud.Properties.Items.AddRange(new object[]
            {
                "DISPENSA/M. SIN RIESGO",
                "DISPENSA/C. ANTICIPADO",
                "SANEO",
                "REESTRUCTURACION",
                "DEDUCCION",
            });
            cbxTipoSolicitud.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbxTipoSolicitud.Size = new System.Drawing.Size(228, 22);
            cbxTipoSolicitud.StyleController = layoutControl3;
            cbxTipoSolicitud.TabIndex = 46;
            // 
            // meDescripcion
            // 
            meDescripcion.Location = new System.Drawing.Point(244, 32);
            meDescripcion.Name = "meDescripcion";
            meDescripcion.Properties.Appearance.Font = new System.Drawing.Font(
                "Tahoma", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0
            );
            meDescripcion.Properties.Appearance.Options.UseFont = true;
            meDescripcion.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            meDescripcion.Size = new System.Drawing.Size(418, 72);
            meDescripcion.StyleController = layoutControl3;
            meDescripcion.TabIndex = 4;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "INGRESE UNA DESCRIPCIÓN DEL CRÉDITO";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default;
            validaciones.SetValidationRule(meDescripcion, conditionValidationRule2);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(
                new DevExpress.XtraLayout.BaseLayoutItem[]
                {
                    layoutControlItem9,
                    layoutControlItem6,
                    emptySpaceItem4,
                }
            );
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(674, 116);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font(
                "Tahoma", 9.75F,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0
            );
            layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem9.Control = cbxTipoSolicitud;
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.MinSize = new System.Drawing.Size(103, 65);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(232, 69);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "TIPO DE SOLICITUD";
            layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem9.TextSize = new System.Drawing.Size(114, 16);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font(
                "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0
            );
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = meDescripcion;
            layoutControlItem6.Location = new System.Drawing.Point(232, 0);
            layoutControlItem6.MinSize = new System.Drawing.Size(103, 53);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(422, 96);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "DESCRIPCIÓN";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextSize = new System.Drawing.Size(114, 16);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(0, 69);
            emptySpaceItem4.MinSize = new System.Drawing.Size(106, 26);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(232, 27);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // btnCancelarSolicitud
            // 
            btnCancelarSolicitud.AllowFocus = true;
            btnCancelarSolicitud.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancelarSolicitud.Appearance.Options.UseFont = true;
            btnCancelarSolicitud.ImageOptions.Image = BrateDor.Galdavo.Properties.Resources.cancel_circle;
            btnCancelarSolicitud.Location = new System.Drawing.Point(340, 413);
            btnCancelarSolicitud.Name = "btnCancelarSolicitud";
            btnCancelarSolicitud.Size = new System.Drawing.Size(184, 45);
            btnCancelarSolicitud.TabIndex = 16;
            btnCancelarSolicitud.Text = "CANCELAR SOLICITUD";
            btnCancelarSolicitud.Click += btnCancelarSolicitud_Click;
            // 
            // btnEnviarSolicitud
            // 
            btnEnviarSolicitud.AllowFocus = true;
            btnEnviarSolicitud.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnEnviarSolicitud.Appearance.Options.UseFont = true;
            btnEnviarSolicitud.ImageOptions.Image = BrateDor.Galdavo.Properties.Resources.check_circle;
            btnEnviarSolicitud.Location = new System.Drawing.Point(530, 413);
            btnEnviarSolicitud.Name = "btnEnviarSolicitud";
            btnEnviarSolicitud.Size = new System.Drawing.Size(184, 45);
            btnEnviarSolicitud.TabIndex = 17;
            btnEnviarSolicitud.Text = "ENVIAR SOLICITUD";
            btnEnviarSolicitud.Click += btnEnviarSolicitud_Click;
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(groupControl3);
            layoutControl4.Controls.Add(groupControl2);
            layoutControl4.Controls.Add(groupControl1);
            layoutControl4.Location = new System.Drawing.Point(12, 12);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(702, 396);
            layoutControl4.TabIndex = 18;
            layoutControl4.Text = "layoutControl4";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(
                new DevExpress.XtraLayout.BaseLayoutItem[]
                {
                    cancelItem,
                    submitItem,
                    layoutControlItem3,
                    layoutControlItem10,
                    layoutControlItem11,
                }
            );
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(702, 396);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = groupControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(682, 94);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = groupControl2;
            layoutControlItem10.Location = new System.Drawing.Point(0, 94);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(682, 138);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = groupControl3;
            layoutControlItem11.Location = new System.Drawing.Point(0, 232);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(682, 144);
            layoutControlItem11.TextVisible = false;
            // 
            // submitItem
            // 
            submitItem.Name = "submitItem";
            submitItem.Control = btnEnviarSolicitud;
            submitItem.TextVisible = false;
            submitItem.Location = new System.Drawing.Point(350, 470);
            submitItem.Size = new System.Drawing.Size(350, 48);
            submitItem.MinSize = new System.Drawing.Size(0, 48);
            submitItem.MaxSize = new System.Drawing.Size(0, 48);
            submitItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            btnEnviarSolicitud.StyleController = layoutControl4;
            // 
            // cancelItem
            // 
            cancelItem.Name = "cancelItem";
            cancelItem.Control = btnCancelarSolicitud;
            cancelItem.TextVisible = false;
            cancelItem.Location = new System.Drawing.Point(0, 470);
            cancelItem.Size = new System.Drawing.Size(350, 48);
            cancelItem.MinSize = new System.Drawing.Size(0, 48);
            cancelItem.MaxSize = new System.Drawing.Size(0, 48);
            cancelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            btnCancelarSolicitud.StyleController = layoutControl4;
            // 
            // SolicitudesNuevo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(780, 570);
            Controls.Add(layoutControl4);
            layoutControl4.Controls.Add(btnEnviarSolicitud);
            layoutControl4.Controls.Add(btnCancelarSolicitud);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "SolicitudesNuevo";
            Opacity = 1D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FORMATO DE SOLICITUD";
            FormClosing += SolicitudesNuevo_FormClosing;
            Load += Solicitud_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)prestamosComercialesBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtpVencimiento.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpVencimiento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbxTipoSolicitud.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)meDescripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)validaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)submitItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)cancelItem).EndInit();
            ResumeLayout(false);
        }

        #endregion


        private DevExpress.XtraLayout.LayoutControlItem cancelItem;

        private DevExpress.XtraLayout.LayoutControlItem submitItem;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.BindingSource prestamosComercialesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colCuota;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMora;
        private DevExpress.XtraEditors.TextEdit txtCliente;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.DateEdit dtpVencimiento;
        private DevExpress.XtraEditors.TextEdit txtCuota;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit meDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnCancelarSolicitud;
        private DevExpress.XtraEditors.SimpleButton btnEnviarSolicitud;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validaciones;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        public DevExpress.XtraEditors.SearchLookUpEdit sleCodigo;
        private DevExpress.XtraEditors.TextEdit txtSaldo;
        public DevExpress.XtraEditors.ComboBoxEdit cbxTipoSolicitud;
        private DevExpress.XtraLayout.LayoutControlItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
