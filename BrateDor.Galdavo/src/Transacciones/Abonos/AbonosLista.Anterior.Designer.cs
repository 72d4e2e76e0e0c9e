using DevExpress.Utils;

namespace BrateDor.Galdavo.Transacciones.Abonos
{
    partial class AbonosLista
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrestamoId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colMontoCuota = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            colGestor = new DevExpress.XtraGrid.Columns.GridColumn();
            colMetodo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            radialMenu = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
            btnNuevoAbono = new DevExpress.XtraBars.BarButtonItem();
            btnModificarAbono = new DevExpress.XtraBars.BarButtonItem();
            btnEliminarAbono = new DevExpress.XtraBars.BarButtonItem();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            roundedSkinPanel1 = new DevExpress.XtraEditors.RoundedSkinPanel();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).BeginInit();
            roundedSkinPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(13, 13);
            gridControl.MainView = gridView;
            gridControl.MinimumSize = new System.Drawing.Size(32, 32);
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1066, 527);
            gridControl.TabIndex = 1;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colPrestamoId, colNombre, colMontoCuota, colFecha, colGestor, colMetodo, colMonto, colSaldo });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.ColumnPanelRowHeight = 32;
            gridView.RowHeight = 30;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindNullPrompt = "Buscar";
            gridView.OptionsFind.ShowCloseButton = false;
            gridView.OptionsFind.ShowFindButton = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowCellClick += gridView_RowCellClick;
            // 
            // colId
            // 
            colId.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colId.AppearanceCell.Options.UseFont = true;
            colId.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colId.AppearanceHeader.Options.UseFont = true;
            colId.Caption = "ID";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.MinWidth = 100;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 64;
            // 
            // colPrestamoId
            // 
            colPrestamoId.Caption = "CÓDIGO PRÉSTAMO";
            colPrestamoId.FieldName = "PrestamoId";
            colPrestamoId.Name = "colPrestamoId";
            colPrestamoId.MinWidth = 100;
            colPrestamoId.Visible = true;
            colPrestamoId.VisibleIndex = 1;
            // 
            // colNombre
            // 
            colNombre.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colNombre.AppearanceCell.Options.UseFont = true;
            colNombre.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colNombre.AppearanceHeader.Options.UseFont = true;
            colNombre.Caption = "CLIENTE";
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.MinWidth = 180;
            colNombre.Visible = true;
            colNombre.VisibleIndex = 2;
            colNombre.Width = 123;
            // 
            // colMontoCuota
            // 
            colMontoCuota.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colMontoCuota.AppearanceCell.Options.UseFont = true;
            colMontoCuota.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colMontoCuota.AppearanceHeader.Options.UseFont = true;
            colMontoCuota.Caption = "CUOTA";
            colMontoCuota.DisplayFormat.FormatString = "c2";
            colMontoCuota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMontoCuota.FieldName = "MontoCuota";
            colMontoCuota.Name = "colMontoCuota";
            colMontoCuota.MinWidth = 100;
            colMontoCuota.Visible = true;
            colMontoCuota.VisibleIndex = 4;
            colMontoCuota.Width = 123;
            // 
            // colFecha
            // 
            colFecha.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colFecha.AppearanceCell.Options.UseFont = true;
            colFecha.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colFecha.AppearanceHeader.Options.UseFont = true;
            colFecha.Caption = "FECHA";
            colFecha.DisplayFormat.FormatString = "dd/MM/yyyy";
            colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.MinWidth = 120;
            colFecha.Visible = true;
            colFecha.VisibleIndex = 5;
            colFecha.Width = 144;
            // 
            // colGestor
            // 
            colGestor.Caption = "GESTOR";
            colGestor.FieldName = "Gestor";
            colGestor.Name = "colGestor";
            colGestor.MinWidth = 120;
            colGestor.Visible = true;
            colGestor.VisibleIndex = 8;
            // 
            // colMetodo
            // 
            colMetodo.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colMetodo.AppearanceCell.Options.UseFont = true;
            colMetodo.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colMetodo.AppearanceHeader.Options.UseFont = true;
            colMetodo.Caption = "MÉTODO";
            colMetodo.FieldName = "Metodo";
            colMetodo.Name = "colMetodo";
            colMetodo.MinWidth = 100;
            colMetodo.Visible = true;
            colMetodo.VisibleIndex = 3;
            colMetodo.Width = 123;
            // 
            // colMonto
            // 
            colMonto.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colMonto.AppearanceCell.Options.UseFont = true;
            colMonto.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colMonto.AppearanceHeader.Options.UseFont = true;
            colMonto.Caption = "ABONO";
            colMonto.DisplayFormat.FormatString = "c2";
            colMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMonto.FieldName = "Monto";
            colMonto.Name = "colMonto";
            colMonto.MinWidth = 100;
            colMonto.Visible = true;
            colMonto.VisibleIndex = 6;
            colMonto.Width = 106;
            // 
            // colSaldo
            // 
            colSaldo.AppearanceCell.Font = new Font("Tahoma", 9.75F);
            colSaldo.AppearanceCell.Options.UseFont = true;
            colSaldo.AppearanceHeader.Font = new Font("Tahoma", 9.75F);
            colSaldo.AppearanceHeader.Options.UseFont = true;
            colSaldo.Caption = "BALANCE";
            colSaldo.DisplayFormat.FormatString = "c2";
            colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSaldo.FieldName = "Saldo";
            colSaldo.Name = "colSaldo";
            colSaldo.MinWidth = 100;
            colSaldo.Visible = true;
            colSaldo.VisibleIndex = 7;
            colSaldo.Width = 130;
            // 
            // radialMenu
            // 
            radialMenu.AutoExpand = true;
            radialMenu.ButtonRadius = 20;
            radialMenu.Glyph = Properties.Resources.favicon_32x32;
            radialMenu.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
            radialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnNuevoAbono), new DevExpress.XtraBars.LinkPersistInfo(btnModificarAbono), new DevExpress.XtraBars.LinkPersistInfo(btnEliminarAbono) });
            radialMenu.Manager = barManager;
            radialMenu.Name = "radialMenu";
            // 
            // btnNuevoAbono
            // 
            btnNuevoAbono.Caption = "NUEVO";
            btnNuevoAbono.Id = 0;
            btnNuevoAbono.ImageOptions.Image = Properties.Resources.a_abono;
            btnNuevoAbono.ImageOptions.LargeImageIndex = 0;
            btnNuevoAbono.Name = "btnNuevoAbono";
            btnNuevoAbono.ItemClick += btnNuevoAbono_ItemClick;
            // 
            // btnModificarAbono
            // 
            btnModificarAbono.Caption = "MODIFICAR";
            btnModificarAbono.Id = 1;
            btnModificarAbono.ImageOptions.Image = Properties.Resources.Modificar_Abono;
            btnModificarAbono.ImageOptions.LargeImageIndex = 2;
            btnModificarAbono.Name = "btnModificarAbono";
            btnModificarAbono.ItemClick += btnModificarAbono_ItemClick;
            // 
            // btnEliminarAbono
            // 
            btnEliminarAbono.Caption = "ANULAR";
            btnEliminarAbono.Id = 2;
            btnEliminarAbono.ImageOptions.Image = Properties.Resources.Eliminar_Abono;
            btnEliminarAbono.ImageOptions.LargeImageIndex = 1;
            btnEliminarAbono.Name = "btnEliminarAbono";
            btnEliminarAbono.ItemClick += btnEliminarAbono_ItemClick;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnNuevoAbono, btnModificarAbono, btnEliminarAbono });
            barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1092, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 553);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1092, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 553);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1092, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 553);
            // 
            // roundedSkinPanel1
            // 
            roundedSkinPanel1.Controls.Add(gridControl);
            roundedSkinPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            roundedSkinPanel1.Location = new System.Drawing.Point(0, 0);
            roundedSkinPanel1.Name = "roundedSkinPanel1";
            roundedSkinPanel1.Size = new System.Drawing.Size(1092, 553);
            roundedSkinPanel1.TabIndex = 32;
            roundedSkinPanel1.Text = "roundedSkinPanel1";
            // 
            // AbonosLista
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new Size(1092, 553);
            Controls.Add(roundedSkinPanel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "AbonosLista";
            Text = "ABONOS";
            FormClosing += AbonosLista_FormClosing;
            Shown += AbonosLista_Shown;
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).EndInit();
            roundedSkinPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMetodo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCuota;
        private DevExpress.XtraGrid.Columns.GridColumn colMonto;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnNuevoAbono;
        private DevExpress.XtraBars.BarButtonItem btnModificarAbono;
        private DevExpress.XtraBars.BarButtonItem btnEliminarAbono;
        private DevExpress.XtraGrid.Columns.GridColumn colPrestamoId;
        private DevExpress.XtraGrid.Columns.GridColumn colGestor;
        private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel1;
    }
}
