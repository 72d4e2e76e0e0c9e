namespace BrateDor.Galdavo.Contabilidad
{
    partial class NuevaNota
    {
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutAbonoACreditoDataCruce = new DevExpress.XtraLayout.LayoutControl();
            this.textBox17 = new DevExpress.XtraEditors.TextEdit();
            this.textBox16 = new DevExpress.XtraEditors.TextEdit();
            this.textBox15 = new DevExpress.XtraEditors.TextEdit();
            this.textBox14 = new DevExpress.XtraEditors.TextEdit();
            this.textBox13 = new DevExpress.XtraEditors.TextEdit();
            this.textBox12 = new DevExpress.XtraEditors.TextEdit();
            this.textBox11 = new DevExpress.XtraEditors.TextEdit();
            this.textBox10 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textBox9 = new DevExpress.XtraEditors.TextEdit();
            this.textBox8 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtAbonoCreditoTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtMotivoAbonoCredito = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbxCreditoCorrecto = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtClienteCorrecto = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtObservacionDestino = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtMonto = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSaldoAnteriorDestino = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtSaldoResultanteDestino = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtInteresMalCalculadosDestino = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtInteresRealDestino = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtInteresDiferenciaDestino = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel5 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.btnProceder = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.textBox7 = new DevExpress.XtraEditors.TextEdit();
            this.textBox6 = new DevExpress.XtraEditors.TextEdit();
            this.textBox5 = new DevExpress.XtraEditors.TextEdit();
            this.textBox4 = new DevExpress.XtraEditors.TextEdit();
            this.textBox3 = new DevExpress.XtraEditors.TextEdit();
            this.textBox2 = new DevExpress.XtraEditors.TextEdit();
            this.textBox1 = new DevExpress.XtraEditors.TextEdit();
            this.cbxNotaPrestamo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxNotaMotivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxNotaTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.NotaTipoData = new DevExpress.XtraLayout.LayoutControlItem();
            this.MotivoData = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaPrestamoData = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaClienteData = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaMontoInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaAbonoData = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaGestorData = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaSaldoInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaSaldoFinalInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NotaDescripcionData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAbonoACreditoDataCruce)).BeginInit();
            this.layoutAbonoACreditoDataCruce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbonoCreditoTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoAbonoCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCreditoCorrecto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteCorrecto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoAnteriorDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoResultanteDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInteresMalCalculadosDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInteresRealDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInteresDiferenciaDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNotaPrestamo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNotaMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNotaTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaTipoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MotivoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaPrestamoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaClienteData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaMontoInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaAbonoData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaGestorData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaSaldoInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaSaldoFinalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaDescripcionData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutAbonoACreditoDataCruce);
            this.layoutControl1.Controls.Add(this.panel5);
            this.layoutControl1.Controls.Add(this.panel3);
            this.layoutControl1.Controls.Add(this.panel2);
            this.layoutControl1.Controls.Add(this.btnProceder);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.textBox7);
            this.layoutControl1.Controls.Add(this.textBox6);
            this.layoutControl1.Controls.Add(this.textBox5);
            this.layoutControl1.Controls.Add(this.textBox4);
            this.layoutControl1.Controls.Add(this.textBox3);
            this.layoutControl1.Controls.Add(this.textBox2);
            this.layoutControl1.Controls.Add(this.textBox1);
            this.layoutControl1.Controls.Add(this.cbxNotaPrestamo);
            this.layoutControl1.Controls.Add(this.cbxNotaMotivo);
            this.layoutControl1.Controls.Add(this.cbxNotaTipo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(741, 455);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutAbonoACreditoDataCruce
            // 
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox17);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox16);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox15);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox14);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox13);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox12);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox11);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox10);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.comboBoxEdit1);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox9);
            this.layoutAbonoACreditoDataCruce.Controls.Add(this.textBox8);
            this.layoutAbonoACreditoDataCruce.Location = new System.Drawing.Point(12, 160);
            this.layoutAbonoACreditoDataCruce.Name = "layoutAbonoACreditoDataCruce";
            this.layoutAbonoACreditoDataCruce.Root = this.layoutControlGroup1;
            this.layoutAbonoACreditoDataCruce.Size = new System.Drawing.Size(717, 186);
            this.layoutAbonoACreditoDataCruce.TabIndex = 16;
            this.layoutAbonoACreditoDataCruce.Text = "layoutControl2";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(546, 110);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(159, 20);
            this.textBox17.TabIndex = 14;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(320, 110);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(126, 20);
            this.textBox16.TabIndex = 13;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(108, 110);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(112, 20);
            this.textBox15.TabIndex = 12;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(546, 86);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(159, 20);
            this.textBox14.TabIndex = 11;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(320, 86);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(126, 20);
            this.textBox13.TabIndex = 10;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(108, 86);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(112, 20);
            this.textBox12.TabIndex = 9;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(108, 62);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(597, 20);
            this.textBox11.TabIndex = 8;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(456, 36);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(249, 20);
            this.textBox10.TabIndex = 7;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(108, 36);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(248, 22);
            this.comboBoxEdit1.StyleController = this.layoutAbonoACreditoDataCruce;
            this.comboBoxEdit1.TabIndex = 6;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(456, 12);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(249, 20);
            this.textBox9.TabIndex = 5;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(108, 12);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(248, 20);
            this.textBox8.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.txtAbonoCreditoTipo,
            this.emptySpaceItem1,
            this.txtMotivoAbonoCredito,
            this.cbxCreditoCorrecto,
            this.txtClienteCorrecto,
            this.txtObservacionDestino,
            this.txtMonto,
            this.txtSaldoAnteriorDestino,
            this.txtSaldoResultanteDestino,
            this.txtInteresMalCalculadosDestino,
            this.txtInteresRealDestino,
            this.txtInteresDiferenciaDestino});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(717, 186);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtAbonoCreditoTipo
            // 
            this.txtAbonoCreditoTipo.Control = this.textBox8;
            this.txtAbonoCreditoTipo.Location = new System.Drawing.Point(0, 0);
            this.txtAbonoCreditoTipo.Name = "txtAbonoCreditoTipo";
            this.txtAbonoCreditoTipo.Size = new System.Drawing.Size(348, 24);
            this.txtAbonoCreditoTipo.Text = "TIPO DE NOTA";
            this.txtAbonoCreditoTipo.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 122);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(697, 44);
            // 
            // txtMotivoAbonoCredito
            // 
            this.txtMotivoAbonoCredito.Control = this.textBox9;
            this.txtMotivoAbonoCredito.Location = new System.Drawing.Point(348, 0);
            this.txtMotivoAbonoCredito.Name = "txtMotivoAbonoCredito";
            this.txtMotivoAbonoCredito.Size = new System.Drawing.Size(349, 24);
            this.txtMotivoAbonoCredito.Text = "MOTIVO";
            this.txtMotivoAbonoCredito.TextSize = new System.Drawing.Size(84, 13);
            // 
            // cbxCreditoCorrecto
            // 
            this.cbxCreditoCorrecto.Control = this.comboBoxEdit1;
            this.cbxCreditoCorrecto.Location = new System.Drawing.Point(0, 24);
            this.cbxCreditoCorrecto.Name = "cbxCreditoCorrecto";
            this.cbxCreditoCorrecto.Size = new System.Drawing.Size(348, 26);
            this.cbxCreditoCorrecto.Text = "PRÉSTAMO DESTINO";
            this.cbxCreditoCorrecto.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtClienteCorrecto
            // 
            this.txtClienteCorrecto.Control = this.textBox10;
            this.txtClienteCorrecto.Location = new System.Drawing.Point(348, 24);
            this.txtClienteCorrecto.Name = "txtClienteCorrecto";
            this.txtClienteCorrecto.Size = new System.Drawing.Size(349, 26);
            this.txtClienteCorrecto.Text = "CLIENTE DESTINO";
            this.txtClienteCorrecto.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtObservacionDestino
            // 
            this.txtObservacionDestino.Control = this.textBox11;
            this.txtObservacionDestino.Location = new System.Drawing.Point(0, 50);
            this.txtObservacionDestino.Name = "txtObservacionDestino";
            this.txtObservacionDestino.Size = new System.Drawing.Size(697, 24);
            this.txtObservacionDestino.Text = "OBSERVACIONES";
            this.txtObservacionDestino.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtMonto
            // 
            this.txtMonto.Control = this.textBox12;
            this.txtMonto.Location = new System.Drawing.Point(0, 74);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Size = new System.Drawing.Size(212, 24);
            this.txtMonto.Text = "MONTO";
            this.txtMonto.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtSaldoAnteriorDestino
            // 
            this.txtSaldoAnteriorDestino.Control = this.textBox13;
            this.txtSaldoAnteriorDestino.Location = new System.Drawing.Point(212, 74);
            this.txtSaldoAnteriorDestino.Name = "txtSaldoAnteriorDestino";
            this.txtSaldoAnteriorDestino.Size = new System.Drawing.Size(226, 24);
            this.txtSaldoAnteriorDestino.Text = "SALDO ACTUAL";
            this.txtSaldoAnteriorDestino.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtSaldoResultanteDestino
            // 
            this.txtSaldoResultanteDestino.Control = this.textBox14;
            this.txtSaldoResultanteDestino.Location = new System.Drawing.Point(438, 74);
            this.txtSaldoResultanteDestino.Name = "txtSaldoResultanteDestino";
            this.txtSaldoResultanteDestino.Size = new System.Drawing.Size(259, 24);
            this.txtSaldoResultanteDestino.Text = "SALDO RESULTANTE";
            this.txtSaldoResultanteDestino.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtInteresMalCalculadosDestino
            // 
            this.txtInteresMalCalculadosDestino.Control = this.textBox15;
            this.txtInteresMalCalculadosDestino.Location = new System.Drawing.Point(0, 98);
            this.txtInteresMalCalculadosDestino.Name = "txtInteresMalCalculadosDestino";
            this.txtInteresMalCalculadosDestino.Size = new System.Drawing.Size(212, 24);
            this.txtInteresMalCalculadosDestino.Text = "INTERÉS ERRONEOS";
            this.txtInteresMalCalculadosDestino.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtInteresRealDestino
            // 
            this.txtInteresRealDestino.Control = this.textBox16;
            this.txtInteresRealDestino.Location = new System.Drawing.Point(212, 98);
            this.txtInteresRealDestino.Name = "txtInteresRealDestino";
            this.txtInteresRealDestino.Size = new System.Drawing.Size(226, 24);
            this.txtInteresRealDestino.Text = "INTERÉS REAL";
            this.txtInteresRealDestino.TextSize = new System.Drawing.Size(84, 13);
            // 
            // txtInteresDiferenciaDestino
            // 
            this.txtInteresDiferenciaDestino.Control = this.textBox17;
            this.txtInteresDiferenciaDestino.Location = new System.Drawing.Point(438, 98);
            this.txtInteresDiferenciaDestino.Name = "txtInteresDiferenciaDestino";
            this.txtInteresDiferenciaDestino.Size = new System.Drawing.Size(259, 24);
            this.txtInteresDiferenciaDestino.Text = "DIFERENCIA";
            this.txtInteresDiferenciaDestino.TextSize = new System.Drawing.Size(84, 13);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(12, 136);
            this.panel5.Name = "panel5";
            this.panel5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel5.Size = new System.Drawing.Size(717, 20);
            this.panel5.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(12, 421);
            this.panel3.Name = "panel3";
            this.panel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel3.Size = new System.Drawing.Size(252, 22);
            this.panel3.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(524, 421);
            this.panel2.Name = "panel2";
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel2.Size = new System.Drawing.Size(205, 22);
            this.panel2.TabIndex = 13;
            // 
            // btnProceder
            // 
            this.btnProceder.Location = new System.Drawing.Point(268, 421);
            this.btnProceder.Name = "btnProceder";
            this.btnProceder.Appearance.Options.UseBackColor = true;
            this.btnProceder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnProceder.AllowFocus = true;
            this.btnProceder.Size = new System.Drawing.Size(252, 22);
            this.btnProceder.StyleController = this.layoutControl1;
            this.btnProceder.TabIndex = 12;
            this.btnProceder.Text = "PROCEDER";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(12, 350);
            this.panel1.Name = "panel1";
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Size = new System.Drawing.Size(717, 67);
            this.panel1.TabIndex = 11;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(105, 64);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(624, 20);
            this.textBox7.TabIndex = 10;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(469, 112);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(260, 20);
            this.textBox6.TabIndex = 9;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(105, 112);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(267, 20);
            this.textBox5.TabIndex = 8;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(585, 88);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(144, 20);
            this.textBox4.TabIndex = 7;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(364, 88);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(124, 20);
            this.textBox3.TabIndex = 6;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(105, 88);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(162, 20);
            this.textBox2.TabIndex = 5;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(474, 38);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(255, 20);
            this.textBox1.TabIndex = 4;
            // 
            // cbxNotaPrestamo
            // 
            this.cbxNotaPrestamo.Location = new System.Drawing.Point(105, 38);
            this.cbxNotaPrestamo.Name = "cbxNotaPrestamo";
            this.cbxNotaPrestamo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNotaPrestamo.Size = new System.Drawing.Size(272, 22);
            this.cbxNotaPrestamo.StyleController = this.layoutControl1;
            this.cbxNotaPrestamo.TabIndex = 3;
            // 
            // cbxNotaMotivo
            // 
            this.cbxNotaMotivo.EditValue = "CRUCE DE ABONOS";
            this.cbxNotaMotivo.Location = new System.Drawing.Point(474, 12);
            this.cbxNotaMotivo.Name = "cbxNotaMotivo";
            this.cbxNotaMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNotaMotivo.Size = new System.Drawing.Size(255, 22);
            this.cbxNotaMotivo.StyleController = this.layoutControl1;
            this.cbxNotaMotivo.TabIndex = 2;
            // 
            // cbxNotaTipo
            // 
            this.cbxNotaTipo.EditValue = "DEBITO";
            this.cbxNotaTipo.Location = new System.Drawing.Point(105, 12);
            this.cbxNotaTipo.Name = "cbxNotaTipo";
            this.cbxNotaTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxNotaTipo.Size = new System.Drawing.Size(272, 22);
            this.cbxNotaTipo.StyleController = this.layoutControl1;
            this.cbxNotaTipo.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NotaTipoData,
            this.MotivoData,
            this.NotaPrestamoData,
            this.NotaClienteData,
            this.NotaMontoInfo,
            this.NotaAbonoData,
            this.NotaGestorData,
            this.NotaSaldoInfo,
            this.NotaSaldoFinalInfo,
            this.NotaDescripcionData,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(741, 455);
            this.Root.TextVisible = false;
            // 
            // NotaTipoData
            // 
            this.NotaTipoData.Control = this.cbxNotaTipo;
            this.NotaTipoData.Location = new System.Drawing.Point(0, 0);
            this.NotaTipoData.Name = "NotaTipoData";
            this.NotaTipoData.Size = new System.Drawing.Size(369, 26);
            this.NotaTipoData.Text = "TIPO DE NOTA";
            this.NotaTipoData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // MotivoData
            // 
            this.MotivoData.Control = this.cbxNotaMotivo;
            this.MotivoData.Location = new System.Drawing.Point(369, 0);
            this.MotivoData.Name = "MotivoData";
            this.MotivoData.Size = new System.Drawing.Size(352, 26);
            this.MotivoData.Text = "MOTIVO";
            this.MotivoData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaPrestamoData
            // 
            this.NotaPrestamoData.Control = this.cbxNotaPrestamo;
            this.NotaPrestamoData.Location = new System.Drawing.Point(0, 26);
            this.NotaPrestamoData.Name = "NotaPrestamoData";
            this.NotaPrestamoData.Size = new System.Drawing.Size(369, 26);
            this.NotaPrestamoData.Text = "PRÉSTAMO";
            this.NotaPrestamoData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaClienteData
            // 
            this.NotaClienteData.Control = this.textBox1;
            this.NotaClienteData.Location = new System.Drawing.Point(369, 26);
            this.NotaClienteData.Name = "NotaClienteData";
            this.NotaClienteData.Size = new System.Drawing.Size(352, 26);
            this.NotaClienteData.Text = "CLIENTE";
            this.NotaClienteData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaMontoInfo
            // 
            this.NotaMontoInfo.Control = this.textBox2;
            this.NotaMontoInfo.Location = new System.Drawing.Point(0, 76);
            this.NotaMontoInfo.Name = "NotaMontoInfo";
            this.NotaMontoInfo.Size = new System.Drawing.Size(259, 24);
            this.NotaMontoInfo.Text = "MONTO";
            this.NotaMontoInfo.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaAbonoData
            // 
            this.NotaAbonoData.Control = this.textBox3;
            this.NotaAbonoData.Location = new System.Drawing.Point(259, 76);
            this.NotaAbonoData.Name = "NotaAbonoData";
            this.NotaAbonoData.Size = new System.Drawing.Size(221, 24);
            this.NotaAbonoData.Text = "ABONO";
            this.NotaAbonoData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaGestorData
            // 
            this.NotaGestorData.Control = this.textBox4;
            this.NotaGestorData.Location = new System.Drawing.Point(480, 76);
            this.NotaGestorData.Name = "NotaGestorData";
            this.NotaGestorData.Size = new System.Drawing.Size(241, 24);
            this.NotaGestorData.Text = "GESTOR";
            this.NotaGestorData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaSaldoInfo
            // 
            this.NotaSaldoInfo.Control = this.textBox5;
            this.NotaSaldoInfo.Location = new System.Drawing.Point(0, 100);
            this.NotaSaldoInfo.Name = "NotaSaldoInfo";
            this.NotaSaldoInfo.Size = new System.Drawing.Size(364, 24);
            this.NotaSaldoInfo.Text = "SALDO ACTUAL";
            this.NotaSaldoInfo.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaSaldoFinalInfo
            // 
            this.NotaSaldoFinalInfo.Control = this.textBox6;
            this.NotaSaldoFinalInfo.Location = new System.Drawing.Point(364, 100);
            this.NotaSaldoFinalInfo.Name = "NotaSaldoFinalInfo";
            this.NotaSaldoFinalInfo.Size = new System.Drawing.Size(357, 24);
            this.NotaSaldoFinalInfo.Text = "SALDO RESULTANTE";
            this.NotaSaldoFinalInfo.TextSize = new System.Drawing.Size(81, 13);
            // 
            // NotaDescripcionData
            // 
            this.NotaDescripcionData.Control = this.textBox7;
            this.NotaDescripcionData.Location = new System.Drawing.Point(0, 52);
            this.NotaDescripcionData.Name = "NotaDescripcionData";
            this.NotaDescripcionData.Size = new System.Drawing.Size(721, 24);
            this.NotaDescripcionData.Text = "OBSERVACIONES";
            this.NotaDescripcionData.TextSize = new System.Drawing.Size(81, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(721, 71);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnProceder;
            this.layoutControlItem3.Location = new System.Drawing.Point(256, 409);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(120, 44);
            this.layoutControlItem3.Size = new System.Drawing.Size(256, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panel2;
            this.layoutControlItem4.Location = new System.Drawing.Point(512, 409);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(209, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panel3;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 409);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(256, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panel5;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(721, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.layoutAbonoACreditoDataCruce;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 148);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(721, 190);
            this.layoutControlItem6.TextVisible = false;
            // 
            // NuevaNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 530);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Image = global::BrateDor.Galdavo.Properties.Resources.favicon_32x32;
            this.Name = "NuevaNota";
            this.Text = "AVISO: NUEVA NOTA CONTABLE";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutAbonoACreditoDataCruce)).EndInit();
            this.layoutAbonoACreditoDataCruce.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAbonoCreditoTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotivoAbonoCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCreditoCorrecto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteCorrecto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacionDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoAnteriorDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaldoResultanteDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInteresMalCalculadosDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInteresRealDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInteresDiferenciaDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNotaPrestamo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNotaMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxNotaTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaTipoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MotivoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaPrestamoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaClienteData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaMontoInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaAbonoData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaGestorData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaSaldoInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaSaldoFinalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotaDescripcionData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
