using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Prestamos.Impulsados
{
    partial class ImpulsadosSolicitarView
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
            stackPanel1 = new DevExpress.XtraLayout.LayoutControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtCodigo = new TextEdit();
            txtFecha = new DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpace = new DevExpress.XtraLayout.EmptySpaceItem();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtMonto = new TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMonto.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).BeginInit();
            stackPanel2.SuspendLayout();
            pageRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            contextItem = new DevExpress.XtraLayout.LayoutControlItem();
            recordsItem = new DevExpress.XtraLayout.LayoutControlItem();
            actionItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)pageRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)contextItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)recordsItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)actionItem).BeginInit();
            SuspendLayout();
            // 
            // stackPanel1
            // 
            stackPanel1.Controls.Add(groupControl1);
            stackPanel1.Controls.Add(groupControl2);
            stackPanel1.Controls.Add(stackPanel2);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.Location = new System.Drawing.Point(0, 0);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new System.Drawing.Size(503, 233);
            stackPanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl1);
            groupControl1.Location = new System.Drawing.Point(6, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(490, 96);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "INFORMACIÓN";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(txtCodigo);
            layoutControl1.Controls.Add(txtFecha);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 22);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(486, 48);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(2, 6);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.AdvancedModeOptions.Label = "CODIGO";
            txtCodigo.Properties.AllowFocused = false;
            txtCodigo.Properties.CharacterCasing = CharacterCasing.Upper;
            txtCodigo.Properties.NullValuePrompt = "SELECCIONAR ID";
            txtCodigo.Properties.ReadOnly = true;
            txtCodigo.Properties.UseAdvancedMode = DefaultBoolean.True;
            txtCodigo.Size = new System.Drawing.Size(231, 36);
            txtCodigo.StyleController = layoutControl1;
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            // 
            // txtFecha
            // 
            txtFecha.EditValue = null;
            txtFecha.Location = new System.Drawing.Point(264, 6);
            txtFecha.Name = "txtFecha";
            txtFecha.Properties.AdvancedModeOptions.Label = "FECHA DE PROYECCION";
            txtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtFecha.Properties.DisplayFormat.FormatString = "";
            txtFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtFecha.Properties.EditFormat.FormatString = "";
            txtFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtFecha.Properties.MaskSettings.Set("mask", "");
            txtFecha.Properties.NullValuePrompt = "SELECCIONAR FECHA";
            txtFecha.Properties.ReadOnly = true;
            txtFecha.Properties.UseAdvancedMode = DefaultBoolean.True;
            txtFecha.Size = new System.Drawing.Size(220, 36);
            txtFecha.StyleController = layoutControl1;
            txtFecha.TabIndex = 0;
            txtFecha.TabStop = false;
            // 
            // Root
            // 
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpace });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            Root.Size = new System.Drawing.Size(486, 48);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = txtCodigo;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(235, 48);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = txtFecha;
            layoutControlItem2.Location = new System.Drawing.Point(262, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(224, 48);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpace
            // 
            emptySpace.Location = new System.Drawing.Point(235, 0);
            emptySpace.Name = "emptySpace";
            emptySpace.Size = new System.Drawing.Size(27, 48);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(layoutControl2);
            groupControl2.Location = new System.Drawing.Point(6, 105);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(489, 103);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "REGISTRO";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtMonto);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 22);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(485, 79);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtMonto
            // 
            txtMonto.Location = new System.Drawing.Point(16, 21);
            txtMonto.Name = "txtMonto";
            txtMonto.Properties.AdvancedModeOptions.Label = "MONTO SOLICITADO";
            txtMonto.Properties.DisplayFormat.FormatString = "c2";
            txtMonto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txtMonto.Properties.EditFormat.FormatString = "n2";
            txtMonto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtMonto.Properties.NullValuePrompt = "INGRESE EL MONTO";
            txtMonto.Properties.ReadOnly = true;
            txtMonto.Properties.UseAdvancedMode = DefaultBoolean.True;
            txtMonto.Size = new System.Drawing.Size(453, 36);
            txtMonto.StyleController = layoutControl2;
            txtMonto.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(485, 79);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = txtMonto;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 2, 2);
            layoutControlItem3.Size = new System.Drawing.Size(485, 79);
            layoutControlItem3.TextVisible = false;
            // 
            // stackPanel2
            // 
            stackPanel2.Controls.Add(btnGuardar);
            stackPanel2.LabelVertAlignment = DevExpress.Utils.Layout.LabelVertAlignment.Center;
            stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            stackPanel2.Location = new System.Drawing.Point(6, 190);
            stackPanel2.Name = "stackPanel2";
            stackPanel2.Size = new System.Drawing.Size(490, 40);
            stackPanel2.TabIndex = 5;
            // 
            // btnGuardar
            // 
            btnGuardar.Appearance.Options.UseBackColor = true;
            btnGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGuardar.AllowFocus = true;
            btnGuardar.Location = new System.Drawing.Point(337, 2);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(160, 40);
            btnGuardar.TabIndex = 4;
            btnGuardar.Text = "GUARDAR";
            btnGuardar.Click += btnGuardar_Click;
            // 
            // pageRoot
            // 
            stackPanel1.Root = pageRoot;
            pageRoot.Name = "pageRoot";
            pageRoot.GroupBordersVisible = false;
            pageRoot.EnableIndentsWithoutBorders = DefaultBoolean.True;
            pageRoot.Padding = new DevExpress.XtraLayout.Utils.Padding(12);
            pageRoot.Size = new System.Drawing.Size(520, 310);
            pageRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { contextItem, recordsItem, actionItem });
            // 
            // contextItem
            // 
            contextItem.Name = "contextItem";
            contextItem.Control = groupControl1;
            contextItem.TextVisible = false;
            contextItem.Location = new System.Drawing.Point(0, 0);
            contextItem.Size = new System.Drawing.Size(496, 116);
            contextItem.MinSize = new System.Drawing.Size(0, 116);
            contextItem.MaxSize = new System.Drawing.Size(0, 116);
            contextItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // recordsItem
            // 
            recordsItem.Name = "recordsItem";
            recordsItem.Control = groupControl2;
            recordsItem.TextVisible = false;
            recordsItem.Location = new System.Drawing.Point(0, 116);
            recordsItem.Size = new System.Drawing.Size(496, 122);
            // 
            // actionItem
            // 
            actionItem.Name = "actionItem";
            actionItem.Control = stackPanel2;
            actionItem.TextVisible = false;
            actionItem.Location = new System.Drawing.Point(0, 238);
            actionItem.Size = new System.Drawing.Size(496, 48);
            actionItem.MinSize = new System.Drawing.Size(0, 48);
            actionItem.MaxSize = new System.Drawing.Size(0, 48);
            actionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ImpulsadosSolicitarView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(520, 310);
            Controls.Add(stackPanel1);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "ImpulsadosSolicitarView";
            Opacity = 1D;
            StartPosition = FormStartPosition.CenterParent;
            Text = "SOLICITAR MONTO IMPULSADOS";
            Load += ImpulsadosSolicitarView_Load;
            Shown += ImpulsadosSolicitarView_Shown;

            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtMonto.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).EndInit();
            stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)actionItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)recordsItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)contextItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageRoot).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControlGroup pageRoot;
        private DevExpress.XtraLayout.LayoutControlItem contextItem;
        private DevExpress.XtraLayout.LayoutControlItem recordsItem;
        private DevExpress.XtraLayout.LayoutControlItem actionItem;

        #endregion
        private DevExpress.XtraLayout.LayoutControl stackPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private TextEdit txtCodigo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace;
        private DateEdit txtFecha;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit txtMonto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
