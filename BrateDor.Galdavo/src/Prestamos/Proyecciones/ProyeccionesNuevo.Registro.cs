/*
 * Captures and registers one detail row of a loan projection. It fills in or unlocks the person
 * and credit fields, checks the client and the projection's current state, sends a registration
 * request to the projections API, and then reloads the detail grid and both charts. Every network
 * operation shares the `_cancellationToken` field. Each one cancels whatever source is current,
 * installs its own, and in `finally` clears the field only if it still holds that same source. The
 * `_registrando` flag blocks a second registration and any deletion while a registration is in
 * progress.
 */
using BrateDor.Galdavo.API.AutoComplete;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using System.Globalization;
using System.Net;
using System.Text.Json.Nodes;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    public partial class ProyeccionesNuevo : FadeInOutForm, ICancellable
    {
        /// <summary>
        /// Copies the autocompleted person's names into the name fields and unlocks civil status
        /// and the credit fields, but leaves the name fields' read-only state as it is. Gender is
        /// found by matching the record `Code` to `person.Genre` and then showing its `Value`. When
        /// no record matches, `FirstOrDefault` yields null, so no gender is selected.
        /// </summary>
        private void ApplyAutoCompletePerson(PersonaProyeccion person)
        {
            txtPrimerNombre.EditValue = NormalizarTexto(person.FirstName);
            txtSegundoNombre.EditValue = NormalizarTexto(person.SecondName);
            txtPrimerApellido.EditValue = NormalizarTexto(person.FirstLastName);
            txtSegundoApellido.EditValue = NormalizarTexto(person.SecondLastName);

            cbxGenero.SelectedItem = _personGenreRecords
                .Where(record => record.Code == person.Genre)
                .Select(record => record.Value)
                .FirstOrDefault();

            cbxEstadoCivil.ReadOnly = false;
            cbxEstadoCivil.TabStop = cbxPlazo.TabStop = true;
            txtImporte.ReadOnly = cbxFrecuencia.ReadOnly = cbxPlazo.ReadOnly = slePromotor.ReadOnly = sleGestor.ReadOnly = sleTipoCredito.ReadOnly = false;
            btnRegistrar.Enabled = true;
        }

        /// <summary>
        /// Unlocks every person and credit field so a new person can be typed in by hand, including
        /// the document number.
        /// </summary>
        private void EnableManualRegistration()
        {
            // An index of -1 leaves gender and civil status unselected, so the user has to pick
            // them. Frequency and term start on fixed indexes 1 and 2 of their item lists.
            cbxGenero.SelectedIndex = cbxEstadoCivil.SelectedIndex = -1;
            cbxFrecuencia.SelectedIndex = 1;
            cbxPlazo.SelectedIndex = 2;

            txtPrimerNombre.ReadOnly = txtSegundoNombre.ReadOnly = txtPrimerApellido.ReadOnly = txtSegundoApellido.ReadOnly = cbxGenero.ReadOnly = cbxEstadoCivil.ReadOnly =
                slePromotor.ReadOnly = sleGestor.ReadOnly = sleTipoCredito.ReadOnly = false;

            txtPrimerNombre.TabStop = txtSegundoNombre.TabStop = txtPrimerApellido.TabStop = txtSegundoApellido.TabStop = cbxGenero.TabStop = cbxEstadoCivil.TabStop = cbxPlazo.TabStop = true;
            txtImporte.ReadOnly = cbxFrecuencia.ReadOnly = cbxPlazo.ReadOnly = slePromotor.ReadOnly = sleGestor.ReadOnly = false;
            txtNumeroDocumento.ReadOnly = false;
            btnRegistrar.Enabled = true;
        }

        /// <summary>
        /// `async void` is required by the event-handler signature; the awaited task carries the
        /// actual work.
        /// </summary>
        private async void btnRegistrar_Click(object sender, EventArgs e)
        {
            await RegistrarCapturaAsync();
        }

        /// <summary>
        /// Both `_registrando` and the button's `Enabled` state must allow the call, which stops
        /// double clicks from sending two requests. The two group boxes' enabled states are saved
        /// first and put back in `finally`. For example, if both were enabled and the inner method
        /// disabled them and then hit an HTTP error, they end up enabled again.
        /// </summary>
        private async Task RegistrarCapturaAsync()
        {
            if (_registrando || !btnRegistrar.Enabled) return;
            _registrando = true;

            var clienteHabilitado = groupControl2.Enabled;
            var creditoHabilitado = groupControl3.Enabled;

            try
            {
                await RegistrarDetalleCapturadoAsync();
            }
            finally
            {
                _registrando = false;

                // Once the form is disposed, its controls must not be touched, so they are
                // restored only while it is alive.
                if (!IsDisposed)
                {
                    groupControl2.Enabled = clienteHabilitado;
                    groupControl3.Enabled = creditoHabilitado;
                }
            }
        }

        private async Task RegistrarDetalleCapturadoAsync()
        {
            // Nothing is read from the controls unless a projection id and date are set and
            // `ValidarCaptura` succeeds.
            if (ProyeccionId == null || ProyeccionFecha == null || !ValidarCaptura()) return;

            // This assumes the identification records are in the same order as the combo's items.
            // An index of -1 would make `ElementAt` throw.
            var selectedIdentificationType = _identificationTypeRecords.ElementAt(cbxTipoDocumento.SelectedIndex);
            var identification = NormalizarTexto(txtNumeroDocumento.EditValue);
            var firstName = NormalizarTexto(txtPrimerNombre.EditValue);
            var lastName = NormalizarTexto(txtPrimerApellido.EditValue);
            // `First` throws when no record's `Value` equals the shown text, so these lookups
            // depend on each combo displaying exactly the records' `Value` strings.
            var genreId = _personGenreRecords.First(x => x.Value == cbxGenero.SelectedItem?.ToString()).Id;
            var civilStatusId = _civilStatusRecords.First(x => x.Value == cbxEstadoCivil.SelectedItem?.ToString()).Id;
            // Parsed with the current culture's number format; text that is not a number throws
            // here.
            var importe = decimal.Parse(txtImporte.EditValue.ToString());
            var paymentTerm = _paymentTermRecords.First(x => x.Value == cbxFrecuencia.SelectedItem?.ToString());
            var plazo = int.Parse(cbxPlazo.SelectedItem.ToString());
            var gestorId = sleGestor.EditValue.ToString();
            var promotorId = slePromotor.EditValue.ToString();
            var selectedModalityId = (Guid)sleTipoCredito.EditValue;
            // `TryParse` leaves `deduccion` at 0 when the field is empty or not numeric.
            decimal.TryParse(txtDeduccion.EditValue?.ToString(), out var deduccion);

            // This history check runs before any control is disabled or any request is made, so
            // the form stays fully editable.
            if (_client is { HasCancelledLoans: true } && _client.LastCancellationDate == null && _client.Loan == null)
            {
                Dialogos.MostrarMensaje(this,
                    "EL CLIENTE TIENE CRÉDITOS CANCELADOS SIN FECHA DE CANCELACIÓN NI ÚLTIMO ABONO. CORRIJA EL HISTORIAL PARA CLASIFICAR LA COLOCACIÓN.",
                    "FECHA DE CANCELACIÓN NO DISPONIBLE",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // Any pending load is cancelled before this operation installs its own token source.
            groupControl2.Enabled = groupControl3.Enabled = false;
            await CancelAsync();
            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);
            var cancellation = new CancellationTokenSource();
            _cancellationToken = cancellation;

            var registroCorrecto = false;
            string? avisoRegistro = null;
            var clienteDuplicado = false;

            try
            {
                // The projection is fetched again so the sent and finalized checks use the
                // server's current data rather than the form's copy.
                var proyeccion = await _proyeccionesApiService.GetAsync(ProyeccionId, cancellation.Token);
                if (proyeccion is null)
                {
                    Dialogos.MostrarMensaje(this, "LA PROYECCIÓN YA NO EXISTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Users whose `UsuarioCargoId` is 5 skip this check; all other users are blocked
                // on a sent or finalized projection.
                if (Settings.Default.UsuarioCargoId != 5)
                {
                    if (proyeccion.Enviado || proyeccion.Finalizado)
                    {
                        Dialogos.MostrarMensaje(this, "NO SE PUEDE REGISTRAR EN ESTA PROYECCIÓN PORQUE YA FUE ENVIADA", "PROYECCIÓN ENVIADA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                if (_client is not null && _client.BusinessId == null)
                {
                    Dialogos.MostrarMensaje(this, "EL CLIENTE EXISTE PERO NO TIENE UN NEGOCIO ASOCIADO", "CLIENTE NO ELEGIBLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The request carries either the existing client's id or a provisional client
                // built from the typed fields, never both. The deduction is sent only when the
                // client has an active loan and is 0 otherwise.
                var request = new RegistrarDetalleApiRequest(
                    _client?.Id,
                    _client == null
                        ? new ClienteProvisionalApiRequest(
                            Settings.Default.UsuarioSucursalId,
                            identification,
                            firstName,
                            lastName,
                            NormalizarTexto(txtSegundoNombre.EditValue),
                            NormalizarTexto(txtSegundoApellido.EditValue),
                            selectedIdentificationType.Id,
                            genreId,
                            civilStatusId)
                        : null,
                    _client?.BusinessId,
                    Settings.Default.EmpleadoId,
                    gestorId,
                    promotorId,
                    importe,
                    _client?.Loan != null ? deduccion : 0m,
                    _client?.Loan?.Id,
                    plazo,
                    paymentTerm.Id,
                    selectedModalityId);

                var resultado = await _proyeccionesApiService.RegistrarDetalleAsync(ProyeccionId, request, cancellation.Token);

                if (resultado is null)
                {
                    Dialogos.MostrarMensaje(this, "LA PROYECCIÓN YA NO EXISTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // `Creado` false is treated as a duplicate client. The fields are kept so the user
                // can see and correct the entry.
                if (!resultado.Creado)
                {
                    clienteDuplicado = true;
                    avisoRegistro = ClienteDuplicadoMensaje;
                }
                registroCorrecto = resultado.Creado;
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
            }
            catch (HttpRequestException ex)
            {
                // Every HTTP error message goes to the description label. Only a 409 Conflict also
                // becomes a warning dialog. For other errors the groups stay disabled here until
                // `RegistrarCapturaAsync` restores them.
                if (!IsDisposed)
                {
                    lblDescripcion.Text = ex.Message;
                    lblDescripcion.ToolTip = ex.Message;
                    if (ex.StatusCode == HttpStatusCode.Conflict) avisoRegistro = ex.Message;
                }
            }
            finally
            {
                Dialogos.CerrarEspera();
                // Another operation may already have replaced the shared source, so the field is
                // cleared only if it still holds this one.
                if (ReferenceEquals(_cancellationToken, cancellation)) _cancellationToken = null;
                cancellation.Dispose();
            }

            if (IsDisposed) return;
            // The warning is shown after the wait screen has closed, so it is not hidden behind
            // it.
            if (avisoRegistro != null)
            {
                groupControl2.Enabled = groupControl3.Enabled = true;
                if (clienteDuplicado) MostrarClienteDuplicado();
                Dialogos.MostrarMensaje(this, avisoRegistro, "NO SE REGISTRÓ EL DETALLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The early exits above (missing projection, sent projection, client without a
            // business, cancellation) all leave `registroCorrecto` false and end here.
            if (!registroCorrecto) return;

            // The grid and charts are reloaded before the fields are reset, so the new row is
            // visible when the next entry starts.
            await CargarDetalles();
            if (IsDisposed) return;

            groupControl2.Enabled = groupControl3.Enabled = true;
            lblDescripcion.Text = "DETALLE REGISTRADO. INGRESE EL SIGUIENTE DOCUMENTO. LOS CAMPOS CON * SON OBLIGATORIOS.";
            lblDescripcion.ToolTip = string.Empty;
            txtNumeroDocumento.EditValue = null;
            ClearFields();
            txtNumeroDocumento.Focus();
        }

        /// <summary>
        /// Reloads the grid and then the charts under one token source. A null detail list is
        /// turned into an `HttpRequestException` so it is reported through the same warning dialog
        /// as network errors.
        /// </summary>
        private async Task CargarDetalles()
        {
            await CancelAsync();
            var cancellation = _cancellationToken = new CancellationTokenSource();

            try
            {
                var detallesProyeccion = await _proyeccionesApiService.GetDetallesAsync(ProyeccionId, cancellation.Token)
                    ?? throw new HttpRequestException("LA PROYECCIÓN YA NO EXISTE.");

                // Rows are sorted by `Fecha`, oldest first, and a null `PrestamoId` becomes an
                // empty string.
                gridControl.DataSource = detallesProyeccion
                    .OrderBy(x => x.Fecha)
                    .Select(detalle => new DetalleViewModel(
                        detalle.Id,
                        detalle.PrestamoId ?? string.Empty,
                        detalle.DeduccionId,
                        detalle.Identificacion,
                        detalle.ClienteNombre,
                        detalle.ColocacionTipoNombre,
                        detalle.Monto,
                        detalle.DeduccionMonto,
                        detalle.Total,
                        detalle.ClienteId))
                    .ToList();

                // This shares the same token, so one cancellation stops both the grid load and the
                // chart load.
                await CargarGraficas(cancellation.Token);
            }
            catch (OperationCanceledException exception) when (exception.CancellationToken == cancellation.Token)
            {
            }
            catch (HttpRequestException exception)
            {
                if (!IsDisposed)
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The source is disposed here; the field is released only if no later operation
                // has already taken it over.
                cancellation.Dispose();
                if (ReferenceEquals(_cancellationToken, cancellation))
                    _cancellationToken = null;
            }
        }

        /// <summary>
        /// Redraws both charts with one point per statistics record, and any exception propagates
        /// to `CargarDetalles`. For example, records ("nueva", 2, 1500) and ("renovación", 1, 800)
        /// give the points "NUEVA" and "RENOVACIÓN" and the summary "REGISTROS: 3  |  MONTO TOTAL:
        /// " followed by 2300 in the current culture's currency format.
        /// </summary>
        private async Task CargarGraficas(CancellationToken cancellationToken)
        {
            if (ProyeccionId == null)
                return;

            var registros = await _proyeccionesApiService.GetEstadisticasColocacionAsync(ProyeccionId, cancellationToken)
                ?? throw new HttpRequestException("LA PROYECCIÓN YA NO EXISTE.");

            // Clearing first keeps a reload from adding duplicate points.
            ccCantidad.Series[0].Points.Clear();
            ccTotales.Series[0].Points.Clear();

            // Sorting by `Id` with the current culture fixes the bar order; the labels are
            // upper-cased with the es-NI culture.
            foreach (var registro in registros.OrderBy(x => x.Id, StringComparer.CurrentCulture))
            {
                ccCantidad.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(registro.Id.ToUpper(CultureInfo.GetCultureInfo("es-NI")), new double[] { registro.Count }));
                ccTotales.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(registro.Id.ToUpper(CultureInfo.GetCultureInfo("es-NI")), new object[] { registro.Total }));
            }

            lblResumen.Text = $"REGISTROS: {registros.Sum(x => x.Count):n0}  |  MONTO TOTAL: {registros.Sum(x => x.Total):c2}";
        }

        /// <summary>
        /// Only signals cancellation and returns without waiting for the operation to stop. The
        /// operation that created the source disposes it in its own `finally`.
        /// </summary>
        public async Task CancelAsync()
        {
            if (_cancellationToken == null) return;
            await _cancellationToken.CancelAsync();
        }

        /// <summary>
        /// Ignored while a registration is running. After the user confirms, the delete is sent and
        /// the grid is reloaded whether the delete succeeded, failed or was cancelled.
        /// </summary>
        private async void btnEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (_registrando) return;

            var selectedRow = gridView.GetFocusedRow();
            if (selectedRow is not DetalleViewModel detalle) return;

            if (Dialogos.MostrarMensaje(this, "¿DESEA ELIMINAR ESTE DETALLE DE LA PROYECCIÓN?", "CONFIRMAR ELIMINACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            await CancelAsync();
            var cancellation = _cancellationToken = new CancellationTokenSource();
            SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true);
            try
            {
                // This return inside the `try` still runs the `finally`, so the wait screen
                // closes, but it skips the reload below.
                if (ProyeccionId == null)
                    return;

                await _proyeccionesApiService.EliminarDetalleAsync(ProyeccionId, detalle.Id, cancellation.Token);
            }
            catch (OperationCanceledException exception) when (exception.CancellationToken == cancellation.Token)
            {
            }
            catch (HttpRequestException exception)
            {
                if (!IsDisposed)
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Dialogos.CerrarEspera();
                cancellation.Dispose();
                if (ReferenceEquals(_cancellationToken, cancellation))
                    _cancellationToken = null;
            }
            // The reload cancels nothing of its own here, because this operation's source was
            // already released in `finally`.
            if (!IsDisposed)
                await CargarDetalles();
        }

        /// <summary>
        /// Disposes the designer's `components` container, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
