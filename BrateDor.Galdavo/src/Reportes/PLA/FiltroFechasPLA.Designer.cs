namespace BrateDor.Galdavo.Reportes.PLA {
    partial class FiltroFechasPLA {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            dtpFechaHasta = new DevExpress.XtraEditors.DateEdit();
            btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            dtpfechaDesde = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpFechaHasta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFechaHasta.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpfechaDesde.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpfechaDesde.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(dtpFechaHasta);
            groupControl1.Controls.Add(btnEnviar);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(dtpfechaDesde);
            groupControl1.Location = new System.Drawing.Point(12, 13);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(329, 146);
            groupControl1.TabIndex = 107;
            groupControl1.Text = "RANGO DE FECHA";
            groupControl1.Paint += groupControl1_Paint_1;
            // 
            // dtpFechaHasta
            // 
            dtpFechaHasta.EditValue = new System.DateTime(2025, 6, 3, 7, 40, 59, 15);
            dtpFechaHasta.Location = new System.Drawing.Point(178, 59);
            dtpFechaHasta.Name = "dtpFechaHasta";
            dtpFechaHasta.Properties.AllowFocused = false;
            dtpFechaHasta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFechaHasta.Properties.Appearance.Options.UseFont = true;
            dtpFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFechaHasta.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "d";
            dtpFechaHasta.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpFechaHasta.Properties.CalendarTimeProperties.EditFormat.FormatString = "d";
            dtpFechaHasta.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpFechaHasta.Properties.CalendarTimeProperties.UseMaskAsDisplayFormat = true;
            dtpFechaHasta.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            dtpFechaHasta.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            dtpFechaHasta.Properties.MaskSettings.Set("mask", "d");
            dtpFechaHasta.Properties.MinDate = new System.DateOnly(2021, 1, 1);
            dtpFechaHasta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            dtpFechaHasta.Properties.UseMaskAsDisplayFormat = true;
            dtpFechaHasta.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            dtpFechaHasta.Size = new System.Drawing.Size(129, 22);
            dtpFechaHasta.TabIndex = 101;
            // 
            // btnEnviar
            // 
            btnEnviar.Location = new System.Drawing.Point(18, 97);
            btnEnviar.Name = "btnEnviar";
            btnEnviar.Appearance.Options.UseBackColor = true;
            btnEnviar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnEnviar.AllowFocus = true;
            btnEnviar.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            btnEnviar.Size = new System.Drawing.Size(289, 37);
            btnEnviar.TabIndex = 102;
            btnEnviar.Text = "ENVIAR";
            btnEnviar.Click += btnEnviar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(18, 37);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(43, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "DESDE:";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(178, 37);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(45, 16);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "HASTA:";
            // 
            // dtpfechaDesde
            // 
            dtpfechaDesde.EditValue = new System.DateTime(2025, 6, 3, 7, 40, 59, 24);
            dtpfechaDesde.Location = new System.Drawing.Point(18, 59);
            dtpfechaDesde.Name = "dtpfechaDesde";
            dtpfechaDesde.Properties.AllowFocused = false;
            dtpfechaDesde.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpfechaDesde.Properties.Appearance.Options.UseFont = true;
            dtpfechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpfechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpfechaDesde.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "d";
            dtpfechaDesde.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpfechaDesde.Properties.CalendarTimeProperties.EditFormat.FormatString = "d";
            dtpfechaDesde.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpfechaDesde.Properties.CalendarTimeProperties.UseMaskAsDisplayFormat = true;
            dtpfechaDesde.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            dtpfechaDesde.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            dtpfechaDesde.Properties.MaskSettings.Set("mask", "d");
            dtpfechaDesde.Properties.MinDate = new System.DateOnly(2021, 1, 1);
            dtpfechaDesde.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            dtpfechaDesde.Properties.UseMaskAsDisplayFormat = true;
            dtpfechaDesde.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            dtpfechaDesde.Size = new System.Drawing.Size(129, 22);
            dtpfechaDesde.TabIndex = 101;
            // 
            // FiltroFechasPLA
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(353, 171);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Image = global::BrateDor.Galdavo.Properties.Resources.favicon_32x32;
            MaximizeBox = false;
            Name = "FiltroFechasPLA";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "FILTRO";
            Load += FiltroFechasPLA_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpFechaHasta.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFechaHasta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpfechaDesde.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpfechaDesde.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtpFechaHasta;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtpfechaDesde;
    }
}
