/*
 * DevExpress wait form holding one progress panel with fixed wait and update texts, filling a
 * one-cell table; StartPosition is Manual, so callers must position it.
 */
using DevExpress.XtraWaitForm;

namespace BrateDor.Galdavo.API.Loaders;

public class ActualizandoInformacion : WaitForm
{
	private System.ComponentModel.IContainer components = null;

	private ProgressPanel progressPanel;

	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

	public ActualizandoInformacion()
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
		progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
		tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		tableLayoutPanel.SuspendLayout();
		this.SuspendLayout();
		progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
		progressPanel.Appearance.Options.UseBackColor = true;
		progressPanel.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
		progressPanel.AppearanceCaption.Options.UseFont = true;
		progressPanel.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
		progressPanel.AppearanceDescription.Options.UseFont = true;
		progressPanel.AutoHeight = true;
		progressPanel.Caption = "POR FAVOR ESPERE";
		progressPanel.Description = "Actualizando informacion...";
		progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		progressPanel.ImageHorzOffset = 20;
		progressPanel.Location = new System.Drawing.Point(0, 17);
		progressPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
		progressPanel.Name = "progressPanel";
		progressPanel.Size = new System.Drawing.Size(246, 39);
		progressPanel.TabIndex = 0;
		progressPanel.Text = "PROGRESSPANEL1";
		tableLayoutPanel.AutoSize = true;
		tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
		tableLayoutPanel.ColumnCount = 1;
		tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel.Controls.Add(progressPanel, 0, 0);
		tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		tableLayoutPanel.Name = "tableLayoutPanel";
		tableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 14, 0, 14);
		tableLayoutPanel.RowCount = 1;
		tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
		tableLayoutPanel.Size = new System.Drawing.Size(246, 73);
		tableLayoutPanel.TabIndex = 1;
		this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.AutoSize = true;
		this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.ClientSize = new System.Drawing.Size(246, 73);
		this.Controls.Add(tableLayoutPanel);
		this.DoubleBuffered = true;
		this.Name = "ActualizandoInformacion";
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "FORM1";
		tableLayoutPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
