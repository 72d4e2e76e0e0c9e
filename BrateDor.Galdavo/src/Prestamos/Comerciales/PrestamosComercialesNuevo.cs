/*
 * Drives the form for registering a new commercial loan. On load it fetches payment terms, loan
 * modalities, and the branch's clients and employees from PrestamosApiService, then binds them to
 * the lookup editors. Picking a client fetches that client's detail and rejects the client if the
 * ID document has expired. Otherwise it fills the client fields, caches the client's businesses
 * for the business-name combo, and charts each earlier loan amount. Calcular reads the amount,
 * months and payment term, picks the annual rate and administrative fee from amount tiers, and
 * passes them to CalcularCronograma, whose schedule fills the interest, total, installment and
 * maturity fields.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Globalization;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    public partial class PrestamosComercialesNuevo : FadeInForm
    {
        private readonly PrestamosApiService _prestamosApiService;
        private readonly IManejarFormularioPrestamo? _manejarAcciones;
        /// <summary>
        /// Created on each load; the load handler's catch swallows only the cancellation raised
        /// through the source made by that load.
        /// </summary>
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Payment terms with their Guid id and day count; Calcular looks the selected term up here
        /// to get the days between payments.
        /// </summary>
        private List<PaymentTermViewModel> _paymentTerms = [];
        private List<LoanModalityLookupResult> _loanModalities = [];
        /// <summary>
        /// Businesses of the currently loaded client, replaced on each successful client selection
        /// and searched by business name.
        /// </summary>
        private List<Negocio> _negociosCache = [];
        private ClienteRegistroDetalleResponse? _clienteDetalle;
        private string? _seleccionadoClienteId;
        private string? _seleccionadoNegocioId;
        /// <summary>
        /// When false, Calcular overwrites the fee field with the table fee; when true and the
        /// field parses, the typed fee is kept.
        /// </summary>
        private bool _modifiedFees;
        private bool _modifiedInternally;
        // Employee loans, as in Reestructuracion: branch 8 with role 5 or 17. Only they type the rate.
        private readonly bool _isEmployeeLoan = Settings.Default.UsuarioSucursalId == 8 && Settings.Default.UsuarioCargoId is 5 or 17;
        /// <summary>
        /// Current time at a fixed UTC-6 offset, with no daylight-saving shift, taken once when the
        /// form is built; it seeds the disbursement date and is the cutoff for expired ID
        /// documents.
        /// </summary>
        private readonly DateTimeOffset _today = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));

        public PrestamosComercialesNuevo(PrestamosApiService prestamosApiService) : this()
        {
            _prestamosApiService = prestamosApiService;
        }

        private async void PrestamosComercialesNuevo_Load(object sender, EventArgs e)
        {
            // The local copy lets the catch filter check this load's source even if the field is
            // later replaced.
            var cancellationToken = _cancellationToken = new CancellationTokenSource();
            dtpFechaDesembolso.DateTime = _today.DateTime;
            // Only employee loans may type the rate; for everyone else Calcular fills it from the
            // amount tiers.
            txtTasaInteres.Properties.ReadOnly = !_isEmployeeLoan;

            SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true, false);
            try
            {
                var sucursalId = Settings.Default.UsuarioSucursalId;
                // The four catalog calls run one after another, each awaiting the previous one.
                var terminos = await _prestamosApiService.GetTerminosPagoAsync(cancellationToken.Token);
                var modalidades = await _prestamosApiService.GetModalidadesAsync(cancellationToken.Token);
                var clientes = await _prestamosApiService.GetClientesRegistroAsync(sucursalId, cancellationToken.Token);
                var empleados = await _prestamosApiService.GetEmpleadosRegistroAsync(sucursalId, cancellationToken.Token);
                // The form may have been closed during the awaits, so binding is skipped; finally
                // still closes the wait screen.
                if (IsDisposed) return;

                _paymentTerms = [.. terminos.Select(t => new PaymentTermViewModel(t.Id, t.Nombre, t.Dias))];
                _loanModalities = [.. modalidades.Select(m => new LoanModalityLookupResult(m.Id, m.Nombre, m.Descripcion, m.Activa, m.TipoCreditoId, m.TipoAgrupacionId))];
                var asesores = empleados.Select(x => new KeyValueResult<string>(x.Id, x.Nombre)).ToList();

                // Every lookup uses Id as its value member; the display field differs per list.
                Vincular(sleTerminoPagos, _paymentTerms, "Value");
                Vincular(selectTipoCredito, _loanModalities.Where(m => m.IsActive).ToList(), "Name");
                Vincular(selectClienteId, clientes.Where(c => !c.Excluir).ToList(), "Nombre");
                Vincular(selectGestorId, asesores, "Value");
                Vincular(selectPromotorId, asesores, "Value");

                // Both adviser lookups share one list and default to Global.UsuarioAsesorId.
                selectGestorId.EditValue = selectPromotorId.EditValue = Global.UsuarioAsesorId;
                selectClienteId.Enabled = true;
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                // Only HTTP failures are reported; a cancellation from this load's own token is
                // ignored silently.
                Dialogos.MostrarMensaje(this, "NO SE HAN PODIDO CARGAR LOS CATALOGOS: " + ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Dialogos.CerrarEspera();
            }
        }

        /// <summary>
        /// Binds a list to a search lookup; the list's items must expose an Id property and the
        /// named display property.
        /// </summary>
        private static void Vincular(SearchLookUpEdit editor, object datos, string campoTexto)
        {
            editor.Properties.DataSource = datos;
            editor.Properties.ValueMember = "Id";
            editor.Properties.DisplayMember = campoTexto;
        }

        /// <summary>
        /// Returns the result of running the validaciones provider over its rules.
        /// </summary>
        private bool ValidarFormulario() => validaciones.Validate();

        private async void selectClienteId_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection below sets EditValue to null, which raises this event again;
            // this check ends that second call at once.
            if (selectClienteId.EditValue == null) return;

            var value = selectClienteId.EditValue?.ToString();

            if (value == null)
            {
                _seleccionadoClienteId = null;
                selectClienteId.EditValue = null;
                return;
            }

            _seleccionadoClienteId = value;

            SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true, false);

            // Fetched without the form's cancellation token; the wait screen is closed as soon as
            // the call returns.
            var result = await _prestamosApiService.GetClienteRegistroAsync(value);

            Dialogos.CerrarEspera();

            // A null result or an expired ID resets both the stored id and the lookup, so no stale
            // client stays selected.
            if (result == null)
            {
                _seleccionadoClienteId = null;
                selectClienteId.EditValue = null;
                Dialogos.MostrarMensaje(this, "NO SE HA PODIDO CARGAR LOS DATOS DEL CLIENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Expiry is compared with today's date at UTC-6, so an ID that expires today is still
            // accepted, and a missing expiry date passes.
            if (result.CedulaFechaVencimiento != null && result.CedulaFechaVencimiento < DateOnly.FromDateTime(_today.DateTime))
            {
                _seleccionadoClienteId = null;
                selectClienteId.EditValue = null;
                Dialogos.MostrarMensaje(this, "LA CEDULA DEL CLIENTE ESTA VENCIDA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _clienteDetalle = result;
            // Cached so the business combo can map a chosen business name back to its id, RUC and
            // address.
            _negociosCache = [.. _clienteDetalle.Negocios.Select(x => new Negocio(x.Id, x.RazonSocial, x.Ruc, x.Direccion))];

            txtCedula.Text = result.Cedula;
            txtDomicilioCliente.Text = result.Domicilio;
            txtEstado.Text = result.Estado;
            // Placeholder text, which the business-change handler ignores; RUC and address stay
            // cleared until a business is chosen.
            cbxRazonSocial.Text = "SELECCIONAR";

            txtRuc.Text = null;
            txtDireccionNegocio.Text = null;

            cbxRazonSocial.Properties.Items.Clear();
            cbxRazonSocial.Properties.Items.AddRange(_clienteDetalle.Negocios.Select(bs => bs.RazonSocial).ToList());

            // Preselects the first business, or null when the client has none.
            cbxRazonSocial.EditValue = _clienteDetalle.Negocios.Select(bs => bs.RazonSocial).FirstOrDefault();
            cbxRazonSocial.Enabled = true;
            // Sum of the client's earlier loan amounts, formatted in the current culture; an empty
            // list gives 0.
            txtTotalDesembolsos.Text = result.Prestamos.Sum().ToString(CultureInfo.CurrentCulture);

            chartControl1.Series.Clear();
            chartControl1.Titles.Clear();

            Series series = new("DESEMBOLSOS", DevExpress.XtraCharts.ViewType.Bar);
            series.Points.Clear();
            chartControl1.Series.Add(series);
            for (int i = 0; i < result.Prestamos.Count; i++)
            {
                // One bar per earlier loan, labelled from 1 in list order; for example, amounts
                // [5000, 12000] give PRESTAMO #1 and PRESTAMO #2.
                series.Points.Add(new SeriesPoint($"PRESTAMO #{i + 1}", result.Prestamos[i]));
            }

            chartControl1.Titles.Add(new ChartTitle() { Text = "TOTAL DESEMBOLSOS" });
        }

        private void cbxRazonSocial_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbxRazonSocial.Text == "SELECCIONAR") return;

            if (_seleccionadoClienteId == null)
            {
                Dialogos.MostrarMensaje(this, "SELECCIONE UN CLIENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _seleccionadoNegocioId = null;
                return;
            }

            // Matched by business name; if two businesses share a name, the first one in cache
            // order wins.
            var cacheItem = _negociosCache.Where(cache => cache.RazonSocial == cbxRazonSocial.Text).Select(cache => new Negocio(cache.Id, cache.RazonSocial, cache.Ruc, cache.Direccion)).FirstOrDefault();

            if(cacheItem == null)
            {
                _seleccionadoNegocioId = null;
                Dialogos.MostrarMensaje(this, "NO SE HA PODIDO CARGAR LOS DATOS DEL NEGOCIO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _seleccionadoNegocioId = cacheItem.Id;
            txtRuc.Text = cacheItem.Ruc;
            txtDireccionNegocio.Text = cacheItem.Direccion;
        }

        /// <summary>
        /// Event-handler form of Calcular, so that any change event can be wired to a recompute.
        /// </summary>
        private void Calcular(
            object sender, EventArgs e
        ) => Calcular();

        private void txtTasaInteres_EditValueChanged(object sender, EventArgs e)
        {
            // For other users the rate field is read-only and written by Calcular itself, so
            // recomputing here would re-enter Calcular on each of its own writes.
            if (_isEmployeeLoan) Calcular();
        }

        /// <summary>
        /// Returns without changing anything when the amount, months or payment term is missing or
        /// zero.
        /// </summary>
        private void Calcular()
        {
            // Validar que tengamos los datos necesarios
            if (!decimal.TryParse(txtImporte.EditValue?.ToString(), out decimal importe) || importe <= 0)
                return;

            // Months outside 1 to 6 pass this check but get a zero fee from the table below.
            if (!int.TryParse(cbxPlazo.EditValue?.ToString(), out int frecuenciaEnMeses) || frecuenciaEnMeses == 0)
                return;

            // An unparsable id, or one not found in _paymentTerms, yields 0 days and ends the
            // calculation.
            int diasEntrePagos = Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out Guid termId)
                                 ? _paymentTerms.Where(t => t.Id == termId).Select(t => (int?)t.Days).FirstOrDefault(0) ?? 0
                                 : 0;

            if (diasEntrePagos == 0) return;

            // 1. LÓGICA DE TASA AUTOMÁTICA BASADA EN MONTO
            decimal tasaAnual = 0;
            if (tsTasaPreferencial.IsOn)
            {
                tasaAnual = 14; // Tasa especial
            }
            else
            {
                // Tiers: 3000 up to, but not including, 30000 gives 17; 30000 to 45000 inclusive
                // gives 13; above 45000 gives 10; below 3000 gives 0. For example, 30000 falls in
                // the middle tier and gets 13.
                tasaAnual = importe < 30000 && importe >= 3000
                        ? 17m : (importe >= 30000 && importe <= 45000
                            ? 13m : (importe > 45000 ? 10m : 0m));
            }

            // An empty or unparsable rate field is filled with the tier rate; for non-employees
            // any other value is replaced by it, so the field shows the rate applied.
            if(!decimal.TryParse(txtTasaInteres.EditValue?.ToString(), out decimal tasaInteresValue))
            {
                tasaInteresValue = tasaAnual;
                txtTasaInteres.EditValue = tasaAnual;
            }
            else if (!_isEmployeeLoan && tasaAnual != tasaInteresValue)
            {
                txtTasaInteres.EditValue = tasaAnual;
            }

            // An employee's typed rate wins over the tiers: typing 8 on an amount of 20000 applies
            // 8, not 17.
            decimal tasaAnualAplicada = _isEmployeeLoan ? tasaInteresValue : tasaAnual;

            // The fee uses the months and the same amount tiers; for example, 40000 over 3 months
            // gives 19, and 50000 over 1 month gives 4.5.
            decimal tasaCuotaFee = frecuenciaEnMeses switch
            {
                1 => importe < 30000 && importe >= 3000
                        ? 10m : (importe >= 30000 && importe <= 45000
                            ? 5.9m : (importe > 45000 ? 4.5m : 0m)),

                2 => importe < 30000 && importe >= 3000
                        ? 16m : (importe >= 30000 && importe <= 45000
                            ? 12.5m : (importe > 45000 ? 9.6m : 0m)),
                3 => importe < 30000 && importe >= 3000
                        ? 23m : (importe >= 30000 && importe <= 45000
                            ? 19m : (importe > 45000 ? 15m : 0m)),

                4 => importe < 30000 && importe >= 3000
                        ? 28.5m : (importe >= 30000 && importe <= 45000
                            ? 25m : (importe > 45000 ? 19.5m : 0m)),

                5 => importe < 30000 && importe >= 3000
                        ? 34m : (importe >= 30000 && importe <= 45000
                            ? 31m : (importe > 45000 ? 24.5m : 0m)),

                6 => importe < 30000 && importe >= 3000
                        ? 38.5m : (importe >= 30000 && importe <= 45000
                            ? 37m : (importe > 45000 ? 29m : 0m)),

                _ => 0m
            };

            decimal feeCuota;

            // When the field does not parse, feeCuotaExistente is 0.
            bool feeCuotaIsUnparsable = !decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out decimal feeCuotaExistente);

            // The table fee is used unless the fee is flagged as modified and the field parses.
            if (feeCuotaIsUnparsable || !_modifiedFees)
            {
                feeCuota = tasaCuotaFee;
            }
            else
            {
                feeCuota = feeCuotaExistente;
            }

            // Writes only when the value changes; if the field didn't parse and the table fee is
            // 0, nothing is written and the field keeps its text.
            if (feeCuota != feeCuotaExistente)
            {
                // Set before the write, marking the coming fee-field change as made by this
                // method.
                _modifiedInternally = true;
                txtGastoAdministrativo.EditValue = feeCuota;
            }

            // Integer division at each step, and 365 days is not an exact number of periods. With
            // 7-day terms and 3 months: 365 / 7 = 52, 52 / 12 = 4, 4 * 3 = 12 installments. With
            // 30-day terms: 365 / 30 = 12, then 1 per month. A term over 30 days gives 0, as in
            // CalcularCronograma, and the save refuses it.
            txtNCuotas.EditValue = (365 / diasEntrePagos / 12 * frecuenciaEnMeses);

            // The schedule gets the applied rate, not the tier rate, and the fee that the field
            // now holds.
            var cronograma = CalcularCronograma(
                    frecuenciaEnMeses,
                    dtpFechaDesembolso.DateTime,
                    dtpFechaPrimerCuota.DateTime,
                    diasEntrePagos,
                    importe,
                    feeCuota,
                    tasaAnualAplicada
            );

            txtInteresGenerado.EditValue = cronograma.Sum(x => x.Interes).ToString("N2");
            // The total to pay sums capital, interest and other charges over all schedule rows.
            txtTotalAPagar.EditValue = cronograma.Sum(x => x.Capital + x.Interes + x.OtrosCargos).ToString("N2");

            var cuota = cronograma.LastOrDefault();
            // The installment shown is the last row's capital plus interest plus other charges; an
            // empty schedule gives null and clears the field.
            txtCuota.EditValue = ((cuota?.Capital + cuota?.Interes) + cuota?.OtrosCargos)?.ToString("N2");
            // With an empty schedule, the previous maturity date is left in place.
            dtpFechaVencimiento.DateTime = cuota != null ? cuota.Fecha.DateTime : dtpFechaVencimiento.DateTime;
        }
    }
}
