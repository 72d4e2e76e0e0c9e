/*
 * A wait form with a progress panel, shown while connecting to the server. Caption and description
 * changes made through the WaitForm overrides are copied onto that panel.
 */
using DevExpress.XtraWaitForm;
using System.ComponentModel;

namespace BrateDor.Galdavo.Compartido.Alertas;

public class ConectandoServidor : WaitForm
{
   private IContainer components;
   private ProgressPanel progressPanel1;
   private TableLayoutPanel tableLayoutPanel1;

   public ConectandoServidor()
   {
      InitializeComponent();
      // Set after InitializeComponent, so the panel's height follows its text and the auto-sizing
      // table and form resize around it.
      this.progressPanel1.AutoHeight = true;
   }

   public override void SetCaption(string caption)
   {
      base.SetCaption(caption);
      this.progressPanel1.Caption = caption;
   }

   public override void SetDescription(string description)
   {
      base.SetDescription(description);
      this.progressPanel1.Description = description;
   }

   /// <summary>
   /// This override only passes commands through to the base class.
   /// </summary>
   public override void ProcessCommand(Enum cmd, object arg)
   {
      base.ProcessCommand(cmd, arg);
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
      this.progressPanel1 = new ProgressPanel();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      //
      // progressPanel1
      //
      this.progressPanel1.Appearance.BackColor = Color.Transparent;
      this.progressPanel1.Appearance.Options.UseBackColor = true;
      this.progressPanel1.AppearanceCaption.Font = new Font("Microsoft Sans Serif", 12F);
      this.progressPanel1.AppearanceCaption.Options.UseFont = true;
      this.progressPanel1.AppearanceDescription.Font = new Font("Microsoft Sans Serif", 8.25F);
      this.progressPanel1.AppearanceDescription.Options.UseFont = true;
      this.progressPanel1.Description = "Conectando con el servidor...";
      this.progressPanel1.Dock = DockStyle.Fill;
      this.progressPanel1.ImageHorzOffset = 20;
      this.progressPanel1.Location = new Point(0, 17);
      this.progressPanel1.Margin = new Padding(0, 3, 0, 3);
      this.progressPanel1.Name = "progressPanel1";
      this.progressPanel1.Caption = "POR FAVOR ESPERE";
      this.progressPanel1.Size = new Size(246, 39);
      this.progressPanel1.TabIndex = 0;
      this.progressPanel1.Text = "PROGRESSPANEL1";
      //
      // tableLayoutPanel1
      //
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.BackColor = Color.Transparent;
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.progressPanel1, 0, 0);
      this.tableLayoutPanel1.Dock = DockStyle.Fill;
      this.tableLayoutPanel1.Location = new Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.Padding = new Padding(0, 14, 0, 14);
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new Size(246, 73);
      this.tableLayoutPanel1.TabIndex = 1;
      //
      // ConectandoServidor
      //
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoSize = true;
      this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.ClientSize = new Size(246, 73);
      this.Controls.Add(this.tableLayoutPanel1);
      this.DoubleBuffered = true;
      this.Name = "ConectandoServidor";
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "FORM1";
      this.tableLayoutPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
   }
}
