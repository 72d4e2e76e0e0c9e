namespace BrateDor.Galdavo.API.Loaders
{
    partial class ClientesLoadingOverlay
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            rootLayout = new System.Windows.Forms.TableLayoutPanel();
            cardPanel = new DevExpress.XtraEditors.PanelControl();
            moduleLabel = new DevExpress.XtraEditors.LabelControl();
            titleLabel = new DevExpress.XtraEditors.LabelControl();
            descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            rootLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cardPanel).BeginInit();
            cardPanel.SuspendLayout();
            SuspendLayout();
            // 
            // rootLayout
            // 
            rootLayout.ColumnCount = 3;
            rootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            rootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            rootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            rootLayout.Controls.Add(cardPanel, 1, 1);
            rootLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            rootLayout.Location = new System.Drawing.Point(0, 0);
            rootLayout.Name = "rootLayout";
            rootLayout.BackColor = System.Drawing.Color.Transparent;
            rootLayout.RowCount = 3;
            rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            rootLayout.Size = new System.Drawing.Size(820, 420);
            rootLayout.TabIndex = 0;
            // 
            // cardPanel
            // 
            cardPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cardPanel.Controls.Add(progressPanel);
            cardPanel.Controls.Add(descriptionLabel);
            cardPanel.Controls.Add(titleLabel);
            cardPanel.Controls.Add(moduleLabel);
            cardPanel.Location = new System.Drawing.Point(200, 100);
            cardPanel.Margin = new System.Windows.Forms.Padding(0);
            cardPanel.Name = "cardPanel";
            cardPanel.Size = new System.Drawing.Size(420, 220);
            cardPanel.TabIndex = 0;
            // 
            // moduleLabel
            // 
            moduleLabel.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            moduleLabel.Appearance.Options.UseFont = true;
            moduleLabel.Location = new System.Drawing.Point(30, 28);
            moduleLabel.Name = "moduleLabel";
            moduleLabel.Size = new System.Drawing.Size(53, 15);
            moduleLabel.TabIndex = 1;
            moduleLabel.Text = "CLIENTES";
            // 
            // titleLabel
            // 
            titleLabel.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold);
            titleLabel.Appearance.Options.UseFont = true;
            titleLabel.Location = new System.Drawing.Point(30, 50);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(184, 37);
            titleLabel.TabIndex = 2;
            titleLabel.Text = "CARGANDO VISTA";
            // 
            // descriptionLabel
            // 
            descriptionLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            descriptionLabel.Appearance.Options.UseFont = true;
            descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            descriptionLabel.Location = new System.Drawing.Point(30, 96);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(340, 57);
            descriptionLabel.TabIndex = 3;
            descriptionLabel.Text = "ESTAMOS PREPARANDO LA INFORMACIÓN DEL MODULO. ESTO TARDA SOLO UN MOMENTO.";
            // 
            // progressPanel
            // 
            progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel.Appearance.Options.UseBackColor = true;
            progressPanel.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Bold);
            progressPanel.AppearanceCaption.Options.UseFont = true;
            progressPanel.AppearanceDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
            progressPanel.AppearanceDescription.Options.UseFont = true;
            progressPanel.AutoHeight = false;
            progressPanel.BarAnimationElementThickness = 2;
            progressPanel.Caption = "CONSULTANDO CLIENTES";
            progressPanel.Description = "Obteniendo la informacion mas reciente...";
            progressPanel.ImageHorzOffset = 0;
            progressPanel.Location = new System.Drawing.Point(30, 164);
            progressPanel.Name = "progressPanel";
            progressPanel.Size = new System.Drawing.Size(340, 32);
            progressPanel.TabIndex = 4;
            progressPanel.Text = "PROGRESSPANEL";
            // 
            // ClientesLoadingOverlay
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(rootLayout);
            Name = "ClientesLoadingOverlay";
            Size = new System.Drawing.Size(820, 420);
            rootLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cardPanel).EndInit();
            cardPanel.ResumeLayout(false);
            cardPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel rootLayout;
        private DevExpress.XtraEditors.PanelControl cardPanel;
        private DevExpress.XtraEditors.LabelControl moduleLabel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
    }
}
