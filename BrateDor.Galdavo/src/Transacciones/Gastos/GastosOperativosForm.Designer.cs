using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Transacciones.Gastos
{
    partial class GastosOperativosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl headerPanel;
        private DevExpress.XtraEditors.LabelControl titulo;
        private DevExpress.XtraEditors.LabelControl subtitulo;
        private DevExpress.XtraEditors.XtraScrollableControl scrollArea;
        private DevExpress.XtraEditors.GroupControl groupDatos;
        private DevExpress.XtraEditors.GroupControl groupImportes;
        private DevExpress.XtraEditors.GroupControl groupFactura;
        private DevExpress.XtraEditors.GroupControl groupSeguimiento;
        private DevExpress.XtraEditors.PanelControl footerPanel;
        private DevExpress.XtraEditors.LabelControl ayuda;
        private DevExpress.XtraEditors.DateEdit fechaHecho;
        private DevExpress.XtraEditors.DateEdit fechaDocumento;
        private DevExpress.XtraEditors.TextEdit moneda;
        private DevExpress.XtraEditors.ComboBoxEdit forma;
        private DevExpress.XtraEditors.SimpleButton cargar;
        private DevExpress.XtraEditors.LookUpEdit conceptos;
        private DevExpress.XtraEditors.MemoEdit descripcion;
        private DevExpress.XtraEditors.SpinEdit totalBase;
        private DevExpress.XtraEditors.SpinEdit descuento;
        private DevExpress.XtraEditors.SpinEdit impuestos;
        private DevExpress.XtraEditors.SpinEdit retenciones;
        private DevExpress.XtraEditors.TextEdit proveedor;
        private DevExpress.XtraEditors.TextEdit numeroFactura;
        private DevExpress.XtraEditors.TextEdit referencia;
        private DevExpress.XtraEditors.TextEdit factura;
        private DevExpress.XtraEditors.SimpleButton buscarFactura;
        private DevExpress.XtraEditors.TextEdit identificador;
        private DevExpress.XtraEditors.SimpleButton consultar;
        private DevExpress.XtraEditors.LabelControl procedencia;
        private DevExpress.XtraEditors.MemoEdit resultado;
        private DevExpress.XtraEditors.SimpleButton subsanar;
        private DevExpress.XtraEditors.SimpleButton registrar;
        private LabelControl lblFechaHecho;
        private LabelControl lblFechaDocumento;
        private LabelControl lblMoneda;
        private LabelControl lblForma;
        private LabelControl lblConceptos;
        private LabelControl lblDescripcion;
        private LabelControl lblTotalBase;
        private LabelControl lblDescuento;
        private LabelControl lblImpuestos;
        private LabelControl lblRetenciones;
        private LabelControl lblProveedor;
        private LabelControl lblNumeroFactura;
        private LabelControl lblReferencia;
        private LabelControl lblFactura;
        private LabelControl lblIdentificador;
        private LabelControl lblProcedencia;
        private LabelControl lblResultado;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            headerPanel = new DevExpress.XtraEditors.PanelControl();
            titulo = new DevExpress.XtraEditors.LabelControl();
            subtitulo = new DevExpress.XtraEditors.LabelControl();
            scrollArea = new DevExpress.XtraEditors.XtraScrollableControl();
            groupSeguimiento = new DevExpress.XtraEditors.GroupControl();
            identificador = new DevExpress.XtraEditors.TextEdit();
            consultar = new DevExpress.XtraEditors.SimpleButton();
            procedencia = new DevExpress.XtraEditors.LabelControl();
            resultado = new DevExpress.XtraEditors.MemoEdit();
            lblIdentificador = new LabelControl();
            lblProcedencia = new LabelControl();
            lblResultado = new LabelControl();
            groupFactura = new DevExpress.XtraEditors.GroupControl();
            proveedor = new DevExpress.XtraEditors.TextEdit();
            numeroFactura = new DevExpress.XtraEditors.TextEdit();
            referencia = new DevExpress.XtraEditors.TextEdit();
            factura = new DevExpress.XtraEditors.TextEdit();
            buscarFactura = new DevExpress.XtraEditors.SimpleButton();
            lblProveedor = new LabelControl();
            lblNumeroFactura = new LabelControl();
            lblReferencia = new LabelControl();
            lblFactura = new LabelControl();
            groupImportes = new DevExpress.XtraEditors.GroupControl();
            totalBase = new DevExpress.XtraEditors.SpinEdit();
            descuento = new DevExpress.XtraEditors.SpinEdit();
            impuestos = new DevExpress.XtraEditors.SpinEdit();
            retenciones = new DevExpress.XtraEditors.SpinEdit();
            lblTotalBase = new LabelControl();
            lblDescuento = new LabelControl();
            lblImpuestos = new LabelControl();
            lblRetenciones = new LabelControl();
            groupDatos = new DevExpress.XtraEditors.GroupControl();
            fechaHecho = new DevExpress.XtraEditors.DateEdit();
            fechaDocumento = new DevExpress.XtraEditors.DateEdit();
            moneda = new DevExpress.XtraEditors.TextEdit();
            forma = new DevExpress.XtraEditors.ComboBoxEdit();
            cargar = new DevExpress.XtraEditors.SimpleButton();
            conceptos = new DevExpress.XtraEditors.LookUpEdit();
            descripcion = new DevExpress.XtraEditors.MemoEdit();
            lblFechaHecho = new LabelControl();
            lblFechaDocumento = new LabelControl();
            lblMoneda = new LabelControl();
            lblForma = new LabelControl();
            lblConceptos = new LabelControl();
            lblDescripcion = new LabelControl();
            footerPanel = new DevExpress.XtraEditors.PanelControl();
            ayuda = new DevExpress.XtraEditors.LabelControl();
            subsanar = new DevExpress.XtraEditors.SimpleButton();
            registrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)headerPanel).BeginInit();
            headerPanel.SuspendLayout();
            scrollArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupSeguimiento).BeginInit();
            groupSeguimiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)identificador.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)resultado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupFactura).BeginInit();
            groupFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)proveedor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numeroFactura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)referencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)factura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupImportes).BeginInit();
            groupImportes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)totalBase.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)descuento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)impuestos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)retenciones.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupDatos).BeginInit();
            groupDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fechaHecho.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fechaHecho.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fechaDocumento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fechaDocumento.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)moneda.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)forma.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)conceptos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)descripcion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)footerPanel).BeginInit();
            footerPanel.SuspendLayout();
            SuspendLayout();
            // 
            // headerPanel
            // 
            headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            headerPanel.Controls.Add(titulo);
            headerPanel.Controls.Add(subtitulo);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Location = new Point(0, 0);
            headerPanel.Name = "headerPanel";
            headerPanel.Size = new Size(960, 73);
            headerPanel.TabIndex = 0;
            // 
            // titulo
            // 
            titulo.Appearance.Font = new Font("Segoe UI Semibold", 18f, FontStyle.Bold);
            titulo.Appearance.Options.UseFont = true;
            titulo.Location = new Point(21, 14);
            titulo.Name = "titulo";
            titulo.Size = new Size(194, 32);
            titulo.TabIndex = 0;
            titulo.Text = "Gastos operativos";
            // 
            // subtitulo
            // 
            subtitulo.Appearance.Font = new Font("Segoe UI", 9f);
            subtitulo.Appearance.Options.UseFont = true;
            subtitulo.Location = new Point(22, 47);
            subtitulo.Name = "subtitulo";
            subtitulo.Size = new Size(247, 15);
            subtitulo.TabIndex = 1;
            subtitulo.Text = "Registro, factura y seguimiento de operaciones";
            // 
            // scrollArea
            // 
            scrollArea.Controls.Add(groupSeguimiento);
            scrollArea.Controls.Add(groupFactura);
            scrollArea.Controls.Add(groupImportes);
            scrollArea.Controls.Add(groupDatos);
            scrollArea.Dock = DockStyle.Fill;
            scrollArea.Location = new Point(0, 73);
            scrollArea.Name = "scrollArea";
            scrollArea.Size = new Size(960, 537);
            scrollArea.TabIndex = 1;
            // 
            // groupSeguimiento
            // 
            groupSeguimiento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupSeguimiento.AppearanceCaption.Font = new Font("Segoe UI Semibold", 10f, FontStyle.Bold);
            groupSeguimiento.AppearanceCaption.Options.UseFont = true;
            groupSeguimiento.Controls.Add(identificador);
            groupSeguimiento.Controls.Add(consultar);
            groupSeguimiento.Controls.Add(procedencia);
            groupSeguimiento.Controls.Add(resultado);
            groupSeguimiento.Controls.Add(lblIdentificador);
            groupSeguimiento.Controls.Add(lblProcedencia);
            groupSeguimiento.Controls.Add(lblResultado);
            groupSeguimiento.Location = new Point(17, 544);
            groupSeguimiento.Name = "groupSeguimiento";
            groupSeguimiento.Size = new Size(926, 286);
            groupSeguimiento.TabIndex = 3;
            groupSeguimiento.Text = "04  ·  SEGUIMIENTO";
            // 
            // identificador
            // 
            identificador.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            identificador.Location = new Point(21, 55);
            identificador.Name = "identificador";
            identificador.Size = new Size(669, 20);
            identificador.TabIndex = 16;
            // 
            // consultar
            // 
            consultar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            consultar.Location = new Point(734, 55);
            consultar.Name = "consultar";
            consultar.Size = new Size(171, 28);
            consultar.TabIndex = 17;
            consultar.Text = "Consultar estado";
            // 
            // procedencia
            // 
            procedencia.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            procedencia.AutoSizeMode = LabelAutoSizeMode.Vertical;
            procedencia.Location = new Point(21, 113);
            procedencia.Name = "procedencia";
            procedencia.Size = new Size(885, 13);
            procedencia.TabIndex = 18;
            procedencia.Text = "—";
            // 
            // resultado
            // 
            resultado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            resultado.Location = new Point(21, 156);
            resultado.Name = "resultado";
            resultado.Properties.ReadOnly = true;
            resultado.Size = new Size(885, 83);
            resultado.TabIndex = 19;
            resultado.TabStop = false;
            // 
            // lblIdentificador
            // 
            lblIdentificador.Appearance.Font = new Font("Segoe UI", 9f);
            lblIdentificador.Appearance.Options.UseFont = true;
            lblIdentificador.Location = new Point(21, 37);
            lblIdentificador.Name = "lblIdentificador";
            lblIdentificador.Size = new Size(118, 15);
            lblIdentificador.TabIndex = 20;
            lblIdentificador.Text = "Identificador del gasto";
            // 
            // lblProcedencia
            // 
            lblProcedencia.Appearance.Font = new Font("Segoe UI", 9f);
            lblProcedencia.Appearance.Options.UseFont = true;
            lblProcedencia.Location = new Point(21, 96);
            lblProcedencia.Name = "lblProcedencia";
            lblProcedencia.Size = new Size(65, 15);
            lblProcedencia.TabIndex = 21;
            lblProcedencia.Text = "Procedencia";
            // 
            // lblResultado
            // 
            lblResultado.Appearance.Font = new Font("Segoe UI", 9f);
            lblResultado.Appearance.Options.UseFont = true;
            lblResultado.Location = new Point(21, 137);
            lblResultado.Name = "lblResultado";
            lblResultado.Size = new Size(122, 15);
            lblResultado.TabIndex = 22;
            lblResultado.Text = "Estado y observaciones";
            // 
            // groupFactura
            // 
            groupFactura.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupFactura.AppearanceCaption.Font = new Font("Segoe UI Semibold", 10f, FontStyle.Bold);
            groupFactura.AppearanceCaption.Options.UseFont = true;
            groupFactura.Controls.Add(proveedor);
            groupFactura.Controls.Add(numeroFactura);
            groupFactura.Controls.Add(referencia);
            groupFactura.Controls.Add(factura);
            groupFactura.Controls.Add(buscarFactura);
            groupFactura.Controls.Add(lblProveedor);
            groupFactura.Controls.Add(lblNumeroFactura);
            groupFactura.Controls.Add(lblReferencia);
            groupFactura.Controls.Add(lblFactura);
            groupFactura.Location = new Point(17, 373);
            groupFactura.Name = "groupFactura";
            groupFactura.Size = new Size(926, 159);
            groupFactura.TabIndex = 2;
            groupFactura.Text = "03  ·  FACTURA Y PAGO";
            // 
            // proveedor
            // 
            proveedor.Location = new Point(21, 54);
            proveedor.Name = "proveedor";
            proveedor.Properties.MaxLength = 200;
            proveedor.Size = new Size(360, 20);
            proveedor.TabIndex = 11;
            // 
            // numeroFactura
            // 
            numeroFactura.Location = new Point(398, 54);
            numeroFactura.Name = "numeroFactura";
            numeroFactura.Properties.MaxLength = 100;
            numeroFactura.Size = new Size(197, 20);
            numeroFactura.TabIndex = 12;
            // 
            // referencia
            // 
            referencia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            referencia.Location = new Point(612, 54);
            referencia.Name = "referencia";
            referencia.Properties.MaxLength = 100;
            referencia.Size = new Size(293, 20);
            referencia.TabIndex = 13;
            // 
            // factura
            // 
            factura.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            factura.Location = new Point(21, 114);
            factura.Name = "factura";
            factura.Properties.ReadOnly = true;
            factura.Size = new Size(669, 20);
            factura.TabIndex = 14;
            // 
            // buscarFactura
            // 
            buscarFactura.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buscarFactura.Location = new Point(734, 114);
            buscarFactura.Name = "buscarFactura";
            buscarFactura.Size = new Size(171, 28);
            buscarFactura.TabIndex = 15;
            buscarFactura.Text = "Adjuntar factura";
            // 
            // lblProveedor
            // 
            lblProveedor.Appearance.Font = new Font("Segoe UI", 9f);
            lblProveedor.Appearance.Options.UseFont = true;
            lblProveedor.Location = new Point(21, 36);
            lblProveedor.Name = "lblProveedor";
            lblProveedor.Size = new Size(54, 15);
            lblProveedor.TabIndex = 16;
            lblProveedor.Text = "Proveedor";
            // 
            // lblNumeroFactura
            // 
            lblNumeroFactura.Appearance.Font = new Font("Segoe UI", 9f);
            lblNumeroFactura.Appearance.Options.UseFont = true;
            lblNumeroFactura.Location = new Point(398, 36);
            lblNumeroFactura.Name = "lblNumeroFactura";
            lblNumeroFactura.Size = new Size(100, 15);
            lblNumeroFactura.TabIndex = 17;
            lblNumeroFactura.Text = "Número de factura";
            // 
            // lblReferencia
            // 
            lblReferencia.Appearance.Font = new Font("Segoe UI", 9f);
            lblReferencia.Appearance.Options.UseFont = true;
            lblReferencia.Location = new Point(612, 36);
            lblReferencia.Name = "lblReferencia";
            lblReferencia.Size = new Size(101, 15);
            lblReferencia.TabIndex = 18;
            lblReferencia.Text = "Referencia de pago";
            // 
            // lblFactura
            // 
            lblFactura.Appearance.Font = new Font("Segoe UI", 9f);
            lblFactura.Appearance.Options.UseFont = true;
            lblFactura.Location = new Point(21, 97);
            lblFactura.Name = "lblFactura";
            lblFactura.Size = new Size(82, 15);
            lblFactura.TabIndex = 19;
            lblFactura.Text = "Factura adjunta";
            // 
            // groupImportes
            // 
            groupImportes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupImportes.AppearanceCaption.Font = new Font("Segoe UI Semibold", 10f, FontStyle.Bold);
            groupImportes.AppearanceCaption.Options.UseFont = true;
            groupImportes.Controls.Add(totalBase);
            groupImportes.Controls.Add(descuento);
            groupImportes.Controls.Add(impuestos);
            groupImportes.Controls.Add(retenciones);
            groupImportes.Controls.Add(lblTotalBase);
            groupImportes.Controls.Add(lblDescuento);
            groupImportes.Controls.Add(lblImpuestos);
            groupImportes.Controls.Add(lblRetenciones);
            groupImportes.Location = new Point(17, 255);
            groupImportes.Name = "groupImportes";
            groupImportes.Size = new Size(926, 106);
            groupImportes.TabIndex = 1;
            groupImportes.Text = "02  ·  IMPORTES";
            // 
            // totalBase
            // 
            totalBase.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            totalBase.Location = new Point(21, 55);
            totalBase.Name = "totalBase";
            totalBase.Properties.Mask.EditMask = "n4";
            totalBase.Properties.MaxValue = new decimal(new int[] { -1981284353, -1966660860, 0, 262144 });
            totalBase.Size = new Size(197, 20);
            totalBase.TabIndex = 7;
            // 
            // descuento
            // 
            descuento.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            descuento.Location = new Point(233, 55);
            descuento.Name = "descuento";
            descuento.Properties.Mask.EditMask = "n4";
            descuento.Properties.MaxValue = new decimal(new int[] { -1981284353, -1966660860, 0, 262144 });
            descuento.Size = new Size(197, 20);
            descuento.TabIndex = 8;
            // 
            // impuestos
            // 
            impuestos.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            impuestos.Location = new Point(446, 55);
            impuestos.Name = "impuestos";
            impuestos.Properties.Mask.EditMask = "n4";
            impuestos.Properties.MaxValue = new decimal(new int[] { -1981284353, -1966660860, 0, 262144 });
            impuestos.Size = new Size(197, 20);
            impuestos.TabIndex = 9;
            // 
            // retenciones
            // 
            retenciones.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            retenciones.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            retenciones.Location = new Point(658, 55);
            retenciones.Name = "retenciones";
            retenciones.Properties.Mask.EditMask = "n4";
            retenciones.Properties.MaxValue = new decimal(new int[] { -1981284353, -1966660860, 0, 262144 });
            retenciones.Size = new Size(247, 20);
            retenciones.TabIndex = 10;
            // 
            // lblTotalBase
            // 
            lblTotalBase.Appearance.Font = new Font("Segoe UI", 9f);
            lblTotalBase.Appearance.Options.UseFont = true;
            lblTotalBase.Location = new Point(21, 36);
            lblTotalBase.Name = "lblTotalBase";
            lblTotalBase.Size = new Size(69, 15);
            lblTotalBase.TabIndex = 11;
            lblTotalBase.Text = "Importe base";
            // 
            // lblDescuento
            // 
            lblDescuento.Appearance.Font = new Font("Segoe UI", 9f);
            lblDescuento.Appearance.Options.UseFont = true;
            lblDescuento.Location = new Point(233, 36);
            lblDescuento.Name = "lblDescuento";
            lblDescuento.Size = new Size(56, 15);
            lblDescuento.TabIndex = 12;
            lblDescuento.Text = "Descuento";
            // 
            // lblImpuestos
            // 
            lblImpuestos.Appearance.Font = new Font("Segoe UI", 9f);
            lblImpuestos.Appearance.Options.UseFont = true;
            lblImpuestos.Location = new Point(446, 36);
            lblImpuestos.Name = "lblImpuestos";
            lblImpuestos.Size = new Size(55, 15);
            lblImpuestos.TabIndex = 13;
            lblImpuestos.Text = "Impuestos";
            // 
            // lblRetenciones
            // 
            lblRetenciones.Appearance.Font = new Font("Segoe UI", 9f);
            lblRetenciones.Appearance.Options.UseFont = true;
            lblRetenciones.Location = new Point(658, 36);
            lblRetenciones.Name = "lblRetenciones";
            lblRetenciones.Size = new Size(64, 15);
            lblRetenciones.TabIndex = 14;
            lblRetenciones.Text = "Retenciones";
            // 
            // groupDatos
            // 
            groupDatos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupDatos.AppearanceCaption.Font = new Font("Segoe UI Semibold", 10f, FontStyle.Bold);
            groupDatos.AppearanceCaption.Options.UseFont = true;
            groupDatos.Controls.Add(fechaHecho);
            groupDatos.Controls.Add(fechaDocumento);
            groupDatos.Controls.Add(moneda);
            groupDatos.Controls.Add(forma);
            groupDatos.Controls.Add(cargar);
            groupDatos.Controls.Add(conceptos);
            groupDatos.Controls.Add(descripcion);
            groupDatos.Controls.Add(lblFechaHecho);
            groupDatos.Controls.Add(lblFechaDocumento);
            groupDatos.Controls.Add(lblMoneda);
            groupDatos.Controls.Add(lblForma);
            groupDatos.Controls.Add(lblConceptos);
            groupDatos.Controls.Add(lblDescripcion);
            groupDatos.Location = new Point(17, 17);
            groupDatos.Name = "groupDatos";
            groupDatos.Size = new Size(926, 225);
            groupDatos.TabIndex = 0;
            groupDatos.Text = "01  ·  DATOS DEL GASTO";
            // 
            // fechaHecho
            // 
            fechaHecho.EditValue = new System.DateTime(2026, 11, 12, 0, 0, 0, 0);
            fechaHecho.Location = new Point(21, 55);
            fechaHecho.Name = "fechaHecho";
            fechaHecho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fechaHecho.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fechaHecho.Size = new Size(197, 20);
            fechaHecho.TabIndex = 0;
            // 
            // fechaDocumento
            // 
            fechaDocumento.EditValue = new System.DateTime(2026, 11, 12, 0, 0, 0, 0);
            fechaDocumento.Location = new Point(233, 55);
            fechaDocumento.Name = "fechaDocumento";
            fechaDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fechaDocumento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            fechaDocumento.Size = new Size(197, 20);
            fechaDocumento.TabIndex = 1;
            // 
            // moneda
            // 
            moneda.EditValue = "NIO";
            moneda.Location = new Point(446, 55);
            moneda.Name = "moneda";
            moneda.Properties.MaxLength = 3;
            moneda.Size = new Size(141, 20);
            moneda.TabIndex = 2;
            // 
            // forma
            // 
            forma.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            forma.Location = new Point(603, 55);
            forma.Name = "forma";
            forma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            forma.Properties.Items.AddRange(new object[] { "EFECTIVO", "TRANSFERENCIA", "DEPOSITO", "CHEQUE", "OTRO" });
            forma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            forma.Size = new Size(303, 20);
            forma.TabIndex = 3;
            // 
            // cargar
            // 
            cargar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cargar.Location = new Point(734, 112);
            cargar.Name = "cargar";
            cargar.Size = new Size(171, 28);
            cargar.TabIndex = 5;
            cargar.Text = "Consultar conceptos";
            // 
            // conceptos
            // 
            conceptos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            conceptos.Location = new Point(21, 112);
            conceptos.Name = "conceptos";
            conceptos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            conceptos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código", 94, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Concepto", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            conceptos.Properties.DisplayMember = "Nombre";
            conceptos.Properties.NullText = "Seleccione un concepto";
            conceptos.Properties.ShowFooter = false;
            conceptos.Properties.ValueMember = "Id";
            conceptos.Size = new Size(669, 20);
            conceptos.TabIndex = 4;
            // 
            // descripcion
            // 
            descripcion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            descripcion.Location = new Point(21, 171);
            descripcion.Name = "descripcion";
            descripcion.Properties.MaxLength = 500;
            descripcion.Size = new Size(885, 42);
            descripcion.TabIndex = 6;
            // 
            // lblFechaHecho
            // 
            lblFechaHecho.Appearance.Font = new Font("Segoe UI", 9f);
            lblFechaHecho.Appearance.Options.UseFont = true;
            lblFechaHecho.Location = new Point(21, 37);
            lblFechaHecho.Name = "lblFechaHecho";
            lblFechaHecho.Size = new Size(82, 15);
            lblFechaHecho.TabIndex = 7;
            lblFechaHecho.Text = "Fecha del gasto";
            // 
            // lblFechaDocumento
            // 
            lblFechaDocumento.Appearance.Font = new Font("Segoe UI", 9f);
            lblFechaDocumento.Appearance.Options.UseFont = true;
            lblFechaDocumento.Location = new Point(233, 37);
            lblFechaDocumento.Name = "lblFechaDocumento";
            lblFechaDocumento.Size = new Size(87, 15);
            lblFechaDocumento.TabIndex = 8;
            lblFechaDocumento.Text = "Fecha de factura";
            // 
            // lblMoneda
            // 
            lblMoneda.Appearance.Font = new Font("Segoe UI", 9f);
            lblMoneda.Appearance.Options.UseFont = true;
            lblMoneda.Location = new Point(446, 37);
            lblMoneda.Name = "lblMoneda";
            lblMoneda.Size = new Size(73, 15);
            lblMoneda.TabIndex = 9;
            lblMoneda.Text = "Moneda (ISO)";
            // 
            // lblForma
            // 
            lblForma.Appearance.Font = new Font("Segoe UI", 9f);
            lblForma.Appearance.Options.UseFont = true;
            lblForma.Location = new Point(603, 37);
            lblForma.Name = "lblForma";
            lblForma.Size = new Size(80, 15);
            lblForma.TabIndex = 10;
            lblForma.Text = "Medio de pago";
            // 
            // lblConceptos
            // 
            lblConceptos.Appearance.Font = new Font("Segoe UI", 9f);
            lblConceptos.Appearance.Options.UseFont = true;
            lblConceptos.Location = new Point(21, 94);
            lblConceptos.Name = "lblConceptos";
            lblConceptos.Size = new Size(89, 15);
            lblConceptos.TabIndex = 11;
            lblConceptos.Text = "Concepto CO-01";
            // 
            // lblDescripcion
            // 
            lblDescripcion.Appearance.Font = new Font("Segoe UI", 9f);
            lblDescripcion.Appearance.Options.UseFont = true;
            lblDescripcion.Location = new Point(21, 152);
            lblDescripcion.Name = "lblDescripcion";
            lblDescripcion.Size = new Size(113, 15);
            lblDescripcion.TabIndex = 12;
            lblDescripcion.Text = "Descripción del gasto";
            // 
            // footerPanel
            // 
            footerPanel.Controls.Add(ayuda);
            footerPanel.Controls.Add(subsanar);
            footerPanel.Controls.Add(registrar);
            footerPanel.Dock = DockStyle.Bottom;
            footerPanel.Location = new Point(0, 610);
            footerPanel.Name = "footerPanel";
            footerPanel.Size = new Size(960, 66);
            footerPanel.TabIndex = 2;
            // 
            // ayuda
            // 
            ayuda.Appearance.Font = new Font("Segoe UI", 9f);
            ayuda.Appearance.Options.UseFont = true;
            ayuda.Location = new Point(21, 26);
            ayuda.Name = "ayuda";
            ayuda.Size = new Size(306, 15);
            ayuda.TabIndex = 0;
            ayuda.Text = "Complete el gasto y adjunte la factura antes de registrarlo.";
            // 
            // subsanar
            // 
            subsanar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            subsanar.Enabled = false;
            subsanar.Location = new Point(557, 15);
            subsanar.Name = "subsanar";
            subsanar.Size = new Size(187, 36);
            subsanar.TabIndex = 20;
            subsanar.Text = "Subsanar y reenviar";
            // 
            // registrar
            // 
            registrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            registrar.Location = new Point(758, 15);
            registrar.Name = "registrar";
            registrar.Size = new Size(182, 36);
            registrar.TabIndex = 21;
            registrar.Text = "Registrar gasto";
            // 
            // GastosOperativosForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(960, 676);
            Controls.Add(scrollArea);
            Controls.Add(footerPanel);
            Controls.Add(headerPanel);
            MinimumSize = new Size(926, 589);
            Name = "GastosOperativosForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Gastos operativos";
            Load += GastosOperativosForm_Load;
            ((System.ComponentModel.ISupportInitialize)headerPanel).EndInit();
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            scrollArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupSeguimiento).EndInit();
            groupSeguimiento.ResumeLayout(false);
            groupSeguimiento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)identificador.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)resultado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupFactura).EndInit();
            groupFactura.ResumeLayout(false);
            groupFactura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)proveedor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)numeroFactura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)referencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)factura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupImportes).EndInit();
            groupImportes.ResumeLayout(false);
            groupImportes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)totalBase.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)descuento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)impuestos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)retenciones.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupDatos).EndInit();
            groupDatos.ResumeLayout(false);
            groupDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)fechaHecho.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)fechaHecho.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)fechaDocumento.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)fechaDocumento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)moneda.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)forma.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)conceptos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)descripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)footerPanel).EndInit();
            footerPanel.ResumeLayout(false);
            footerPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
