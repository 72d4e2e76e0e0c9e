/*
 * Loads the lookup catalogs into the projection form and handles entry of the client's
 * identification number. CargarDatos fills the record lists and editors once, and the handlers
 * below read those lists by the document-type combo's SelectedIndex, so it must run first. When a
 * complete number is typed, the form looks up an existing client or prospect, may offer similar
 * cédulas, autocompletes the person or enables manual entry, and checks any open loan for
 * eligibility. The _settingIdentification flag keeps programmatic edits of the number from
 * starting a new lookup. _cancellationToken is shared so a newer operation can cancel an older
 * one.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Servicios.Clientes;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Globalization;
using System.Net.Http.Headers;
using System.Windows.Forms;
using static BrateDor.Galdavo.API.Servicios.Prestamos.ProyeccionesApiService;

namespace BrateDor.Galdavo.Prestamos.Proyecciones
{
    /// <summary>
    /// Formulario para registrar nuevas proyecciones de créditos.
    /// </summary>
    public partial class ProyeccionesNuevo : FadeInOutForm, ICancellable
    {
        /// <summary>
        /// Fills the header fields, fetches the catalogs and binds them to the editors.
        /// CargarDetalles runs afterwards whether loading succeeded, was cancelled or hit an HTTP
        /// error, as long as the form has not been disposed.
        /// </summary>
        private async Task CargarDatos()
        {
            txtCodigo.EditValue = ProyeccionId;
            deFechaProyeccion.EditValue = ProyeccionFecha;
            txtEmpleado.EditValue = Properties.Settings.Default.EmpleadoNombre;

            // The source is kept both in the shared field, so another operation can cancel it, and
            // in a local, so the finally block can tell whether the field still points to this
            // one.
            var cancellationTokenSource = _cancellationToken = new CancellationTokenSource();

            try
            {
                _catalogos = await _proyeccionesApiService.GetCatalogosAsync(cancellationTokenSource.Token);

                // Each list keeps the catalog's order, and the combo items are added in that same
                // order, so an item's index in a combo is its index in the matching list.
                _identificationTypeRecords = [.. _catalogos.Identificaciones.Select(x => new IdentificationTypeRecord(x.Id, x.Value, x.Mask))];
                _paymentTermRecords = [.. _catalogos.Frecuencias.Select(x => new PaymentTermRecord(x.Id, x.Value, x.Days))];
                _personGenreRecords = [.. _catalogos.Generos.Select(x => new PersonGenreRecord(x.Id, x.Value, x.Code))];
                _civilStatusRecords = [.. _catalogos.EstadosCiviles.Select(x => new KeyValueResult<Guid>(x.Id, x.Value))];
                _employeeRecords = [.. _catalogos.Empleados.Select(x => new EmployeeRecord(x.Id, x.Value, x.RoleId))];

                cbxTipoDocumento.Properties.Items.AddRange([.. _identificationTypeRecords.Select(record => record.Value)]);
                // Index 0 selects the first identification type in the order the service returned.
                cbxTipoDocumento.SelectedIndex = 0;

                cbxFrecuencia.Properties.Items.AddRange([.. _paymentTermRecords.Select(record => record.Value)]);
                // The default frequency is chosen by position, so it depends on the catalog order.
                cbxFrecuencia.SelectedIndex = 2;

                cbxGenero.Properties.Items.AddRange([.. _personGenreRecords.Select(record => record.Value)]);
                cbxEstadoCivil.Properties.Items.AddRange([.. _civilStatusRecords.Select(record => record.Value)]);

                // The gestor lookup shows only employees whose RoleId is 3, while the promotor
                // lookup gets every employee.
                sleGestor.Properties.DataSource = _employeeRecords.Where(record => record.RoleId == 3).ToList();
                sleTipoCredito.Properties.DataSource = _catalogos.Modalidades.Select(x => new LoanModalityLookupResult(
                    x.Id, x.Name, x.Description, x.IsActive)).ToList();
                slePromotor.Properties.DataSource = _employeeRecords;
            }
            catch (OperationCanceledException exception) when (exception.CancellationToken == cancellationTokenSource.Token)
            {
                // Cancelado.
            }
            catch (HttpRequestException exception)
            {
                // The form may have closed while the request was awaited, so the message is shown
                // only if it still exists.
                if (!IsDisposed)
                {
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                // Only this call's source is disposed, and the shared field is cleared only if no
                // newer operation has replaced it.
                cancellationTokenSource.Dispose();
                if (_cancellationToken == cancellationTokenSource)
                {
                    _cancellationToken = null;
                }
            }

            if (!IsDisposed)
            {
                await CargarDetalles();
            }
        }

        /// <summary>
        /// Runs when the document type changes: clears the old mask, sets a cédula mask for cédula
        /// types, and empties the number. _settingIdentification is raised around the edit so
        /// txtNumeroDocumento_EditValueChanged returns at once instead of searching.
        /// </summary>
        private void cbxTipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            var identificationType = _identificationTypeRecords.ElementAtOrDefault(cbxTipoDocumento.SelectedIndex);

            _settingIdentification = true;
            txtNumeroDocumento.Properties.MaskSettings.Reset();
            // A MaxLength of 0 removes the length limit that a previous cédula selection set.
            txtNumeroDocumento.Properties.MaxLength = 0;

            if (identificationType is not null && IsCedula(identificationType))
            {
                txtNumeroDocumento.Properties.MaskSettings.MaskManagerType = typeof(DevExpress.Data.Mask.RegExpMaskManager);
                // The mask allows 13 digits followed by one uppercase letter, 14 characters in
                // all, which matches MaxLength.
                txtNumeroDocumento.Properties.MaskSettings.MaskExpression = "[0-9]{13}[A-Z]";
                txtNumeroDocumento.Properties.MaxLength = 14;
            }

            txtNumeroDocumento.EditValue = null;
            txtNumeroDocumento.ErrorText = string.Empty;
            txtNumeroDocumento.ReadOnly = false;
            _settingIdentification = false;

            ClearFields();
        }

        /// <summary>
        /// Main lookup flow, run on every edit of the number. It does nothing until the number is
        /// complete for the selected type. Then it fetches the client or prospect, resolves cédulas
        /// that are unregistered or not found, and finally fills the name fields and checks any
        /// current loan.
        /// </summary>
        private async void txtNumeroDocumento_EditValueChanged(object sender, EventArgs e)
        {
            if (_settingIdentification)
            {
                return;
            }

            // Every edit clears previously filled data, even one that ends in an early return.
            ClearFields();

            if (txtNumeroDocumento.EditValue is not string rawIdentification)
            {
                return;
            }

            var selectedIdentificationType = _identificationTypeRecords.ElementAtOrDefault(cbxTipoDocumento.SelectedIndex);
            if (selectedIdentificationType is null)
            {
                return;
            }

            // The number is uppercased with the es-NI culture, so a lowercase final letter still
            // matches the cédula pattern.
            var identificacion = rawIdentification.ToUpper(CultureInfo.GetCultureInfo("es-NI"));
            var readyForSearch = IsIdentificationReady(selectedIdentificationType, identificacion);

            if (IsCedula(selectedIdentificationType))
            {
                // An error appears only for a partial cédula that is not empty. Registration stays
                // disabled for cédula types until a lookup completes successfully.
                txtNumeroDocumento.ErrorText = readyForSearch || string.IsNullOrEmpty(identificacion)
                    ? string.Empty
                    : "LA CÉDULA DEBE CONTENER 13 NÚMEROS Y UNA LETRA";
                btnRegistrar.Enabled = false;
            }

            if (!readyForSearch)
            {
                txtNumeroDocumento.ReadOnly = false;
                return;
            }

            txtNumeroDocumento.ErrorText = string.Empty;

            // The same duplicate check runs again after the prospect fetch below.
            if (!ValidarClienteNoDuplicado())
            {
                return;
            }

            // The number is locked while requests run. Each path that expects the user to correct
            // or retry unlocks it again.
            txtNumeroDocumento.ReadOnly = true;

            // Any pending operation is cancelled before _cancellationToken is replaced with this
            // call's source.
            await CancelAsync();

            var cancellationTokenSource = _cancellationToken = new CancellationTokenSource();
            // splashOpen records whether the wait form is showing, and every explicit
            // CloseWaitForm resets it, so the finally block closes the form only when it is still
            // open.
            var splashOpen = false;

            try
            {
                splashOpen = true;
                splashScreenManager1.ShowWaitForm();

                _client = await _proyeccionesApiService.GetClienteProspectoAsync(identificacion, cancellationTokenSource.Token);

                if (!ValidarClienteNoDuplicado())
                {
                    return;
                }

                // A client was found under the unregistered-cédula type, so the form switches to
                // the registered-cédula type and enters the number again.
                if (_client is not null && selectedIdentificationType.Id == UnregisteredCedulaId)
                {
                    splashScreenManager1.CloseWaitForm();
                    splashOpen = false;

                    if (!UseRegisteredCedula(identificacion))
                    {
                        txtNumeroDocumento.ReadOnly = false;
                    }

                    return;
                }

                if (_client is null)
                {
                    // With no client found, a cédula must pass CedulaIdentidad.EsValida before any
                    // further search.
                    if (!ValidarCedulaNueva(selectedIdentificationType, identificacion))
                    {
                        return;
                    }

                    if (selectedIdentificationType.Id == UnregisteredCedulaId)
                    {
                        var similares = await _proyeccionesApiService.GetSimilaresAsync(identificacion, cancellationTokenSource.Token);
                        // Clients come first, tagged "BRATEDOR" with their branch. Persons whose
                        // identification already appears among the clients (compared
                        // case-insensitively) are dropped. The remaining persons are tagged as
                        // prospects and carry their person object, so it can be reused without
                        // another fetch.
                        var defaultIdentifications = similares.Clientes
                            .Select(x => x.Identification)
                            .ToHashSet(StringComparer.OrdinalIgnoreCase);
                        var candidates = similares.Clientes
                            .Select(x => new CedulaSimilarCandidate(
                                x.Identification,
                                x.Name,
                                "BRATEDOR",
                                x.Branch,
                                null))
                            .Concat(similares.Personas
                                .Where(x => !defaultIdentifications.Contains(x.Identification))
                                .Select(x => new CedulaSimilarCandidate(
                                    x.Identification,
                                    x.Name,
                                    "BRATEDOR PROSPECTOS",
                                    "NO REGISTRADO",
                                    x)))
                            .ToList();

                        splashScreenManager1.CloseWaitForm();
                        splashOpen = false;

                        using var dialog = new CedulaSimilarDialog(identificacion, candidates);
                        var result = dialog.ShowDialog(this);

                        // Retry with CreateNew means the user chose to register a new person by
                        // hand.
                        if (result == DialogResult.Retry && dialog.CreateNew)
                        {
                            EnableManualRegistration();
                            return;
                        }

                        // A cancelled dialog, or one closed without a selection, leaves the number
                        // editable for another try.
                        if (result != DialogResult.OK || dialog.SelectedCandidate is not { } selectedCandidate)
                        {
                            txtNumeroDocumento.ReadOnly = false;
                            return;
                        }

                        var selectedIdentification = selectedCandidate.Identification;

                        // The source tag set above tells which list the chosen candidate came
                        // from.
                        if (selectedCandidate.Source == "BRATEDOR")
                        {
                            if (!UseRegisteredCedula(selectedIdentification))
                            {
                                txtNumeroDocumento.ReadOnly = false;
                            }

                            return;
                        }

                        identificacion = selectedIdentification;

                        // The chosen identification is written under the flag so it does not start
                        // a nested lookup.
                        _settingIdentification = true;
                        txtNumeroDocumento.EditValue = selectedIdentification;
                        _settingIdentification = false;

                        splashScreenManager1.ShowWaitForm();
                        splashOpen = true;

                        // The prospect is queried again for the chosen identification. If a client
                        // is found, the flow continues to the loan checks further down.
                        _client = await _proyeccionesApiService.GetClienteProspectoAsync(identificacion, cancellationTokenSource.Token);

                        if (_client is null)
                        {
                            // The person attached to the candidate is used when present; otherwise
                            // it is fetched by identification.
                            var selectedPerson = selectedCandidate.Person
                                ?? await _proyeccionesApiService.GetPersonaAsync(identificacion, cancellationTokenSource.Token);

                            if (selectedPerson is null)
                            {
                                Dialogos.MostrarMensaje(this, "NO SE PUDO CONFIRMAR LA CÉDULA SELECCIONADA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txtNumeroDocumento.ReadOnly = false;
                                return;
                            }

                            ApplyAutoCompletePerson(selectedPerson);
                            return;
                        }
                    }
                    else if (selectedIdentificationType.Mask is not null)
                    {
                        // Among masked types, only the registered cédula is confirmed against the
                        // person service. Other masked types, and types without a mask, go to
                        // manual registration.
                        if (selectedIdentificationType.Id == RegisteredCedulaId)
                        {
                            var person = await _proyeccionesApiService.GetPersonaAsync(identificacion, cancellationTokenSource.Token);

                            if (person is null)
                            {
                                Dialogos.MostrarMensaje(this, "NO SE PUDO CONFIRMAR LA CÉDULA INGRESADA", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txtNumeroDocumento.ReadOnly = false;
                                return;
                            }

                            ApplyAutoCompletePerson(person);
                        }
                        else
                        {
                            EnableManualRegistration();
                        }
                    }
                    else
                    {
                        EnableManualRegistration();
                    }

                    // Without a client there is no loan to check, so the method ends here and the
                    // finally block closes the wait form.
                    if (_client is null)
                    {
                        return;
                    }
                }

                splashScreenManager1.CloseWaitForm();
                splashOpen = false;

                if (_client.Loan is not null)
                {
                    // A loan whose Tipo is "REESTRUCTURACION" blocks registration and leaves the
                    // number read-only.
                    if (_client.Loan.Tipo == "REESTRUCTURACION")
                    {
                        Dialogos.MostrarMensaje(this, "NO SE PUEDE REGISTRAR ESTE CRÉDITO PORQUE ESTÁ REESTRUCTURADO.", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Counts the days from today's date at UTC−6 to the earlier of the projection
                    // date and the loan's due date, or uses 0 with no projection date. For
                    // example, with a projection 10 days ahead and a due date 5 days ahead, the
                    // result is 5.
                    var diasDesembolso = ProyeccionFecha is { } proyeccionFecha
                        ? (new DateTime(
                                Math.Min(
                                    proyeccionFecha.ToDateTime(TimeOnly.MinValue).Ticks,
                                    _client.Loan.FechaVencimiento.Ticks))
                            - DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)).Date).Days
                        : 0;

                    // For a loan marked SobreSaldo, the daily charge is added for those days, and
                    // negative days count as 0. For example, a balance of 1000 with a daily charge
                    // of 20 over 5 days gives 1100.
                    var balanceReal = _client.Loan.SobreSaldo
                        ? _client.Loan.Balance + (_client.Loan.DailyTax * Math.Max(diasDesembolso, 0))
                        : _client.Loan.Balance;

                    // The client is eligible only if the real balance is at most two payments. A
                    // balance of 1100 against a payment of 500 exceeds the limit of 1000 and is
                    // rejected.
                    if (balanceReal > (_client.Loan.PaymentAmount * 2))
                    {
                        Dialogos.MostrarMensaje(
                            this,
                            "EL CLIENTE TIENE UN SALDO PENDIENTE MAYOR A DOS CUOTAS, POR LO QUE NO ES ELEGIBLE PARA LA PROYECCIÓN",
                            "CLIENTE NO ELEGIBLE",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        txtNumeroDocumento.ReadOnly = false;
                        return;
                    }

                    // The deduction is the real balance and is never negative.
                    txtDeduccion.EditValue = Math.Max(balanceReal, 0m);
                }

                txtPrimerNombre.EditValue = NormalizarTexto(_client.FirstName);
                txtSegundoNombre.EditValue = NormalizarTexto(_client.SecondName);
                txtPrimerApellido.EditValue = NormalizarTexto(_client.LastName);
                txtSegundoApellido.EditValue = NormalizarTexto(_client.SecondLastName);

                // When no catalog entry matches the client's id, FirstOrDefault yields null, so
                // nothing is selected.
                cbxGenero.SelectedItem = _personGenreRecords.Where(record => record.Id == _client.GenreId).Select(record => record.Value).FirstOrDefault();
                cbxEstadoCivil.SelectedItem = _civilStatusRecords.Where(record => record.Id == _client.CivilStatusId).Select(record => record.Value).FirstOrDefault();

                // A complete lookup unlocks the loan fields and enables registration.
                sleTipoCredito.ReadOnly = sleGestor.ReadOnly = slePromotor.ReadOnly = cbxFrecuencia.ReadOnly = cbxPlazo.ReadOnly = txtImporte.ReadOnly = false;
                cbxPlazo.TabStop = true;
                txtNumeroDocumento.ReadOnly = false;
                btnRegistrar.Enabled = true;
            }
            catch (OperationCanceledException exception) when (exception.CancellationToken == cancellationTokenSource.Token)
            {
                // Cancellation by this call's own token ends quietly; the finally block still
                // closes the wait form and releases the source.
                return;
            }
            catch (HttpRequestException exception)
            {
                // The wait form is closed before the warning is shown.
                if (splashOpen)
                {
                    splashScreenManager1.CloseWaitForm();
                    splashOpen = false;
                }

                if (!IsDisposed)
                {
                    txtNumeroDocumento.ReadOnly = false;
                    Dialogos.MostrarMensaje(this, exception.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                if (splashOpen)
                {
                    splashScreenManager1.CloseWaitForm();
                }

                cancellationTokenSource.Dispose();
                if (_cancellationToken == cancellationTokenSource)
                {
                    _cancellationToken = null;
                }
            }
        }

        /// <summary>
        /// Both the registered and the unregistered cédula type count as cédulas.
        /// </summary>
        private static bool IsCedula(IdentificationTypeRecord type)
        {
            return type.Id == RegisteredCedulaId || type.Id == UnregisteredCedulaId;
        }

        /// <summary>
        /// Passes when a client already exists, the type is not a cédula, or the cédula is valid.
        /// Otherwise it shows the error, unlocks the number and disables registration.
        /// </summary>
        private bool ValidarCedulaNueva(IdentificationTypeRecord type, string identification)
        {
            if (_client is not null || !IsCedula(type) || CedulaIdentidad.EsValida(identification))
            {
                return true;
            }

            txtNumeroDocumento.ErrorText = "LA CÉDULA NO ES VÁLIDA. VERIFIQUE LOS 13 NÚMEROS Y LA LETRA CON EL DOCUMENTO ORIGINAL.";
            txtNumeroDocumento.ReadOnly = false;
            btnRegistrar.Enabled = false;
            return false;
        }

        /// <summary>
        /// For cédula types, input the mask rejects is not raised as an exception; it is shown as
        /// the field's error text and blocks registration.
        /// </summary>
        private void txtNumeroDocumento_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            var selectedIdentificationType = _identificationTypeRecords.ElementAtOrDefault(cbxTipoDocumento.SelectedIndex);
            if (selectedIdentificationType is null || !IsCedula(selectedIdentificationType))
            {
                return;
            }

            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
            e.ErrorText = "LA CÉDULA DEBE CONTENER 13 NÚMEROS Y UNA LETRA";
            txtNumeroDocumento.ErrorText = e.ErrorText;
            txtNumeroDocumento.ReadOnly = false;
            btnRegistrar.Enabled = false;
        }

        private bool UseRegisteredCedula(string identification)
        {
            // FirstOrDefault(-1) returns -1 when the catalog has no registered-cédula type.
            var registeredCedulaIndex = _identificationTypeRecords
                .Select((record, index) => (record.Id, Index: index))
                .Where(item => item.Id == RegisteredCedulaId)
                .Select(item => item.Index)
                .FirstOrDefault(-1);

            if (registeredCedulaIndex < 0)
            {
                Dialogos.MostrarMensaje(this, "NO SE ENCONTRÓ EL TIPO CÉDULA DE IDENTIDAD", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // BeginInvoke defers the switch until the current handler has returned and its finally
            // has released its token. Changing the type clears the number, and setting the number
            // again starts a new lookup under the registered type.
            _ = BeginInvoke(() =>
            {
                cbxTipoDocumento.SelectedIndex = registeredCedulaIndex;
                txtNumeroDocumento.EditValue = identification;
            });

            return true;
        }

        /// <summary>
        /// A cédula must match CedulaPattern. Other types must match their own mask, or must have
        /// at least 12 characters when they have no mask. Regex.IsMatch accepts a match anywhere in
        /// the text unless the pattern itself is anchored.
        /// </summary>
        private static bool IsIdentificationReady(IdentificationTypeRecord type, string identification)
        {
            if (IsCedula(type))
            {
                return System.Text.RegularExpressions.Regex.IsMatch(identification, CedulaPattern);
            }

            return type.Mask is null
                ? identification.Length >= 12
                : System.Text.RegularExpressions.Regex.IsMatch(identification, type.Mask);
        }
    }
}
