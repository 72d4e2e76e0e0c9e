/*
 * Borderless card form that overlays a parent while client data loads. ShowOver writes the caption
 * and description into both the labels and the progress panel, centres the card on the parent's
 * client area, and shows it owned by the MDI container or the parent form. It then forces the card
 * on top and repainted. Repeated calls reuse the visible form and only change text and position.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrateDor.Galdavo.API.Loaders;

public class ClientesEsperaForm : XtraForm
{
    private System.ComponentModel.IContainer components = null;

    private PanelControl cardPanel;

    private LabelControl moduleLabel;

    private LabelControl titleLabel;

    private LabelControl descriptionLabel;

    private ProgressPanel progressPanel;

    public ClientesEsperaForm()
    {
        InitializeComponent();
        ShowInTaskbar = false;
        ShowIcon = false;
        ControlBox = false;
    }

    public void SetCaption(string caption)
    {
        titleLabel.Text = caption;
        this.progressPanel.Caption = caption;
    }

    public void SetDescription(string description)
    {
        descriptionLabel.Text = description;
        this.progressPanel.Description = description;
    }

    public void ShowOver(Control parent, string caption, string description)
    {
        SetCaption(caption);
        SetDescription(description);

        var parentForm = parent.FindForm();
        var owner = parentForm?.MdiParent ?? parentForm;

        CenterToParent(parentForm ?? parent);

        if (!Visible)
        {
            if (owner != null)
            {
                Show(owner);
            }
            else
            {
                Show();
            }
        }

        TopMost = true;
        BringToFront();
        Activate();
        Refresh();
        Update();
        // DoEvents pumps pending messages so the new text paints even when the caller then keeps
        // the UI thread busy.
        Application.DoEvents();
    }

    private void CenterToParent(Control parent)
    {
        Rectangle parentBounds = parent.RectangleToScreen(parent.ClientRectangle);
        // Negative offsets are clamped, so a 200-pixel-wide parent and a 344-pixel card give
        // (200-344)/2 = -72 → 0, and the card starts at the parent's left edge.
        Location = new Point(
            parentBounds.Left + Math.Max(0, (parentBounds.Width - Width) / 2),
            parentBounds.Top + Math.Max(0, (parentBounds.Height - Height) / 2));
    }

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
        this.cardPanel = new PanelControl();
        this.moduleLabel = new LabelControl();
        this.titleLabel = new LabelControl();
        this.descriptionLabel = new LabelControl();
        this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();

        ((ISupportInitialize)this.cardPanel).BeginInit();
        this.cardPanel.SuspendLayout();
        this.SuspendLayout();

        // 
        // cardPanel
        // 
        this.cardPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.cardPanel.Controls.Add(this.moduleLabel);
        this.cardPanel.Controls.Add(this.titleLabel);
        this.cardPanel.Controls.Add(this.descriptionLabel);
        this.cardPanel.Controls.Add(this.progressPanel);
        this.cardPanel.Dock = DockStyle.Fill;
        this.cardPanel.Location = new Point(0, 6);
        this.cardPanel.Name = "cardPanel";
        this.cardPanel.Padding = new Padding(22, 18, 22, 18);
        this.cardPanel.Size = new Size(344, 162);
        this.cardPanel.TabIndex = 1;

        // 
        // moduleLabel
        // 
        this.moduleLabel.Appearance.Font = new Font("Segoe UI Semibold", 8.5F, FontStyle.Bold);
        this.moduleLabel.Appearance.Options.UseFont = true;
        this.moduleLabel.Location = new Point(22, 14);
        this.moduleLabel.Name = "moduleLabel";
        this.moduleLabel.Size = new Size(47, 13);
        this.moduleLabel.TabIndex = 0;
        this.moduleLabel.Text = "CLIENTES";
        // 
        // titleLabel
        // 
        this.titleLabel.Appearance.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Bold);
        this.titleLabel.Location = new Point(22, 32);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new Size(157, 25);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = "ACTUALIZANDO VISTA";
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Appearance.Font = new Font("Segoe UI", 9.5F);
        this.descriptionLabel.Appearance.Options.UseFont = true;
        this.descriptionLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
        this.descriptionLabel.Location = new Point(22, 62);
        this.descriptionLabel.Name = "descriptionLabel";
        this.descriptionLabel.Size = new Size(246, 34);
        this.descriptionLabel.TabIndex = 2;
        this.descriptionLabel.Text = "ESTAMOS PREPARANDO LA INFORMACIÓN DEL MODULO. ESTO TARDA SOLO UN MOMENTO.";
        // 
        // progressPanel
        // 
        this.progressPanel.Appearance.BackColor = Color.Transparent;
        this.progressPanel.Appearance.Options.UseBackColor = true;
        this.progressPanel.AppearanceCaption.Font = new Font("Segoe UI Semibold", 10.5F, FontStyle.Bold);
        this.progressPanel.AppearanceCaption.Options.UseFont = true;
        this.progressPanel.AppearanceDescription.Font = new Font("Segoe UI", 9F);
        this.progressPanel.AppearanceDescription.Options.UseFont = true;
        this.progressPanel.Caption = "ACTUALIZANDO CLIENTES";
        this.progressPanel.Description = "Consultando la informacion mas reciente...";
        this.progressPanel.Location = new Point(22, 112);
        this.progressPanel.Name = "progressPanel";
        this.progressPanel.Size = new Size(290, 38);
        this.progressPanel.TabIndex = 3;
        this.progressPanel.Text = "PROGRESSPANEL1";

        // 
        // ClientesEsperaForm
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.ClientSize = new Size(344, 168);
        this.Controls.Add(this.cardPanel);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ClientesEsperaForm";
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "CLIENTESESPERAFORM";
        ((ISupportInitialize)this.cardPanel).EndInit();
        this.cardPanel.ResumeLayout(false);
        this.cardPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
