namespace BrateDor.Galdavo.Compartido.Filtros
{
    partial class FiltroFecha
    {
        private global::System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            panel1 = new DevExpress.XtraEditors.PanelControl();
            label1 = new DevExpress.XtraEditors.LabelControl();
            btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            dtpStart = new DevExpress.XtraEditors.DateEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpStart.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnAceptar);
            panel1.Controls.Add(dtpStart);
            panel1.Location = new System.Drawing.Point(7, 7);
            panel1.Margin = new System.Windows.Forms.Padding(5);
            panel1.Name = "panel1";
            panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel1.Padding = new System.Windows.Forms.Padding(10);
            panel1.Size = new System.Drawing.Size(328, 148);
            panel1.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            label1.Location = new System.Drawing.Point(13, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 5;
            label1.Text = "FECHA:";
            // 
            // btnAceptar
            // 
            btnAceptar.ImageOptions.Image = Properties.Resources.next_16x16;
            btnAceptar.Location = new System.Drawing.Point(13, 67);
            btnAceptar.Name = "btnAceptar";
            btnAceptar.Appearance.Options.UseBackColor = true;
            btnAceptar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnAceptar.AllowFocus = true;
            btnAceptar.Size = new System.Drawing.Size(302, 31);
            btnAceptar.TabIndex = 2;
            btnAceptar.Text = "CONTINUAR";
            btnAceptar.Click += btnAceptar_Click;
            // 
            // dtpStart
            // 
            dtpStart.EditValue = null;
            dtpStart.Location = new System.Drawing.Point(13, 37);
            dtpStart.Name = "dtpStart";
            editorButtonImageOptions1.Image = Properties.Resources.today_16x161;
            dtpStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            dtpStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpStart.Properties.CalendarTimeProperties.ContextImageOptions.SvgImage = Properties.Resources.today;
            dtpStart.Properties.CalendarTimeProperties.TouchUIMaxValue = new System.DateTime(2025, 6, 27, 0, 0, 0, 0);
            dtpStart.Size = new System.Drawing.Size(302, 24);
            dtpStart.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(panel1);
            groupControl1.Location = new System.Drawing.Point(12, 7);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(342, 167);
            groupControl1.TabIndex = 6;
            // 
            // FiltroFecha
            // 
            AcceptButton = btnAceptar;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(366, 183);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FiltroFecha";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SELECCIONAR FECHA";
            Load += FiltroFecha_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpStart.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.DateEdit dtpStart;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
    }
}
