namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class FIltroPrimID
    {
        private System.ComponentModel.IContainer? components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FIltroPrimID));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            IDPRIMTXT = new DevExpress.XtraEditors.SearchLookUpEdit();
            cierreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaCorte = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            btnGenerar = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemId = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemGenerar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)IDPRIMTXT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cierreView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDescripcion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemId).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemGenerar).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(356, 185);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "DATOS DEL CIERRE";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(IDPRIMTXT);
            layoutControl1.Controls.Add(btnGenerar);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 23);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(352, 160);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(328, 26);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 0;
            labelControl1.Text = "SELECCIONE EL CIERRE MENSUAL QUE DESEA UTILIZAR PARA GENERAR EL\r\nARCHIVO PRIM.";
            // 
            // IDPRIMTXT
            // 
            IDPRIMTXT.Location = new System.Drawing.Point(12, 58);
            IDPRIMTXT.Name = "IDPRIMTXT";
            IDPRIMTXT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            IDPRIMTXT.Properties.NullText = "Seleccione un cierre";
            IDPRIMTXT.Properties.PopupFormSize = new System.Drawing.Size(650, 300);
            IDPRIMTXT.Properties.PopupView = cierreView;
            IDPRIMTXT.Size = new System.Drawing.Size(328, 20);
            IDPRIMTXT.StyleController = layoutControl1;
            IDPRIMTXT.TabIndex = 1;
            // 
            // cierreView
            // 
            cierreView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colPeriodo, colFechaCorte, colVersion, colEstado });
            cierreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            cierreView.Name = "cierreView";
            cierreView.OptionsBehavior.Editable = false;
            cierreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            cierreView.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            // 
            // colPeriodo
            // 
            colPeriodo.Caption = "PERÍODO";
            colPeriodo.FieldName = "Periodo";
            colPeriodo.Visible = true;
            colPeriodo.VisibleIndex = 1;
            // 
            // colFechaCorte
            // 
            colFechaCorte.Caption = "FECHA DE CORTE";
            colFechaCorte.FieldName = "FechaCorte";
            colFechaCorte.Visible = true;
            colFechaCorte.VisibleIndex = 2;
            // 
            // colVersion
            // 
            colVersion.Caption = "VERSIÓN";
            colVersion.FieldName = "VersionReporte";
            colVersion.Visible = true;
            colVersion.VisibleIndex = 3;
            // 
            // colEstado
            // 
            colEstado.Caption = "ESTADO";
            colEstado.FieldName = "Estado";
            colEstado.Visible = true;
            colEstado.VisibleIndex = 4;
            // 
            // btnGenerar
            // 
            btnGenerar.ImageOptions.Image = global::BrateDor.Galdavo.Properties.Resources.next_16x16;
            btnGenerar.Location = new System.Drawing.Point(12, 126);
            btnGenerar.Name = "btnGenerar";
            btnGenerar.Appearance.Options.UseBackColor = true;
            btnGenerar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnGenerar.AllowFocus = true;
            btnGenerar.Size = new System.Drawing.Size(328, 22);
            btnGenerar.StyleController = layoutControl1;
            btnGenerar.TabIndex = 2;
            btnGenerar.Text = "CONTINUAR";
            btnGenerar.Click += btnGenerar_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemDescripcion, layoutControlItemId, emptySpaceItem1, layoutControlItemGenerar });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(352, 160);
            Root.TextVisible = false;
            // 
            // layoutControlItemDescripcion
            // 
            layoutControlItemDescripcion.Control = labelControl1;
            layoutControlItemDescripcion.Location = new System.Drawing.Point(0, 0);
            layoutControlItemDescripcion.Name = "layoutControlItemDescripcion";
            layoutControlItemDescripcion.Size = new System.Drawing.Size(332, 30);
            layoutControlItemDescripcion.TextVisible = false;
            // 
            // layoutControlItemId
            // 
            layoutControlItemId.Control = IDPRIMTXT;
            layoutControlItemId.Location = new System.Drawing.Point(0, 30);
            layoutControlItemId.Name = "layoutControlItemId";
            layoutControlItemId.Size = new System.Drawing.Size(332, 40);
            layoutControlItemId.Text = "CIERRE MENSUAL";
            layoutControlItemId.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemId.TextSize = new System.Drawing.Size(56, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 70);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(332, 44);
            // 
            // layoutControlItemGenerar
            // 
            layoutControlItemGenerar.Control = btnGenerar;
            layoutControlItemGenerar.Location = new System.Drawing.Point(0, 114);
            layoutControlItemGenerar.Name = "layoutControlItemGenerar";
            layoutControlItemGenerar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemGenerar.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItemGenerar.MinSize = new System.Drawing.Size(120, 44);
            layoutControlItemGenerar.Size = new System.Drawing.Size(332, 26);
            layoutControlItemGenerar.TextVisible = false;
            // 
            // FIltroPrimID
            // 
            AcceptButton = btnGenerar;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(450, 260);
            Controls.Add(groupControl1);
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("FIltroPrimID.IconOptions.Image");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FIltroPrimID";
            Padding = new System.Windows.Forms.Padding(12);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SELECCIONAR CIERRE";
            Load += FIltroPrimID_Load;
            FormClosing += FIltroPrimID_FormClosing;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)IDPRIMTXT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cierreView).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemDescripcion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemId).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemGenerar).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1 = null!;
        private DevExpress.XtraLayout.LayoutControl layoutControl1 = null!;
        private DevExpress.XtraEditors.LabelControl labelControl1 = null!;
        private DevExpress.XtraEditors.SearchLookUpEdit IDPRIMTXT = null!;
        private DevExpress.XtraGrid.Views.Grid.GridView cierreView = null!;
        private DevExpress.XtraGrid.Columns.GridColumn colId = null!;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodo = null!;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaCorte = null!;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion = null!;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado = null!;
        private DevExpress.XtraEditors.SimpleButton btnGenerar = null!;
        private DevExpress.XtraLayout.LayoutControlGroup Root = null!;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescripcion = null!;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemId = null!;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGenerar = null!;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1 = null!;
    }
}
