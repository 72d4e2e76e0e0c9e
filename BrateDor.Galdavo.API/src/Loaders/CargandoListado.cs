/*
 * DevExpress wait form with the same one-cell table layout as the update wait form but a
 * view-loading caption; it grows or shrinks around the panel and is positioned by its caller.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace BrateDor.Galdavo.API.Loaders;

public class CargandoListado : WaitForm
{
	private System.ComponentModel.IContainer components = null;

	private ProgressPanel progreso;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

	public CargandoListado()
	{
		InitializeComponent();
	}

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
		progreso = new DevExpress.XtraWaitForm.ProgressPanel();
		tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
		tableLayoutPanel1.SuspendLayout();
		this.SuspendLayout();
		progreso.Appearance.BackColor = System.Drawing.Color.Transparent;
		progreso.Appearance.Options.UseBackColor = true;
		progreso.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
		progreso.AppearanceCaption.Options.UseFont = true;
		progreso.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
		progreso.AppearanceDescription.Options.UseFont = true;
		progreso.AutoHeight = true;
		progreso.Caption = "CARGANDO VISTA";
		progreso.Description = "Por favor espere";
		progreso.Dock = System.Windows.Forms.DockStyle.Fill;
		progreso.ImageHorzOffset = 20;
		progreso.Location = new System.Drawing.Point(0, 17);
		progreso.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		progreso.Name = "progreso";
		progreso.Size = new System.Drawing.Size(246, 39);
		progreso.TabIndex = 0;
		progreso.Text = "PANEL DE CARGA";
		tableLayoutPanel1.AutoSize = true;
		tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
		tableLayoutPanel1.ColumnCount = 1;
		tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.Controls.Add(progreso, 0, 0);
		tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 14, 0, 14);
		tableLayoutPanel1.RowCount = 1;
		tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel1.Size = new System.Drawing.Size(246, 73);
		tableLayoutPanel1.TabIndex = 1;
		this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ClientSize = new System.Drawing.Size(246, 73);
		this.Controls.Add(tableLayoutPanel1);
		this.DoubleBuffered = true;
		this.Name = "CargandoListado";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "CARGANDOLISTADO";
		tableLayoutPanel1.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
