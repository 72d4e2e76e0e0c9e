using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Clientes.EvaluacionEconomica
{
    partial class EvaluacionEconomicaRegistro
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupControl1 = Grupo("INGRESOS DIARIOS", 12, 12, (txtIdLunes = new TextEdit(), "LUNES"), (txtIdMartes = new TextEdit(), "MARTES"),
                (txtIdMiercoles = new TextEdit(), "MIERCOLES"), (txtIdJueves = new TextEdit(), "JUEVES"), (txtIdViernes = new TextEdit(), "VIERNES"),
                (txtIdSabado = new TextEdit(), "SABADO"), (txtIdDomingo = new TextEdit(), "DOMINGO"), (txtIdTotal = new TextEdit(), "TOTAL"));
            groupControl2 = Grupo("GASTOS DEL NEGOCIO", 12, 262, (txtGnLunes = new TextEdit(), "LUNES"), (txtGnMartes = new TextEdit(), "MARTES"),
                (txtGnMiercoles = new TextEdit(), "MIERCOLES"), (txtGnJueves = new TextEdit(), "JUEVES"), (txtGnViernes = new TextEdit(), "VIERNES"),
                (txtGnSabado = new TextEdit(), "SABADO"), (txtGnDomingo = new TextEdit(), "DOMINGO"), (txtGnTotal = new TextEdit(), "TOTAL"));
            groupControl3 = Grupo("GASTOS FAMILIARES", 274, 12, (txtGfAlimentacion = new TextEdit(), "ALIMENTACION"), (txtGfAgua = new TextEdit(), "AGUA"),
                (txtGfLuz = new TextEdit(), "LUZ"), (txtGfTelefono = new TextEdit(), "TELEFONO"), (txtGfInternet = new TextEdit(), "INTERNET"),
                (txtGfMedicos = new TextEdit(), "MEDICOS"), (txtGfOtros = new TextEdit(), "OTROS"), (txtGfTotalMensual = new TextEdit(), "TOTAL MENSUAL"),
                (txtGfTotalSemanal = new TextEdit(), "TOTAL SEMANAL"));
            groupControl4 = Grupo("ACTIVOS", 274, 288, (txtEfectivo = new TextEdit(), "EFECTIVO"), (txtInventario = new TextEdit(), "INVENTARIO"),
                (txtCuentasPorCobrar = new TextEdit(), "CUENTAS POR COBRAR"), (txtCasaYTerreno = new TextEdit(), "CASA Y TERRENO"),
                (txtVehiculo = new TextEdit(), "VEHICULO"), (txtMenajeHogar = new TextEdit(), "MENAJE DEL HOGAR"));
            groupControl5 = Grupo("DEUDA 1", 536, 12, (txtNombreImf1 = new TextEdit(), "INSTITUCION"), (txtImf1SaldoPorCobrar = new TextEdit(), "SALDO"),
                (txtImf1Cuota = new TextEdit(), "CUOTA"));
            groupControl6 = Grupo("DEUDA 2", 536, 136, (txtNombreImf2 = new TextEdit(), "INSTITUCION"), (txtImf2SaldoPorCobrar = new TextEdit(), "SALDO"),
                (txtImf2Cuota = new TextEdit(), "CUOTA"));
            groupControl7 = Grupo("DEUDA 3", 536, 260, (txtNombreImf3 = new TextEdit(), "INSTITUCION"), (txtImf3SaldoPorCobrar = new TextEdit(), "SALDO"),
                (txtImf3Cuota = new TextEdit(), "CUOTA"));
            groupControl8 = Grupo("TOTAL DEUDAS", 536, 384, (txtImfSaldosPorCobrar = new TextEdit(), "SALDOS"), (txtImfCuotasTotales = new TextEdit(), "CUOTAS"));
            groupControl9 = Grupo("PASIVOS", 798, 12, (txtDeudasImf = new TextEdit(), "DEUDAS IMF"), (txtProveedores = new TextEdit(), "PROVEEDORES"));
            groupControl10 = Grupo("PATRIMONIO", 798, 110, (txtActivos = new TextEdit(), "ACTIVOS"), (txtPasivos = new TextEdit(), "PASIVOS"),
                (txtPatrimonioNeto = new TextEdit(), "PATRIMONIO NETO"));
            btnRegistrar = new SimpleButton { Text = "REGISTRAR", Location = new System.Drawing.Point(798, 240), Size = new System.Drawing.Size(250, 32) };

            // Totals are worked out by the Calcular handlers, never typed.
            foreach (var total in new[] { txtIdTotal, txtGnTotal, txtGfTotalMensual, txtGfTotalSemanal, txtImfSaldosPorCobrar, txtImfCuotasTotales,
                txtDeudasImf, txtActivos, txtPasivos, txtPatrimonioNeto })
                total.Properties.ReadOnly = true;
            foreach (var dia in new[] { txtIdLunes, txtIdMartes, txtIdMiercoles, txtIdJueves, txtIdViernes, txtIdSabado, txtIdDomingo })
                dia.EditValueChanged += CalcularIngresosDiarios;
            foreach (var dia in new[] { txtGnLunes, txtGnMartes, txtGnMiercoles, txtGnJueves, txtGnViernes, txtGnSabado, txtGnDomingo })
                dia.EditValueChanged += CalcularGastosDelNegocio;
            foreach (var gasto in new[] { txtGfAlimentacion, txtGfAgua, txtGfLuz, txtGfTelefono, txtGfInternet, txtGfMedicos, txtGfOtros })
                gasto.EditValueChanged += CalcularGastosFamiliares;
            foreach (var pasivo in new[] { txtImf1SaldoPorCobrar, txtImf2SaldoPorCobrar, txtImf3SaldoPorCobrar, txtImf1Cuota, txtImf2Cuota, txtImf3Cuota, txtProveedores })
                pasivo.EditValueChanged += CalcularPasivos;
            foreach (var activo in new[] { txtEfectivo, txtInventario, txtCuentasPorCobrar, txtCasaYTerreno, txtVehiculo, txtMenajeHogar })
                activo.EditValueChanged += CalcularActivos;
            btnRegistrar.Click += btnRegistrar_Click;

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1060, 520);
            Controls.AddRange(new System.Windows.Forms.Control[] { groupControl1, groupControl2, groupControl3, groupControl4, groupControl5,
                groupControl6, groupControl7, groupControl8, groupControl9, groupControl10, btnRegistrar });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EvaluacionEconomicaRegistro";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EVALUACION ECONOMICA";
            Load += EvaluacionEconomicaRegistro_Load;
            FormClosing += EvaluacionEconomicaRegistro_FormClosing;
        }

        /// <summary>
        /// A titled box with one caption and editor per row.
        /// </summary>
        private static GroupControl Grupo(string titulo, int x, int y, params (TextEdit Editor, string Texto)[] campos)
        {
            var grupo = new GroupControl { Text = titulo, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(250, 34 + campos.Length * 26) };
            for (var i = 0; i < campos.Length; i++)
            {
                grupo.Controls.Add(new LabelControl { Text = campos[i].Texto, Location = new System.Drawing.Point(8, 34 + i * 26) });
                campos[i].Editor.Location = new System.Drawing.Point(120, 30 + i * 26);
                campos[i].Editor.Size = new System.Drawing.Size(120, 22);
                grupo.Controls.Add(campos[i].Editor);
            }
            return grupo;
        }
    }
}
