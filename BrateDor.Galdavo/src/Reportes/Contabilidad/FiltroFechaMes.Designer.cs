namespace BrateDor.Galdavo.Reportes.Contabilidad
{
    partial class FiltroFechaMes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            dtpfechaMes = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpfechaMes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpfechaMes.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            //
            // groupControl1
            //
            groupControl1.Controls.Add(btnEnviar);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(dtpfechaMes);
            groupControl1.Location = new System.Drawing.Point(25, 36);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(329, 146);
            groupControl1.TabIndex = 108;
            groupControl1.Text = "FILTRO POR FECHAS";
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
            labelControl1.Size = new System.Drawing.Size(49, 16);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "MES DE:";
            //
            // dtpfechaMes
            //
            dtpfechaMes.EditValue = new System.DateTime(2025, 6, 3, 7, 40, 59, 24);
            dtpfechaMes.Location = new System.Drawing.Point(97, 56);
            dtpfechaMes.Name = "dtpfechaMes";
            dtpfechaMes.Properties.AllowFocused = false;
            dtpfechaMes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpfechaMes.Properties.Appearance.Options.UseFont = true;
            dtpfechaMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpfechaMes.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpfechaMes.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "d";
            dtpfechaMes.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpfechaMes.Properties.CalendarTimeProperties.EditFormat.FormatString = "d";
            dtpfechaMes.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpfechaMes.Properties.CalendarTimeProperties.UseMaskAsDisplayFormat = true;
            dtpfechaMes.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            dtpfechaMes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            dtpfechaMes.Properties.MaskSettings.Set("mask", "Y");
            dtpfechaMes.Properties.Name = "dtpfechaMes";
            dtpfechaMes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            dtpfechaMes.Properties.UseMaskAsDisplayFormat = true;
            dtpfechaMes.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            dtpfechaMes.Size = new System.Drawing.Size(129, 22);
            dtpfechaMes.TabIndex = 101;
            //
            // FiltroFechaMes
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(378, 218);
            Controls.Add(groupControl1);
            IconOptions.Image = Properties.Resources.favicon_32x32;
            Name = "FiltroFechaMes";
            Text = "FECHA DE REPORTE INGRESOS Y DESEMBOLSOS";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpfechaMes.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpfechaMes.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtpfechaMes;
    }
}
