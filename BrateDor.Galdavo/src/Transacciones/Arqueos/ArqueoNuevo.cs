/*
 * Loads one cash count by its id through the arqueos API service and shows its córdoba and dollar
 * denomination counts, deposits and bank slips (minutas) in grids, with header totals and a
 * pending balance derived from them. Each write creates a CancellationTokenSource kept in
 * _cancellationToken, and a non-null source or a running count operation blocks the other actions.
 * Saving or deleting a count, adding a deposit and adding a minuta all end by reloading the whole
 * record through CargarDatos, so the grids and totals always reflect the server after a write.
 * Finalizing closes the form instead. The caller must set ArqueoIndividualId before the form is
 * shown.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos;
using BrateDor.Galdavo.API.Shared;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace BrateDor.Galdavo.Transacciones.Arqueos;

public partial class ArqueoNuevo : FadeInForm, ICancellable
{
    #region DECLARACIÓN DE VARIABLES

    /// <summary>
    /// Injected through the constructor; every read and write of the record goes through it.
    /// </summary>
    private readonly ArqueosApiService _api;
    /// <summary>
    /// Source of the operation currently in flight; null means idle. Each operation clears it only
    /// if it still holds its own source (ReferenceEquals), so a newer source is never wiped by an
    /// older operation's cleanup.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    /// <summary>
    /// While null, loading and every write return at once without doing anything.
    /// </summary>
    public string? ArqueoIndividualId;
    /// <summary>
    /// Set only by a successful load; saving a count and adding a minuta do nothing until it has a
    /// value.
    /// </summary>
    private DateTimeOffset? _fechaArqueo;
    /// <summary>
    /// Deleting a count is allowed only while this equals "PENDIENTE"; it is reset to null at the
    /// start of each load so the delete buttons stay off until fresh data arrives.
    /// </summary>
    private string? _estadoArqueo;
    /// <summary>
    /// Stays true for a whole count save or delete, including the reload that follows; while set,
    /// CancelAsync does nothing and the form refuses to close.
    /// </summary>
    private bool _operacionConteoEnCurso;

    #endregion

    public ArqueoNuevo(ArqueosApiService api)
    {
        InitializeComponent();

        _api = api;

        // The minuta grid and amount handlers are wired here rather than in InitializeComponent.
        GridViewMinutas.RowCellClick += GridViewMinutas_RowCellClick;
        txtMontoMinuta.KeyPress += txtMontoMinuta_KeyPress;

        cbxBancoMinuta.Properties.Items.AddRange(["BAC", "LAFISE BANCENTRO", "BANPRO", "FICOHSA", "BDF", "AVANZ"]);
        cbxBancoMinuta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // Only the two codes "NIO" and "USD" are offered; DisableTextEditor stops free typing, so
        // the currency filters in CargarDatos see one of these values.
        cbxTipoMoneda.Properties.Items.AddRange(["NIO", "USD"]);
        cbxTipoMoneda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxTipoMoneda.EditValue = "NIO";

        // Replaces the c2 mask the designer gave both minuta totals with a plain n2 numeric mask;
        // btnGuardar_Click later parses these texts back to decimals.
        txtTotalMinutas.Properties.DisplayFormat.FormatString = "n2";
        txtTotalMinutas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtTotalMinutas.Properties.MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager));
        txtTotalMinutas.Properties.MaskSettings.Set("mask", "n2");
        txtTotalMinutas.Properties.UseMaskAsDisplayFormat = true;

        txtTotalMinutasdolares.Properties.DisplayFormat.FormatString = "n2";
        txtTotalMinutasdolares.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtTotalMinutasdolares.Properties.MaskSettings.Set("MaskManagerType", typeof(NumericMaskManager));
        txtTotalMinutasdolares.Properties.MaskSettings.Set("mask", "n2");
        txtTotalMinutasdolares.Properties.UseMaskAsDisplayFormat = true;
    }

    #region METODOS DE CARGA

    /// <summary>
    /// Shown fires after the form is visible, so the splash screen has a parent; preparar: true
    /// asks the server to prepare the record before the first read.
    /// </summary>
    private async void ArqueoNuevo_Shown(object? sender, EventArgs e)
    {
        if (ArqueoIndividualId is null || IsDisposed || Disposing)
            return;

        await CargarDatos(preparar: true);
    }

    /// <summary>
    /// Fetches the record, rebinds all four grids and recomputes the header totals; also used as
    /// the refresh step after every write, called with preparar false.
    /// </summary>
    private async Task CargarDatos(bool preparar = false)
    {
        if (ArqueoIndividualId is null || IsDisposed || Disposing)
            return;

        _estadoArqueo = null;
        // With the state just cleared, this turns both delete buttons off for the duration of the
        // load.
        ActualizarAccionesConteo();
        // Cancels a load or write still in flight, except while a count operation runs, when it
        // returns without cancelling anything.
        await CancelAsync();
        SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true);
        // The local copy lets the finally block dispose exactly this source even if the field is
        // replaced meanwhile.
        var cancellation = _cancellationToken = new CancellationTokenSource();

        try
        {
            if (preparar)
                await _api.PrepararAsync(ArqueoIndividualId, cancellation.Token);

            var registro = await _api.ObtenerAsync(ArqueoIndividualId, cancellation.Token);
            // The form may have been closed during the await, so its controls must not be touched.
            if (IsDisposed || Disposing)
                return;

            _fechaArqueo = registro.Fecha;
            _estadoArqueo = registro.Estado;
            Text = $"ARQUEO {ArqueoIndividualId} - {registro.Fecha:dd/MM/yyyy}";
            var tasaRegistrada = registro.TasaCambio;

            txtNombre.EditValue = registro.Nombre;

            // Batching both views avoids a redraw for each DataSource assignment.
            gridViewCordobas.BeginDataUpdate();
            gridViewDolares.BeginDataUpdate();
            try
            {
                gridControlCordobas.DataSource = registro.Cordobas.ToList();
                gridControlDolares.DataSource = registro.Dolares.ToList();
            }
            finally
            {
                gridViewDolares.EndDataUpdate();
                gridViewCordobas.EndDataUpdate();
            }

            gridControlDepositos.DataSource = registro.Depositos.ToList();

            // The minuta columns get their field names here; the minuta amount is read from the
            // DTO's Denominacion property.
            colBancoMinuta.FieldName = "Banco";
            colReferenciaMinuta.FieldName = "Referencia";
            colMontoMinuta.FieldName = "Denominacion";
            colMoneda.FieldName = "Moneda";
            gridControlMinutas.DataSource = registro.Minutas.ToList();

            var totalCordobas = registro.Cordobas.Sum(c => c.Total);
            var totalDolares = registro.Dolares.Sum(d => d.Total);
            var totalDepositos = registro.Depositos.Sum(d => d.Total);
            // Only deposits with a non-null Referencia enter the balance, while txtTotalDepositos
            // shows the sum of all deposits.
            var totalDepositoDolares = registro.Depositos.Where(dp => dp.Referencia is not null).Sum(dp => dp.Total);
            var totalRecibos = registro.Recibos.Sum(d => d.Total);
            // Minutas are split by currency code; one with any other code counts in neither total.
            var totalMinutasCord = registro.Minutas
                .Where(m => m.Moneda == "NIO")
                .Sum(m => m.Denominacion);
            var totalMinutasDol = registro.Minutas
                .Where(m => m.Moneda == "USD")
                .Sum(m => m.Denominacion);

            txtTotalCordobas.EditValue = totalCordobas;
            txtTotalDolares.EditValue = totalDolares;
            txtTotalDepositos.EditValue = totalDepositos;
            txtTotalMinutas.EditValue = totalMinutasCord;
            txtTotalMinutasdolares.EditValue = totalMinutasDol;
            txtTotalRecuperado.EditValue = totalRecibos;
            // Dollar amounts are converted with the record's exchange rate. Example: córdobas
            // 1000, dollars 10 at rate 36.5 (365), referenced deposits 200, no minutas, receipts
            // 1600 gives 1000 + 365 + 200 − 1600 = −35, which txtSaldoPendiente_EditValueChanged
            // paints red.
            txtSaldoPendiente.EditValue = (totalCordobas + (totalDolares * tasaRegistrada)
                + totalDepositoDolares + totalMinutasCord + (totalMinutasDol * tasaRegistrada))
                - totalRecibos;
        }
        catch (OperationCanceledException)
        {
            // A cancelled load is dropped silently; the finally block still runs.
            return;
        }
        catch (Exception ex)
        {
            if (!IsDisposed && !Disposing)
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            Dialogos.CerrarEspera();
            cancellation.Dispose();
            // Clears the field only if no other operation has installed a newer source.
            if (ReferenceEquals(_cancellationToken, cancellation))
                _cancellationToken = null;
            ActualizarAccionesConteo();
        }
    }

    #endregion
    #region METODOS DE CLASE FADEIN

    /// <summary>
    /// Detaches the current source before cancelling it, so the cancelled operation's own cleanup
    /// will not match the field and cannot clear a source started afterwards.
    /// </summary>
    public async Task CancelAsync()
    {
        // Lets a count save or delete and its reload finish instead of being cut off.
        if (_operacionConteoEnCurso)
            return;

        var cancellation = _cancellationToken;
        _cancellationToken = null;
        if (cancellation is not null)
            await cancellation.CancelAsync();
    }

    #endregion

    private async void txtCantidadCordobas_KeyPress(object? sender, KeyPressEventArgs e)
    {
        // Only the Enter key triggers a save; it is marked handled so the editor does not process
        // it further.
        if (e.KeyChar != '\r')
            return;

        e.Handled = true;
        await GuardarConteoAsync("NIO");
    }

    private async void txtCantidadDolares_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (e.KeyChar != '\r')
            return;

        e.Handled = true;
        await GuardarConteoAsync("USD");
    }

    #region CRUD DE CÓRDOBAS/DÓLARES

    /// <summary>
    /// Saves one denomination line for the given currency, "NIO" using the córdoba editors and
    /// anything else the dollar editors.
    /// </summary>
    private async Task GuardarConteoAsync(string moneda)
    {
        if (ArqueoIndividualId is null || _fechaArqueo is null || _operacionConteoEnCurso || _cancellationToken is not null)
            return;

        var denominacionEditor = moneda == "NIO" ? cbxDCordobas : cbxDDolares;
        var cantidadEditor = moneda == "NIO" ? txtCantidadCordobas : txtCantidadDolares;
        // Denomination parses as decimal and quantity as int: "0.25" with "40" becomes
        // ConteoRequest(0.25, 40). A quantity that does not parse as an integer, or a denomination
        // of zero or less, skips the save with no message.
        if (!decimal.TryParse(denominacionEditor.EditValue?.ToString(), out var denominacion)
            || !int.TryParse(cantidadEditor.EditValue?.ToString(), out var cantidad)
            || denominacion <= 0m)
        {
            return;
        }

        // The editors are cleared only after the server accepts the count.
        await ModificarConteoAsync(
            ct => _api.ConteoAsync(ArqueoIndividualId, moneda, new ConteoRequest(denominacion, cantidad), ct),
            () =>
            {
                cantidadEditor.EditValue = null;
                denominacionEditor.EditValue = null;
            });
    }

    private async void btnEliminarCordobas_Click(object? sender, EventArgs e)
        => await EliminarConteoAsync("NIO");

    private async void btnEliminarDolares_Click(object? sender, EventArgs e)
        => await EliminarConteoAsync("USD");

    /// <summary>
    /// Deletes the focused row of the chosen currency's grid by its Id, after the user confirms.
    /// </summary>
    private async Task EliminarConteoAsync(string moneda)
    {
        if (ArqueoIndividualId is null || _estadoArqueo != "PENDIENTE" || _operacionConteoEnCurso || _cancellationToken is not null)
            return;

        var fila = (moneda == "NIO" ? gridViewCordobas : gridViewDolares).GetFocusedRow();
        if (fila is not RegistroArqueoDto registro)
            return;

        // No is the default button, so pressing Enter on the dialog does not delete.
        if (Dialogos.MostrarMensaje(this,
            $"¿DESEA ELIMINAR ESTA FILA DE {moneda}?\n\nDENOMINACIÓN: {registro.Denominacion:N2}\nCANTIDAD: {registro.Cantidad:N0}\nTOTAL: {registro.Total:N2}",
            "ELIMINAR DENOMINACIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        {
            return;
        }

        await ModificarConteoAsync(
            ct => _api.EliminarConteoAsync(ArqueoIndividualId, moneda, registro.Id, ct),
            () =>
            {
                if (moneda == "NIO")
                {
                    txtCantidadCordobas.EditValue = null;
                    cbxDCordobas.EditValue = null;
                }
                else
                {
                    txtCantidadDolares.EditValue = null;
                    cbxDDolares.EditValue = null;
                }
            });
    }

    /// <summary>
    /// Shared runner for count writes: sets the busy flag, shows the splash, runs the request with
    /// a new source, clears the editors on success, then reloads whether the request succeeded,
    /// failed or was cancelled.
    /// </summary>
    private async Task ModificarConteoAsync(Func<CancellationToken, Task> operacion, Action limpiar)
    {
        if (_operacionConteoEnCurso || _cancellationToken is not null || IsDisposed || Disposing)
            return;

        _operacionConteoEnCurso = true;
        ActualizarAccionesConteo();
        SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true);
        var cancellation = _cancellationToken = new CancellationTokenSource();

        try
        {
            await operacion(cancellation.Token);
            if (!IsDisposed && !Disposing)
                limpiar();
        }
        catch (OperationCanceledException)
        {
            // Returning here still runs the finally block, so the grids are reloaded after a
            // cancellation too.
            return;
        }
        catch (Exception ex)
        {
            if (!IsDisposed && !Disposing)
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            Dialogos.CerrarEspera();
            cancellation.Dispose();
            if (ReferenceEquals(_cancellationToken, cancellation))
                _cancellationToken = null;

            try
            {
                // The busy flag is still set, so the CancelAsync inside CargarDatos returns
                // immediately; the flag drops only after the reload, keeping closing and other
                // writes blocked until fresh data is shown.
                await CargarDatos();
            }
            finally
            {
                _operacionConteoEnCurso = false;
                ActualizarAccionesConteo();
            }
        }
    }

    /// <summary>
    /// A delete button is enabled only when the record is "PENDIENTE", nothing is in flight and its
    /// grid has a focused DTO row.
    /// </summary>
    private void ActualizarAccionesConteo()
    {
        if (IsDisposed || Disposing)
            return;

        var estadoPendiente = _estadoArqueo == "PENDIENTE"
            && !_operacionConteoEnCurso
            && _cancellationToken is null;

        btnEliminarCordobas.Enabled = estadoPendiente && gridViewCordobas.GetFocusedRow() is RegistroArqueoDto;
        btnEliminarDolares.Enabled = estadoPendiente && gridViewDolares.GetFocusedRow() is RegistroArqueoDto;
    }
    #endregion
    /// <summary>
    /// Shared by both count grids so moving the focus re-evaluates the delete buttons.
    /// </summary>
    private void Conteo_FocusedRowChanged(object? sender, FocusedRowChangedEventArgs e)
        => ActualizarAccionesConteo();

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Only count operations block closing; deposit, minuta and finalize requests do not.
        if (_operacionConteoEnCurso)
            e.Cancel = true;

        base.OnFormClosing(e);
    }

    /// <summary>
    /// Copies the clicked row into the editors, so pressing Enter in the quantity box sends those
    /// values through GuardarConteoAsync.
    /// </summary>
    private void gridViewCordobas_RowCellClick(object? sender, EventArgs e)
    {
        if (gridViewCordobas.GetFocusedRow() is not RegistroArqueoDto row)
            return;

        cbxDCordobas.EditValue = row.Denominacion;
        txtCantidadCordobas.EditValue = row.Cantidad;
    }

    private void gridViewDolares_RowCellClick(object? sender, EventArgs e)
    {
        if (gridViewDolares.GetFocusedRow() is not RegistroArqueoDto row)
            return;

        cbxDDolares.EditValue = row.Denominacion;
        txtCantidadDolares.EditValue = row.Cantidad;
    }

    /// <summary>
    /// Loads the bank, amount (from Denominacion) and reference of the clicked deposit into the
    /// entry editors.
    /// </summary>
    private void gridViewDepositos_RowCellClick(object? sender, EventArgs e)
    {
        if (gridViewDepositos.GetFocusedRow() is not RegistroArqueoDto row)
            return;

        cbxBanco.EditValue = row.Banco;
        txtMontoDeposito.EditValue = row.Denominacion;
        txtReferencia.EditValue = row.Referencia;
    }

    /// <summary>
    /// Same for minutas, including the currency, so the row can be edited and resent with Enter.
    /// </summary>
    private void GridViewMinutas_RowCellClick(object? sender, EventArgs e)
    {
        if (GridViewMinutas.GetFocusedRow() is not RegistroArqueoDto row) return;
        cbxBancoMinuta.EditValue = row.Banco;
        txtMontoMinuta.EditValue = row.Denominacion;
        txtReferenciaMinuta.EditValue = row.Referencia;
        cbxTipoMoneda.EditValue = row.Moneda;
    }

    private async void txtMontoDeposito_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (_operacionConteoEnCurso || _cancellationToken is not null)
            return;

        if (e.KeyChar != '\r')
            return;

        // A deposit is sent only while the deposit grid has a focused row; with an empty grid,
        // Enter does nothing.
        if (gridViewDepositos.GetFocusedRow() is not RegistroArqueoDto)
            return;

        var referencia = txtReferencia.EditValue?.ToString();
        var bank = cbxBanco.EditValue?.ToString();
        // The reference must be non-empty and the amount parseable; the bank may be left empty and
        // is sent as null.
        if (string.IsNullOrEmpty(referencia) || !decimal.TryParse(txtMontoDeposito.EditValue?.ToString(), out decimal deposito))
        {
            return;
        }

        await CancelAsync();
        SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true);
        var cancellation = _cancellationToken = new CancellationTokenSource();

        try
        {
            await _api.DepositoAsync(ArqueoIndividualId, new DepositoRequest(referencia, bank, deposito), cancellation.Token);
            // The chained assignment sets all three entry editors to null.
            cbxBanco.EditValue = txtReferencia.EditValue = txtMontoDeposito.EditValue = null;
        }
        catch (OperationCanceledException) { }
        catch (Exception ex)
        {
            if (!IsDisposed && !Disposing)
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            Dialogos.CerrarEspera();
            cancellation.Dispose();
            if (ReferenceEquals(_cancellationToken, cancellation))
                _cancellationToken = null;
            // Reloads after success, failure or cancellation alike.
            await CargarDatos();
        }
    }

    private async void txtMontoMinuta_KeyPress(object? sender, KeyPressEventArgs e)
    {
        if (_operacionConteoEnCurso || _cancellationToken is not null)
            return;

        if (e.KeyChar != '\r')
            return;

        if (ArqueoIndividualId is null || !_fechaArqueo.HasValue)
            return;

        // An empty bank or currency falls back to "BAC" or "NIO"; the reference is trimmed before
        // its emptiness check.
        var referencia = txtReferenciaMinuta.EditValue?.ToString()?.Trim();
        var banco = cbxBancoMinuta.EditValue?.ToString() ?? "BAC";
        var moneda = cbxTipoMoneda.EditValue?.ToString() ?? "NIO";

        if (string.IsNullOrEmpty(referencia) || !decimal.TryParse(txtMontoMinuta.EditValue?.ToString(), out decimal monto) || monto <= 0)
        {
            Dialogos.MostrarMensaje(this, "DEBE ESPECIFICAR LA REFERENCIA Y UN MONTO VÁLIDO", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        await CancelAsync();
        SplashScreenManager.ShowForm(this, typeof(CargandoListado), true, true);
        var cancellation = _cancellationToken = new CancellationTokenSource();

        try
        {
            await _api.MinutaAsync(ArqueoIndividualId, new MinutaRequest(referencia, banco, moneda, monto), cancellation.Token);
            cbxBancoMinuta.EditValue = txtReferenciaMinuta.EditValue = txtMontoMinuta.EditValue = null;
            // The currency returns to its "NIO" default for the next entry.
            cbxTipoMoneda.EditValue = "NIO";
        }
        catch (OperationCanceledException) { }
        catch (Exception ex)
        {
            if (!IsDisposed && !Disposing)
                Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        finally
        {
            Dialogos.CerrarEspera();
            cancellation.Dispose();
            if (ReferenceEquals(_cancellationToken, cancellation))
                _cancellationToken = null;
            await CargarDatos();
        }
    }

    /// <summary>
    /// Finalizes the count with the displayed totals and closes the form on success.
    /// </summary>
    private async void btnGuardar_Click(object? sender, EventArgs e)
    {
        if (_operacionConteoEnCurso || _cancellationToken is not null)
            return;

        if (ArqueoIndividualId is null || IsDisposed || Disposing)
            return;

        // A balance that is zero, positive or unparseable passes straight through; only a negative
        // one needs the role check below.
        if (decimal.TryParse(txtSaldoPendiente.EditValue?.ToString(), out var saldo) && saldo < 0m)
        {
            // The role id comes from the saved application settings; ids 5 and 17 may confirm a
            // shortfall, every other id is stopped with a warning.
            switch (Properties.Settings.Default.UsuarioCargoId)
            {
                case 5 or 17:
                    // Yes breaks out of the switch and goes on to finalize; any other answer falls
                    // to the return below.
                    if (Dialogos.MostrarMensaje(this, $"ESTA FINALIZANDO EL ARQUEO CON FALTANTE DE: {saldo:C2}", "AVISO",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        break;
                    return;
                default:
                    Dialogos.MostrarMensaje(this, "EL ARQUEO PRESENTA FALTANTE, SOLICITE AUTORIZACION PARA LA FINALIZACION DEL ARQUEO",
                        "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
            }
        }

        await CancelAsync();
        SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion),
            true, true);
        var cancellation = _cancellationToken = new CancellationTokenSource();

        try
        {
            // Reads the displayed total of all deposits, and each failed parse aborts with its
            // message before any request is made.
            if (!decimal.TryParse(txtTotalDepositos.EditValue?.ToString(), out decimal totalDepositosDolares))
                throw new InvalidOperationException("DEBE VALIDAR LAS REFERENCIAS DE LOS DEPOSITOS");
            // NumberStyles.Number with a null provider parses with the current culture, allowing
            // group separators such as "1,234.50".
            if (!decimal.TryParse(txtTotalMinutas.EditValue?.ToString(), System.Globalization.NumberStyles.Number, null, out decimal totalMinutasCordobas))
                throw new InvalidOperationException("EL TOTAL DE MINUTAS CORDOBAS NO COINCIDE CON LOS DATOS ALMACENADOS");
            if (!decimal.TryParse(txtTotalMinutasdolares.EditValue?.ToString(), System.Globalization.NumberStyles.Number, null, out decimal totalMinutasDolares))
                throw new InvalidOperationException("EL TOTAL DE MINUTAS DÓLARES NO COINCIDE CON LOS DATOS ALMACENADOS");

            // If the balance text did not parse, saldo is 0 here.
            await _api.FinalizarAsync(ArqueoIndividualId,
                new FinalizarRequest(totalDepositosDolares, totalMinutasCordobas, totalMinutasDolares, saldo),
                cancellation.Token);

            // Closing is allowed because no count operation is running at this point.
            Close();
        }
        catch (OperationCanceledException) { return; }
        catch (Exception ex)
        {
            Dialogos.CerrarEspera();
            Dialogos.MostrarMensaje(this, "NO SE PUDO FINALIZAR EL ARQUEO." + Environment.NewLine + ex.Message,
                "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Dialogos.CerrarEspera();
            cancellation.Dispose();
            if (ReferenceEquals(_cancellationToken, cancellation))
                _cancellationToken = null;
        }
    }
    /// <summary>
    /// Paints the balance in the skin's Critical colour when it is negative or unparseable and in
    /// Information otherwise; it fires each time CargarDatos assigns a new balance.
    /// </summary>
    private void txtSaldoPendiente_EditValueChanged(object? sender, EventArgs e)
    {
        txtSaldoPendiente.Properties.AppearanceReadOnly.ForeColor = !decimal.TryParse(txtSaldoPendiente.EditValue?.ToString(), out decimal saldo) || saldo < 0m
            ? DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical
            : DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
    }
}
