using BrateDor.Galdavo.Properties;

namespace BrateDor.Galdavo.Clientes.Negocios;

public partial class ClienteNegocioLista
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer? components = null;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
    private DevExpress.XtraGrid.Columns.GridColumn colRuc;
    private DevExpress.XtraGrid.Columns.GridColumn colGiroDeNegocio;
    private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
    private DevExpress.XtraGrid.Columns.GridColumn colLocal;
    private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
    private DevExpress.XtraGrid.Columns.GridColumn colFecha;
    private DevExpress.XtraEditors.RoundedSkinPanel roundedSkinPanel1;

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
        gridControl = new DevExpress.XtraGrid.GridControl();
        gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
        colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
        colRuc = new DevExpress.XtraGrid.Columns.GridColumn();
        colGiroDeNegocio = new DevExpress.XtraGrid.Columns.GridColumn();
        colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
        colLocal = new DevExpress.XtraGrid.Columns.GridColumn();
        colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
        colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
        roundedSkinPanel1 = new DevExpress.XtraEditors.RoundedSkinPanel();
        ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).BeginInit();
        roundedSkinPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // gridControl
        // 
        gridControl.Dock = DockStyle.Fill;
        gridControl.Location = new Point(13, 13);
        gridControl.MainView = gridView;
        gridControl.MinimumSize = new Size(32, 32);
        gridControl.Name = "gridControl";
        gridControl.Size = new Size(999, 412);
        gridControl.TabIndex = 22;
        gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
        // 
        // gridView
        // 
        gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNombre, colRazonSocial, colRuc, colGiroDeNegocio, colTelefono, colLocal, colDireccion, colFecha });
        gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
        gridView.GridControl = gridControl;
        gridView.Name = "gridView";
        gridView.OptionsView.ColumnAutoWidth = true;
        gridView.ColumnPanelRowHeight = 32;
        gridView.RowHeight = 30;
        gridView.OptionsBehavior.Editable = false;
        gridView.OptionsFind.AlwaysVisible = true;
        gridView.OptionsFind.FindNullPrompt = "Buscar";
        gridView.OptionsFind.ShowCloseButton = false;
        gridView.OptionsFind.ShowFindButton = false;
        gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        gridView.OptionsView.ShowAutoFilterRow = true;
        gridView.OptionsView.ShowGroupPanel = false;
        gridView.DoubleClick += gridView_DoubleClick;
        // 
        // colId
        // 
        colId.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colId.AppearanceCell.Options.UseFont = true;
        colId.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colId.AppearanceHeader.Options.UseFont = true;
        colId.Caption = "ID";
        colId.FieldName = "Id";
        colId.Name = "colId";
        colId.MinWidth = 100;
        colId.Visible = true;
        colId.VisibleIndex = 0;
        colId.Width = 88;
        // 
        // colNombre
        // 
        colNombre.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colNombre.AppearanceCell.Options.UseFont = true;
        colNombre.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colNombre.AppearanceHeader.Options.UseFont = true;
        colNombre.Caption = "CLIENTE";
        colNombre.FieldName = "Nombre";
        colNombre.Name = "colNombre";
        colNombre.MinWidth = 180;
        colNombre.Visible = true;
        colNombre.VisibleIndex = 1;
        colNombre.Width = 226;
        // 
        // colRazonSocial
        // 
        colRazonSocial.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colRazonSocial.AppearanceCell.Options.UseFont = true;
        colRazonSocial.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colRazonSocial.AppearanceHeader.Options.UseFont = true;
        colRazonSocial.Caption = "RAZÓN SOCIAL";
        colRazonSocial.FieldName = "RazonSocial";
        colRazonSocial.Name = "colRazonSocial";
        colRazonSocial.MinWidth = 100;
        colRazonSocial.Visible = true;
        colRazonSocial.VisibleIndex = 2;
        colRazonSocial.Width = 193;
        // 
        // colRuc
        // 
        colRuc.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colRuc.AppearanceCell.Options.UseFont = true;
        colRuc.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colRuc.AppearanceHeader.Options.UseFont = true;
        colRuc.Caption = "RUC";
        colRuc.FieldName = "Ruc";
        colRuc.Name = "colRuc";
        colRuc.MinWidth = 100;
        colRuc.Visible = true;
        colRuc.VisibleIndex = 3;
        colRuc.Width = 160;
        // 
        // colGiroDeNegocio
        // 
        colGiroDeNegocio.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colGiroDeNegocio.AppearanceCell.Options.UseFont = true;
        colGiroDeNegocio.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colGiroDeNegocio.AppearanceHeader.Options.UseFont = true;
        colGiroDeNegocio.Caption = "GIRO DE NEGOCIO";
        colGiroDeNegocio.FieldName = "GiroDeNegocio";
        colGiroDeNegocio.Name = "colGiroDeNegocio";
        colGiroDeNegocio.MinWidth = 100;
        colGiroDeNegocio.Visible = true;
        colGiroDeNegocio.VisibleIndex = 4;
        colGiroDeNegocio.Width = 127;
        // 
        // colTelefono
        // 
        colTelefono.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colTelefono.AppearanceCell.Options.UseFont = true;
        colTelefono.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colTelefono.AppearanceHeader.Options.UseFont = true;
        colTelefono.Caption = "TELÉFONO";
        colTelefono.FieldName = "Telefono";
        colTelefono.Name = "colTelefono";
        colTelefono.MinWidth = 100;
        colTelefono.Visible = true;
        colTelefono.VisibleIndex = 5;
        colTelefono.Width = 113;
        // 
        // colLocal
        // 
        colLocal.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colLocal.AppearanceCell.Options.UseFont = true;
        colLocal.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colLocal.AppearanceHeader.Options.UseFont = true;
        colLocal.Caption = "PROPIEDAD";
        colLocal.FieldName = "Local";
        colLocal.Name = "colLocal";
        colLocal.MinWidth = 100;
        colLocal.Visible = true;
        colLocal.VisibleIndex = 6;
        colLocal.Width = 113;
        // 
        // colDireccion
        // 
        colDireccion.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colDireccion.AppearanceCell.Options.UseFont = true;
        colDireccion.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colDireccion.AppearanceHeader.Options.UseFont = true;
        colDireccion.Caption = "DIRECCIÓN";
        colDireccion.FieldName = "Direccion";
        colDireccion.Name = "colDireccion";
        colDireccion.MinWidth = 180;
        colDireccion.Visible = true;
        colDireccion.VisibleIndex = 7;
        colDireccion.Width = 150;
        // 
        // colFecha
        // 
        colFecha.AppearanceCell.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colFecha.AppearanceCell.Options.UseFont = true;
        colFecha.AppearanceHeader.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colFecha.AppearanceHeader.Options.UseFont = true;
        colFecha.Caption = "FECHA DE REGISTRO";
        colFecha.DisplayFormat.FormatString = "d";
        colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        colFecha.FieldName = "Fecha";
        colFecha.Name = "colFecha";
        colFecha.MinWidth = 120;
        colFecha.Visible = true;
        colFecha.VisibleIndex = 8;
        colFecha.Width = 135;
        // 
        // roundedSkinPanel1
        // 
        roundedSkinPanel1.Controls.Add(gridControl);
        roundedSkinPanel1.Dock = DockStyle.Fill;
        roundedSkinPanel1.Location = new Point(0, 0);
        roundedSkinPanel1.Name = "roundedSkinPanel1";
        roundedSkinPanel1.Size = new Size(1025, 438);
        roundedSkinPanel1.TabIndex = 30;
        roundedSkinPanel1.Text = "roundedSkinPanel1";
        // 
        // ClienteNegocioLista
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(1025, 438);
        Controls.Add(roundedSkinPanel1);
        FormBorderStyle = FormBorderStyle.None;
        IconOptions.Image = Resources.favicon_32x32;
        Name = "ClienteNegocioLista";
        Text = "NEGOCIOS";
        FormClosing += ClienteNegocioLista_FormClosing;
        Shown += ClienteNegocioLista_Shown;
        ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
        ((System.ComponentModel.ISupportInitialize)roundedSkinPanel1).EndInit();
        roundedSkinPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
