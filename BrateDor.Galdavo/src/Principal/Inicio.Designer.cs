namespace BrateDor.Galdavo.Principal;

partial class Inicio
{
    private System.ComponentModel.IContainer components = null;

    private BrateDor.Galdavo.Compartido.PaletaGraficos paletaGraficos;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        paletaGraficos = new Compartido.PaletaGraficos(components);
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        groupControl4 = new DevExpress.XtraEditors.GroupControl();
        layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
        ccCobrosSemana = new DevExpress.XtraCharts.ChartControl();
        layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        groupControl3 = new DevExpress.XtraEditors.GroupControl();
        layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
        ccRecuperacionDia = new DevExpress.XtraCharts.ChartControl();
        layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        groupControl2 = new DevExpress.XtraEditors.GroupControl();
        layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
        ccActivosPorGestor = new DevExpress.XtraCharts.ChartControl();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        ccCantidadGeneros = new DevExpress.XtraCharts.ChartControl();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
        groupControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl5).BeginInit();
        layoutControl5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ccCobrosSemana).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
        groupControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
        layoutControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ccRecuperacionDia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
        groupControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
        layoutControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ccActivosPorGestor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ccCantidadGeneros).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        SuspendLayout();
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(groupControl4);
        layoutControl1.Controls.Add(groupControl3);
        layoutControl1.Controls.Add(groupControl2);
        layoutControl1.Controls.Add(groupControl1);
        layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new System.Drawing.Size(1319, 654);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        // 
        // groupControl4
        // 
        groupControl4.Controls.Add(layoutControl5);
        groupControl4.Location = new System.Drawing.Point(661, 329);
        groupControl4.Name = "groupControl4";
        groupControl4.Size = new System.Drawing.Size(646, 313);
        groupControl4.TabIndex = 1;
        groupControl4.Text = "Nº. COBROS POR DÍA";
        // 
        // layoutControl5
        // 
        layoutControl5.Controls.Add(ccCobrosSemana);
        layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl5.Location = new System.Drawing.Point(2, 23);
        layoutControl5.Name = "layoutControl5";
        layoutControl5.Root = layoutControlGroup4;
        layoutControl5.Size = new System.Drawing.Size(642, 288);
        layoutControl5.TabIndex = 0;
        layoutControl5.Text = "layoutControl5";
        // 
        // ccCobrosSemana
        // 
        ccCobrosSemana.LookAndFeel.UseDefaultLookAndFeel = true;
        ccCobrosSemana.AppearanceName = "Default";
        ccCobrosSemana.Location = new System.Drawing.Point(12, 12);
        ccCobrosSemana.Name = "ccCobrosSemana";
        ccCobrosSemana.Size = new System.Drawing.Size(618, 264);
        ccCobrosSemana.TabIndex = 4;
        // 
        // layoutControlGroup4
        // 
        layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup4.GroupBordersVisible = false;
        layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8 });
        layoutControlGroup4.Name = "layoutControlGroup4";
        layoutControlGroup4.Size = new System.Drawing.Size(642, 288);
        layoutControlGroup4.TextVisible = false;
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.Control = ccCobrosSemana;
        layoutControlItem8.Location = new System.Drawing.Point(0, 0);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new System.Drawing.Size(622, 268);
        layoutControlItem8.TextVisible = false;
        // 
        // groupControl3
        // 
        groupControl3.Controls.Add(layoutControl4);
        groupControl3.Location = new System.Drawing.Point(12, 329);
        groupControl3.Name = "groupControl3";
        groupControl3.Size = new System.Drawing.Size(645, 313);
        groupControl3.TabIndex = 1;
        groupControl3.Text = "RECUPERACIÓN TOTAL DEL DÍA";
        // 
        // layoutControl4
        // 
        layoutControl4.Controls.Add(ccRecuperacionDia);
        layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl4.Location = new System.Drawing.Point(2, 23);
        layoutControl4.Name = "layoutControl4";
        layoutControl4.Root = layoutControlGroup3;
        layoutControl4.Size = new System.Drawing.Size(641, 288);
        layoutControl4.TabIndex = 0;
        layoutControl4.Text = "layoutControl4";
        // 
        // ccRecuperacionDia
        // 
        ccRecuperacionDia.LookAndFeel.UseDefaultLookAndFeel = true;
        ccRecuperacionDia.AppearanceName = "Default";
        ccRecuperacionDia.Location = new System.Drawing.Point(12, 12);
        ccRecuperacionDia.Name = "ccRecuperacionDia";
        ccRecuperacionDia.Size = new System.Drawing.Size(617, 264);
        ccRecuperacionDia.TabIndex = 4;
        // 
        // layoutControlGroup3
        // 
        layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup3.GroupBordersVisible = false;
        layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7 });
        layoutControlGroup3.Name = "layoutControlGroup3";
        layoutControlGroup3.Size = new System.Drawing.Size(641, 288);
        layoutControlGroup3.TextVisible = false;
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.Control = ccRecuperacionDia;
        layoutControlItem7.Location = new System.Drawing.Point(0, 0);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new System.Drawing.Size(621, 268);
        layoutControlItem7.TextVisible = false;
        // 
        // groupControl2
        // 
        groupControl2.Controls.Add(layoutControl3);
        groupControl2.Location = new System.Drawing.Point(661, 12);
        groupControl2.Name = "groupControl2";
        groupControl2.Size = new System.Drawing.Size(646, 313);
        groupControl2.TabIndex = 2;
        groupControl2.Text = "CRÉDITOS ACTIVOS POR GESTOR";
        // 
        // layoutControl3
        // 
        layoutControl3.Controls.Add(ccActivosPorGestor);
        layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl3.Location = new System.Drawing.Point(2, 23);
        layoutControl3.Name = "layoutControl3";
        layoutControl3.Root = layoutControlGroup2;
        layoutControl3.Size = new System.Drawing.Size(642, 288);
        layoutControl3.TabIndex = 0;
        layoutControl3.Text = "layoutControl3";
        // 
        // ccActivosPorGestor
        // 
        ccActivosPorGestor.LookAndFeel.UseDefaultLookAndFeel = true;
        ccActivosPorGestor.AppearanceName = "Default";
        ccActivosPorGestor.Location = new System.Drawing.Point(12, 12);
        ccActivosPorGestor.Name = "ccActivosPorGestor";
        ccActivosPorGestor.Size = new System.Drawing.Size(618, 264);
        ccActivosPorGestor.TabIndex = 4;
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup2.GroupBordersVisible = false;
        layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
        layoutControlGroup2.Name = "layoutControlGroup2";
        layoutControlGroup2.Size = new System.Drawing.Size(642, 288);
        layoutControlGroup2.TextVisible = false;
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.Control = ccActivosPorGestor;
        layoutControlItem6.Location = new System.Drawing.Point(0, 0);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Size = new System.Drawing.Size(622, 268);
        layoutControlItem6.TextVisible = false;
        // 
        // groupControl1
        // 
        groupControl1.Controls.Add(layoutControl2);
        groupControl1.Location = new System.Drawing.Point(12, 12);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new System.Drawing.Size(645, 313);
        groupControl1.TabIndex = 0;
        groupControl1.Text = "CLIENTES ACTIVOS POR GÉNERO";
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(ccCantidadGeneros);
        layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        layoutControl2.Location = new System.Drawing.Point(2, 23);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new System.Drawing.Size(641, 288);
        layoutControl2.TabIndex = 0;
        layoutControl2.Text = "layoutControl2";
        // 
        // ccCantidadGeneros
        // 
        ccCantidadGeneros.LookAndFeel.UseDefaultLookAndFeel = true;
        ccCantidadGeneros.AppearanceName = "Default";
        ccCantidadGeneros.Location = new System.Drawing.Point(12, 12);
        ccCantidadGeneros.Name = "ccCantidadGeneros";
        ccCantidadGeneros.Size = new System.Drawing.Size(617, 264);
        ccCantidadGeneros.TabIndex = 4;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Size = new System.Drawing.Size(641, 288);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = ccCantidadGeneros;
        layoutControlItem5.Location = new System.Drawing.Point(0, 0);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new System.Drawing.Size(621, 268);
        layoutControlItem5.TextVisible = false;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(1319, 654);
        Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = groupControl1;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(649, 317);
        layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = groupControl2;
        layoutControlItem2.Location = new System.Drawing.Point(649, 0);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(650, 317);
        layoutControlItem2.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = groupControl3;
        layoutControlItem3.Location = new System.Drawing.Point(0, 317);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(649, 317);
        layoutControlItem3.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = groupControl4;
        layoutControlItem4.Location = new System.Drawing.Point(649, 317);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new System.Drawing.Size(650, 317);
        layoutControlItem4.TextVisible = false;
        // 
        // Inicio
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        ClientSize = new System.Drawing.Size(1319, 654);
        Controls.Add(layoutControl1);
        this.IconOptions.Image = Properties.Resources.favicon_32x32;
        Name = "Inicio";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "INICIO";

        this.FormClosing += Inicio_FormClosing;
        this.Shown += Inicio_Shown;

        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
        groupControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl5).EndInit();
        layoutControl5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)ccCobrosSemana).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
        groupControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
        layoutControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)ccRecuperacionDia).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
        groupControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
        layoutControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)ccActivosPorGestor).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
        groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)ccCantidadGeneros).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        paletaGraficos.Graficos = new DevExpress.XtraCharts.ChartControl[] { ccCantidadGeneros, ccActivosPorGestor, ccCobrosSemana, ccRecuperacionDia };
        ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraCharts.ChartControl ccCantidadGeneros;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControl layoutControl3;
    private DevExpress.XtraCharts.ChartControl ccActivosPorGestor;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControl layoutControl5;
    private DevExpress.XtraCharts.ChartControl ccCobrosSemana;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControl layoutControl4;
    private DevExpress.XtraCharts.ChartControl ccRecuperacionDia;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
}
