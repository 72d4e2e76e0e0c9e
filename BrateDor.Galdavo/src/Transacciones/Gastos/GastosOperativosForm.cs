/*
 * Drives an operating-expense form against GastosApiService. It loads the concepts in force for
 * the chosen currency, payment method and expense date, registers a new expense, and looks up an
 * existing one by its Guid. When accounting has marked that expense OBSERVADO, it refills the
 * editors so the user can send a correction. Every server call goes through EjecutarAsync, which
 * sets busy and disables the buttons so only one request runs at a time, and all calls share the
 * lifetime token that closing the form cancels.
 */
using BrateDor.Galdavo.API.Servicios.Transacciones;
using DevExpress.XtraEditors;

namespace BrateDor.Galdavo.Transacciones.Gastos;
    public partial class GastosOperativosForm : XtraForm
    {
        /// <summary>
        /// Set only by the constructor that takes the service; the parameterless constructor leaves
        /// it unset and wires no button handlers.
        /// </summary>
        private readonly GastosApiService api;
        /// <summary>
        /// Cancelled and disposed on FormClosed, so pending calls stop and EjecutarAsync ignores
        /// the resulting cancellation.
        /// </summary>
        private readonly CancellationTokenSource lifetime = new();
        /// <summary>
        /// Last state returned by ConsultarAsync; registering or a successful correction clears it,
        /// which leaves subsanar disabled when EjecutarAsync finishes.
        /// </summary>
        private GastoEstado? ultimo;
        /// <summary>
        /// Set while EjecutarAsync runs; every handler that calls the service returns at once while
        /// it is true.
        /// </summary>
        private bool busy;
        public GastosOperativosForm() { InitializeComponent(); fechaHecho.DateTime = fechaDocumento.DateTime = DateTime.Today; }
        /// <summary>
        /// Selecting the first payment method here keeps forma.SelectedItem non-null, which
        /// CargarConceptosAsync checks and Captura relies on.
        /// </summary>
        public GastosOperativosForm(GastosApiService api) : this() { this.api = api; forma.SelectedIndex = 0; Shown += async (_, _) => await CargarConceptosAsync(); cargar.Click += async (_, _) => await CargarConceptosAsync(); buscarFactura.Click += (_, _) => ElegirFactura(); registrar.Click += async (_, _) => await RegistrarAsync(); consultar.Click += async (_, _) => await ConsultarAsync(); subsanar.Click += async (_, _) => await SubsanarAsync(); FormClosed += (_, _) => { lifetime.Cancel(); lifetime.Dispose(); }; }
        /// <summary>
        /// Returns silently unless the trimmed currency has exactly three characters and a payment
        /// method is chosen; " nio " is sent as "NIO". IsDisposed is rechecked after the await
        /// because the form may have closed meanwhile.
        /// </summary>
        private async Task CargarConceptosAsync() { if (busy || moneda.Text.Trim().Length != 3 || forma.SelectedItem is null) return; await EjecutarAsync(async () => { var datos = await api.ConceptosAsync(moneda.Text.Trim().ToUpperInvariant(), forma.SelectedItem.ToString()!, DateOnly.FromDateTime(fechaHecho.DateTime), lifetime.Token); if (IsDisposed) return; conceptos.Properties.DataSource = datos; resultado.Text = datos.Length == 0 ? "No hay conceptos vigentes para esta selección." : $"{datos.Length} conceptos vigentes. Seleccione el gasto y adjunte la factura."; }); }
        /// <summary>
        /// Only the chosen path is stored in factura; the file itself is not read here.
        /// </summary>
        private void ElegirFactura() { using var dialogo = new XtraOpenFileDialog { Filter = "Facturas|*.pdf;*.jpg;*.jpeg;*.png", CheckFileExists = true, Multiselect = false }; if (dialogo.ShowDialog(this) == DialogResult.OK) factura.Text = dialogo.FileName; }
        /// <summary>
        /// Discount, taxes and withholdings may be zero, but the base amount must be above zero.
        /// The new Id is written in "D" format so ConsultarAsync and SubsanarAsync can parse it
        /// back with Guid.TryParse.
        /// </summary>
        private async Task RegistrarAsync() { if (busy) return; if (conceptos.GetSelectedDataRow() is not ConceptoGasto concepto || string.IsNullOrWhiteSpace(descripcion.Text) || string.IsNullOrWhiteSpace(numeroFactura.Text) || string.IsNullOrWhiteSpace(factura.Text) || totalBase.Value <= 0) { XtraMessageBox.Show(this, "Complete concepto, descripción, importe, número y factura.", "Gasto operativo"); return; } await EjecutarAsync(async () => { var registrado = await api.RegistrarAsync(Captura(concepto), lifetime.Token); if (IsDisposed) return; identificador.Text = registrado.Id.ToString("D"); resultado.Text = $"Gasto {registrado.Id:D} guardado. Estado de envío: {registrado.EstadoIntegracion}."; ultimo = null; });
        }
        /// <summary>
        /// Does nothing unless the last query was OBSERVADO, identificador still holds that query's
        /// Id, a concept is selected and an invoice is attached; the Id check keeps a correction
        /// from going to a different expense typed after querying. Clearing factura forces a new
        /// file for any later resubmission.
        /// </summary>
        private async Task SubsanarAsync() { if (busy || ultimo is not { EstadoContable: "OBSERVADO" } estado || conceptos.GetSelectedDataRow() is not ConceptoGasto concepto || !Guid.TryParse(identificador.Text, out var id) || id != estado.Id || string.IsNullOrWhiteSpace(factura.Text)) return; await EjecutarAsync(async () => { var subsanado = await api.SubsanarAsync(id, Captura(concepto), lifetime.Token); if (IsDisposed) return; ultimo = null; factura.Text = ""; resultado.Text = $"Corrección versión {subsanado.VersionOrigen} guardada. Envío: {subsanado.EstadoIntegracion}."; }); }
        /// <summary>
        /// Builds the payload from the current editor values; the file path is passed as is,
        /// untrimmed.
        /// </summary>
        private GastoCaptura Captura(ConceptoGasto concepto) => new(DateOnly.FromDateTime(fechaHecho.DateTime), DateOnly.FromDateTime(fechaDocumento.DateTime), concepto.Id, descripcion.Text.Trim(), moneda.Text.Trim().ToUpperInvariant(), totalBase.Value, descuento.Value, impuestos.Value, retenciones.Value, forma.SelectedItem!.ToString()!, referencia.Text.Trim(), proveedor.Text.Trim(), numeroFactura.Text.Trim(), factura.Text);
        private async Task ConsultarAsync()
        {
            if (busy)
            {
                return;
            }
            if (!Guid.TryParse(identificador.Text, out var id))
            {
                XtraMessageBox.Show(this, "Introduzca el identificador del gasto.", "Consultar gasto");
                return;
            }
            await EjecutarAsync(async () =>
            {
                // A null result is reported as not found within the user's scope.
                var estado = await api.ConsultarAsync(id, lifetime.Token);
                if (IsDisposed)
                {
                    return;
                }
                // Stored even when null, so a failed lookup also leaves subsanar disabled.
                ultimo = estado;
                if (estado is not null)
                {
                    procedencia.Text = $"Empleado {estado.EmpleadoId} · sucursal {estado.SucursalId} · versión {estado.VersionOrigen}";
                    if (estado.EstadoContable == "OBSERVADO")
                    {
                        fechaHecho.DateTime = estado.FechaHecho.ToDateTime(TimeOnly.MinValue);
                        fechaDocumento.DateTime = estado.FechaDocumento.ToDateTime(TimeOnly.MinValue);
                        moneda.Text = estado.MonedaCodigo;
                        forma.SelectedItem = estado.FormaPago;
                        // Concepts are reloaded for the stored currency, method and date before
                        // EditValue is set, so the lookup can find ConceptoId in its data source.
                        conceptos.Properties.DataSource = await api.ConceptosAsync(estado.MonedaCodigo, estado.FormaPago, estado.FechaHecho, lifetime.Token);
                        conceptos.EditValue = estado.ConceptoId;
                        descripcion.Text = estado.Descripcion;
                        proveedor.Text = estado.ProveedorNombre;
                        numeroFactura.Text = estado.NumeroFactura;
                        referencia.Text = estado.ReferenciaPago;
                        totalBase.Value = estado.TotalBase;
                        descuento.Value = estado.Descuento;
                        impuestos.Value = estado.TotalImpuestos;
                        retenciones.Value = estado.TotalRetenciones;
                        // Emptied so the user must attach a corrected invoice; SubsanarAsync
                        // refuses an empty path.
                        factura.Text = "";
                    }
                }
                // The entry reference falls back to AsientoId, then to "pendiente".
                resultado.Text = estado is null
                    ? "Gasto no encontrado en su ámbito."
                    : $"Envío: {estado.EstadoIntegracion}. Contabilidad: {estado.EstadoContable ?? "pendiente"}. " +
                      $"Observación: {estado.Observacion ?? "ninguna"}. " +
                      $"Asiento: {estado.ReferenciaAsiento ?? estado.AsientoId?.ToString() ?? "pendiente"}." +
                      (estado.EstadoContable == "OBSERVADO" ? " Adjunte una factura corregida para subsanar." : "");
            });
        }
        private async Task EjecutarAsync(Func<Task> accion)
        {
            busy = true;
            // subsanar is disabled too, so a correction cannot start during another call.
            registrar.Enabled = cargar.Enabled = consultar.Enabled = subsanar.Enabled = false;
            try
            {
                await accion();
            }
            catch (OperationCanceledException) when (lifetime.IsCancellationRequested)
            {
                // Only cancellation caused by closing the form is ignored; any other
                // OperationCanceledException reaches the general catch and is shown.
                return;
            }
            catch (Exception exception)
            {
                if (!IsDisposed)
                {
                    XtraMessageBox.Show(this, exception.Message, "Gasto operativo");
                }
            }
            finally
            {
                busy = false;
                if (!IsDisposed)
                {
                    registrar.Enabled = cargar.Enabled = consultar.Enabled = true;
                    // Re-enabled only when the last queried state is OBSERVADO.
                    subsanar.Enabled = ultimo?.EstadoContable == "OBSERVADO";
                }
            }
        }

        private void GastosOperativosForm_Load(object sender, EventArgs e)
        {
        }
    }
