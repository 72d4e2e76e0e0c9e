/*
 * Payments on active loans are entered and submitted here. On load, the branch's active loans are
 * fetched into a search lookup. Picking a loan copies its figures into read-only fields and starts
 * a payoff query. Typing a payment recomputes the remaining balance, and registering it sends one
 * request and then closes the form. Two cancellation sources are kept, one for the load and one
 * for the current payoff query, and FormClosing cancels both so that late replies leave the form
 * alone.
 */
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Transacciones;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Properties;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Globalization;
using System.Net.Http;

namespace BrateDor.Galdavo.Transacciones.Abonos;

/// <summary>
/// Form for recording a payment on an active loan. It loads the branch's active loans, shows the
/// selected loan's details, fetches the payoff amount for that loan, and submits the payment.
/// </summary>
public class AbonosNuevo : FadeInForm
{
    /// <summary>
    /// Supplies the active-loan list and the payoff amounts, and creates payments. It is set once
    /// in the constructor.
    /// </summary>
    private readonly AbonosApiService _abonosApiService;
    /// <summary>
    /// Starts as an empty list, so lookups made before loading finishes, or after loading fails,
    /// find no loan and return early. The list is replaced only when the load succeeds.
    /// </summary>
    private ICollection<PrestamoParaAbonoResponse> _prestamos = new List<PrestamoParaAbonoResponse>();
    /// <summary>
    /// Non-null only while the active-loan request is running, which is the window in which
    /// FormClosing has something to cancel.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;
    /// <summary>
    /// Points to the source of the payoff query that currently owns the on-screen result. Each new
    /// query replaces it, and the query that still owns it sets it back to null when it ends.
    /// </summary>
    private CancellationTokenSource? _saldoCancellationToken;

    private System.ComponentModel.IContainer? components = null;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup grupoCredito;
    private DevExpress.XtraLayout.LayoutControlGroup grupoSaldos;
    private DevExpress.XtraLayout.LayoutControlGroup grupoPago;
    private DevExpress.XtraEditors.TextEdit txtCedula;
    private DevExpress.XtraEditors.TextEdit txtNombre;
    private DevExpress.XtraEditors.SearchLookUpEdit selectId;
    private DevExpress.XtraEditors.TextEdit txtRuc;
    private DevExpress.XtraEditors.MemoEdit meDireccionNegocio;
    private DevExpress.XtraEditors.MemoEdit meDireccionDomicilio;
    private DevExpress.XtraEditors.TextEdit txtImporte;
    private DevExpress.XtraEditors.TextEdit txtInteres;
    private DevExpress.XtraEditors.TextEdit txtTotal;
    private DevExpress.XtraEditors.TextEdit txtEstado;
    private DevExpress.XtraEditors.TextEdit txtCuota;
    private DevExpress.XtraEditors.TextEdit txtRazonSocial;
    private DevExpress.XtraEditors.TextEdit txtBalance;
    private DevExpress.XtraEditors.TextEdit txtAbono;
    private DevExpress.XtraEditors.TextEdit txtBanco;
    private DevExpress.XtraEditors.TextEdit txtCheque;
    private DevExpress.XtraEditors.TextEdit txtNReferencia;
    private DevExpress.XtraEditors.ComboBoxEdit cbxMetodoDePago;
    private DevExpress.XtraEditors.TextEdit txtSaldo;
    private DevExpress.XtraEditors.TextEdit txtDescripcion;
    private DevExpress.XtraEditors.TextEdit txtSaldoEnMora;
    private DevExpress.XtraEditors.DateEdit dtpFechaDeAbono;
    private DevExpress.XtraEditors.TextEdit txtSaldoCancelacion;
    private DevExpress.XtraEditors.LabelControl lblTitulo;
    private DevExpress.XtraEditors.LabelControl lblAyuda;
    private DevExpress.XtraEditors.LabelControl lblConsultaSaldo;
    private DevExpress.XtraEditors.LabelControl lblAyudaPago;
    private DevExpress.XtraEditors.SimpleButton btnActualizarSaldo;
    private DevExpress.XtraEditors.SimpleButton btnCerrar;
    private DevExpress.XtraEditors.SimpleButton btnRegistrar;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colID;
    private DevExpress.XtraGrid.Columns.GridColumn colNombre;
    private DevExpress.XtraGrid.Columns.GridColumn colCedula;
    private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
    private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
    private DevExpress.XtraGrid.Columns.GridColumn ColTotal;
    private DevExpress.XtraGrid.Columns.GridColumn ColSaldo;
    private DevExpress.XtraGrid.Columns.GridColumn colEstado;
    private DevExpress.XtraLayout.LayoutControlItem itemLblTitulo;
    private DevExpress.XtraLayout.LayoutControlItem itemLblAyuda;
    private DevExpress.XtraLayout.LayoutControlItem itemSelectId;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtNombre;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtCedula;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtEstado;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtRazonSocial;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtRuc;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtDescripcion;
    private DevExpress.XtraLayout.LayoutControlItem itemMeDireccionDomicilio;
    private DevExpress.XtraLayout.LayoutControlItem itemMeDireccionNegocio;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtImporte;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtInteres;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtCuota;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtTotal;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtSaldo;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtSaldoEnMora;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtSaldoCancelacion;
    private DevExpress.XtraLayout.LayoutControlItem itemBtnActualizarSaldo;
    private DevExpress.XtraLayout.LayoutControlItem itemLblConsultaSaldo;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtAbono;
    private DevExpress.XtraLayout.LayoutControlItem itemCbxMetodoDePago;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtBanco;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtNReferencia;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtCheque;
    private DevExpress.XtraLayout.LayoutControlItem itemDtpFechaDeAbono;
    private DevExpress.XtraLayout.LayoutControlItem itemTxtBalance;
    private DevExpress.XtraLayout.LayoutControlItem itemLblAyudaPago;
    private DevExpress.XtraLayout.LayoutControlItem itemBtnCerrar;
    private DevExpress.XtraLayout.LayoutControlItem itemBtnRegistrar;
    private DevExpress.XtraLayout.EmptySpaceItem espacioAcciones;

    /// <summary>
    /// The layout and event wiring are built first. The service is stored before Load can fire, and
    /// Load is what uses it.
    /// </summary>
    public AbonosNuevo(AbonosApiService abonosApiService)
    {
        InitializeComponent();
        EvitarParpadeo();
        _abonosApiService = abonosApiService;
    }
    
    /// <summary>
    /// Runs when the form first loads. Until the request returns, the lookup has no data source, so
    /// no loan can be selected.
    /// </summary>
    private async void AbonosNuevo_Load(object sender, EventArgs e)
    {
        // The date is taken at a fixed UTC-6 offset, so it does not depend on the machine's time
        // zone.
        dtpFechaDeAbono.EditValue = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6)).Date;
        // The source is created before the await so that closing the form during the request can
        // cancel it.
        _cancellationToken = new CancellationTokenSource();

        try
        {
            _prestamos = await _abonosApiService.GetPrestamosActivosAsync(
                Settings.Default.UsuarioSucursalId,
                _cancellationToken.Token);

            // The form may have closed during the await. In that case its controls must not be
            // touched.
            if (IsDisposed || _cancellationToken.IsCancellationRequested)
            {
                return;
            }

            // The grid columns bind to Id, Cliente, Cedula, RazonSocial, DescripcionCredito,
            // Total, Saldo and Estado, so the response items must expose those properties.
            selectId.Properties.DataSource = _prestamos;
            // The search lookup both shows and returns the loan Id, which the rest of the form
            // reads back through EditValue and Text.
            selectId.Properties.DisplayMember = selectId.Properties.ValueMember = "Id";
        }
        catch (OperationCanceledException exception) when (
            exception.CancellationToken == _cancellationToken.Token)
        {
            // El formulario se cerró mientras se cargaban los créditos activos.
        }
        catch (HttpRequestException exception)
        {
            // After an HTTP failure, _prestamos stays empty, so every selection or refresh finds
            // no loan and does nothing.
            if (!IsDisposed)
            {
                Dialogos.MostrarMensaje(this, exception.Message, "AVISO");
            }
        }
        finally
        {
            // Clear the field after disposing so that FormClosing finds null and skips calling
            // Cancel on a disposed source.
            _cancellationToken.Dispose();
            _cancellationToken = null;
        }
    }

    /// <summary>
    /// Wired to TextChanged, so it runs each time selectId_TextChanged writes a loan's state.
    /// </summary>
    private void txtEstado_TextChanged(object sender, EventArgs e)
    {
        // Colors are matched only against the exact texts ACTIVO and MORA. Any other state uses
        // the skin default.
        txtEstado.ForeColor = txtEstado.Text switch
        {
            "ACTIVO" => DXSkinColors.ForeColors.Information,
            "MORA" => DXSkinColors.ForeColors.Critical,
            _ => Color.Empty
        };
    }
    
    /// <summary>
    /// The combo's text editor is disabled, so its text is one of the three listed methods or
    /// empty. The tuple is read as (bank, cheque, reference) read-only flags. For example,
    /// TRANSFERENCIA unlocks the bank and reference boxes and keeps the cheque box locked. Empty
    /// text locks all three, matching their read-only state at design time.
    /// </summary>
    private void cbxMetodoDePago_TextChanged(object sender, EventArgs e)
    {
        (bool bancoSoloLectura, bool chequeSoloLectura, bool referenciaSoloLectura) = cbxMetodoDePago.Text switch
        {
            "CHEQUE" => (false, false, true),
            "EFECTIVO" => (true, true, true),
            "TRANSFERENCIA" => (false, true, false),
            _ => (true, true, true)
        };

        // ReadOnly only blocks editing, and text typed under an earlier method stays in the boxes.
        // For that reason btnRegistrar_Click filters what it sends by the chosen method.
        this.txtBanco.ReadOnly = bancoSoloLectura;
        this.txtCheque.ReadOnly = chequeSoloLectura;
        this.txtNReferencia.ReadOnly = referenciaSoloLectura;
    }

    /// <summary>
    /// Steps run in a fixed order: parse, confirm, show the wait screen, build and send the
    /// request, call CerrarEspera, report the result, and close.
    /// </summary>
    private async void btnRegistrar_Click(object sender, EventArgs e)
    {
        // DisplayMember and ValueMember are both Id, so the shown text is the loan Id that goes
        // into PrestamoId.
        string id = this.selectId.Text;

        // The "C$" prefix is removed before parsing. Nothing is submitted unless both the payment
        // and the balance fields parse as decimals.
        if (
            !decimal.TryParse(this.txtAbono.Text.Replace("C$", ""), out decimal montoAbono) ||
            !decimal.TryParse(this.txtBalance.Text.Replace("C$", ""), out _)
            )
            return;

        // Declining the confirmation returns before the wait screen is shown, so nothing is left
        // open.
        if (
            Dialogos.MostrarMensaje(this, $"¿ESTA SEGURO QUE DESEA REGISTRAR EL ABONO?",
                "AVISO", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
            is not DialogResult.Yes)
            return;

        // The wait screen stays up across the await, and Dialogos.CerrarEspera is called once
        // CreateAsync returns.
        SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion),
            true, true, false);

        string metodoTexto = cbxMetodoDePago.Text;
        // With EFECTIVO, or when a box is empty, bank and reference are sent as null. Only these
        // two payment details go into the request.
        string? banco = !string.IsNullOrEmpty(txtBanco.Text) && metodoTexto != "EFECTIVO" ? txtBanco.Text : null;
        // With CHEQUE, the cheque number travels in the reference field. For example, CHEQUE with
        // cheque box "123" gives NumeroReferencia "123", whatever the reference box holds.
        string numeroTexto = metodoTexto == "CHEQUE" ? txtCheque.Text : txtNReferencia.Text;
        // With EFECTIVO, the value is null even when the box still holds text from another method.
        string? numeroReferencia = !string.IsNullOrEmpty(numeroTexto) && metodoTexto != "EFECTIVO" ? numeroTexto : null;

        // EmpleadoId comes from application settings. Metodo is the combo text as shown.
        string? result = await _abonosApiService.CreateAsync(new CrearAbonoRequest(
            PrestamoId: id,
            EmpleadoId: Settings.Default.EmpleadoId,
            Monto: montoAbono,
            Metodo: metodoTexto,
            Banco: banco,
            NumeroReferencia: numeroReferencia
        ));

        Dialogos.CerrarEspera();

        // A null result means the payment was applied. Any other value is the error text to show.
        // The form closes in both cases.
        if (result is null)
            Dialogos.MostrarMensaje(this, "EL PAGO HA SIDO APLICADO CORRECTAMENTE!",
                "AVISO", icon: MessageBoxIcon.Information);

        else
            Dialogos.MostrarMensaje(this, result,
                "AVISO", icon: MessageBoxIcon.Error);

        // The form closes after either message, so a failed payment has to be entered again from a
        // new form.
        this.Close();
    }

    /// <summary>
    /// Text that does not parse keeps the default color. Any positive overdue amount shows as
    /// critical, and zero or less shows as informational.
    /// </summary>
    private void txtSaldoEnMora_TextChanged(object? sender, EventArgs e) =>
        this.txtSaldoEnMora.ForeColor = !decimal.TryParse(this.txtSaldoEnMora.Text, out decimal saldo)
            ? default
            : saldo > 0
                ? DXSkinColors.ForeColors.Critical
                : DXSkinColors.ForeColors.Information;

    /// <summary>
    /// Runs on every key release in the payment box. If either text fails to parse, txtBalance
    /// keeps its previous value.
    /// </summary>
    private void txtAbono_KeyUp(object sender, KeyEventArgs e)
    {
        if (
            !decimal.TryParse(txtSaldo.Text, out decimal saldo) ||
            !decimal.TryParse(this.txtAbono.Text, out decimal abono)
        )
            return;

        // Before a loan is picked, txtSaldo holds its design-time "0", so any positive payment
        // gives a negative result that shows as 0.
        decimal nuevoBalance = saldo - abono;
        // Remaining balances of 1 or less show as zero. For example, a balance of 1000 with a
        // payment of 999.50 leaves 0.50 and shows 0.00, while a payment of 900 shows 100.
        this.txtBalance.Text = (nuevoBalance > 1 ? nuevoBalance : 0.00m).ToString(CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Wired to selectId.EditValueChanged rather than TextChanged, so it runs when the selected Id
    /// changes.
    /// </summary>
    private async void selectId_TextChanged(object sender, EventArgs e)
    {
        // A new selection invalidates any payoff amount in flight or on screen, so it is cancelled
        // and cleared before the new loan's data is shown.
        _saldoCancellationToken?.Cancel();
        // A null EditValue makes the box show its NullText, "NO DISPONIBLE".
        txtSaldoCancelacion.EditValue = null;
        lblConsultaSaldo.Text = "SELECCIONE UN CRÉDITO PARA CONSULTAR SU CANCELACIÓN.";
        // The button stays disabled until a payoff query finishes, and that query's finally block
        // decides whether to enable it again.
        btnActualizarSaldo.Enabled = false;

        // EditValue is compared as a string against the loan Ids. When nothing matches, the method
        // returns early and the detail fields keep their previous values.
        var prestamo = _prestamos.FirstOrDefault(x => x.Id == Convert.ToString(selectId.EditValue));

        if (prestamo is null)
            return;

        // Fields are filled before the payoff query, so the loan's details show while the amount
        // is still loading.
        txtNombre.Text = prestamo.Cliente;
        txtCedula.Text = prestamo.Cedula;
        // Writing the state fires txtEstado_TextChanged, which colors it.
        txtEstado.Text = prestamo.Estado;
        meDireccionDomicilio.Text = prestamo.Domicilio;
        txtRazonSocial.Text = prestamo.RazonSocial;
        txtRuc.Text = prestamo.Ruc;
        // Writing the overdue amount fires txtSaldoEnMora_TextChanged. The current culture is used
        // so that decimal.TryParse, which also uses the current culture by default, reads the
        // value back.
        txtSaldoEnMora.Text = prestamo.SaldoEnMora.ToString(CultureInfo.CurrentCulture);
        meDireccionNegocio.Text = prestamo.DireccionNegocio;
        txtDescripcion.Text = prestamo.DescripcionCredito;
        txtImporte.Text = prestamo.ImporteCredito.ToString(CultureInfo.CurrentCulture);
        txtInteres.Text = prestamo.PorcentajeInteres.ToString(CultureInfo.CurrentCulture);
        txtCuota.Text = prestamo.MontoCuota.ToString(CultureInfo.CurrentCulture);
        txtTotal.Text = prestamo.Total.ToString(CultureInfo.CurrentCulture);
        // txtAbono_KeyUp parses this text as the starting balance for the remaining-balance
        // figure.
        txtSaldo.Text = prestamo.Saldo.ToString(CultureInfo.CurrentCulture);

        // Awaited last, after every detail field is set, so a fast reply never runs ahead of the
        // copied figures.
        await CargarSaldoCancelacionAsync(prestamo.Id);
    }

    /// <summary>
    /// Refreshes the payoff amount for the loan already selected.
    /// </summary>
    private async void btnActualizarSaldo_Click(object sender, EventArgs e)
    {
        string? prestamoId = Convert.ToString(selectId.EditValue);
        // Do not start a query while one is running (the button is disabled then) or when no
        // listed loan is selected.
        if (!btnActualizarSaldo.Enabled || prestamoId is null ||
            !_prestamos.Any(x => x.Id == prestamoId))
            return;

        await CargarSaldoCancelacionAsync(prestamoId);
    }

    /// <summary>
    /// Shared by selection changes and the refresh button. Either caller may start a new query
    /// while an older one is still awaiting its reply.
    /// </summary>
    private async Task CargarSaldoCancelacionAsync(string prestamoId)
    {
        // Cancel any request still running before registering this one as current, so only one
        // payoff query is live at a time.
        _saldoCancellationToken?.Cancel();
        // The source is disposed when the method ends. The finally block clears the field only if
        // it still points to this source.
        using var cancellation = new CancellationTokenSource();
        // The field is set only after the previous source is cancelled, so FormClosing always
        // cancels the newest query.
        _saldoCancellationToken = cancellation;

        // The old amount is cleared first, so a failed or stale query never leaves a previous
        // amount showing.
        txtSaldoCancelacion.EditValue = null;
        lblConsultaSaldo.Text = "CONSULTANDO SALDO DE CANCELACIÓN…";
        // Disabling the button here keeps a second click from starting a parallel query for the
        // same loan.
        btnActualizarSaldo.Enabled = false;

        try
        {
            // The token lets FormClosing or a newer query abort the HTTP call itself, not just
            // ignore its reply.
            var saldo = await _abonosApiService.GetSaldoCancelacionAsync(
                prestamoId,
                cancellation.Token);

            // Discard the answer if the form has closed, a newer request has cancelled this one,
            // or the user picked a different loan while it was running. Otherwise a stale amount
            // would appear next to the wrong loan.
            if (IsDisposed || cancellation.IsCancellationRequested ||
                Convert.ToString(selectId.EditValue) != prestamoId)
                return;

            // The response counts only when it names the loan that was asked for and carries an
            // amount. Anything else leaves the field empty and prompts a retry.
            if (saldo?.PrestamoId != prestamoId || saldo.Monto is null)
            {
                lblConsultaSaldo.Text = "SALDO NO DISPONIBLE. ACTUALICE PARA REINTENTAR.";
                return;
            }

            // The box formats the amount with "c4", so it shows currency with four decimals,
            // unlike the "c2" grid columns.
            txtSaldoCancelacion.EditValue = saldo.Monto.Value;
            // The payment date follows the date the server reports for the payoff query, replacing
            // the local date set at load.
            dtpFechaDeAbono.EditValue = saldo.ConsultadoEn.Date;
            lblConsultaSaldo.Text = $"CONSULTADO: {saldo.ConsultadoEn:dd/MM/yyyy HH:mm} (UTC-6). "
                + "ACTUALICE ANTES DE CANCELAR.";
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
        {
            // El formulario se cerró o el usuario pidió una nueva consulta.
        }
        catch (HttpRequestException)
        {
            // Report the error only if this request is still the current one for the loan on
            // screen.
            if (!IsDisposed && !cancellation.IsCancellationRequested &&
                Convert.ToString(selectId.EditValue) == prestamoId)
                lblConsultaSaldo.Text = "NO SE PUDO CONSULTAR. VERIFIQUE LA API DE ABONOS Y ACTUALICE.";
        }
        finally
        {
            // Only the most recent payoff request resets this field and re-enables the button. An
            // older request that finishes late must not clear the token or button state of the
            // newer one that replaced it.
            if (ReferenceEquals(_saldoCancellationToken, cancellation))
            {
                // Set to null before the button check, so FormClosing finds nothing left to cancel
                // once this query has finished.
                _saldoCancellationToken = null;
                // The button is enabled again only when the selected value matches a listed loan.
                // After disposal, controls are left untouched.
                if (!IsDisposed)
                    btnActualizarSaldo.Enabled = _prestamos.Any(x => x.Id == Convert.ToString(selectId.EditValue));
            }
        }
    }

    /// <summary>
    /// Either field may already be null, which happens when its request has finished. The
    /// null-conditional calls then do nothing.
    /// </summary>
    private void AbonosNuevo_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // Stops both pending requests so their continuations return early instead of updating a
        // closing form.
        _cancellationToken?.Cancel();
        _saldoCancellationToken?.Cancel();
    }

    /// <summary>
    /// Disposes the designer container when one exists, then lets the base form dispose its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            components?.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds three layout groups (credit and client, conditions and balances, payment data) and
    /// wires the handlers: EditValueChanged on selectId, TextChanged on txtEstado, txtSaldoEnMora
    /// and cbxMetodoDePago, KeyUp on txtAbono, Click on both action buttons, plus Load and
    /// FormClosing. btnCerrar has no Click handler. It closes the form through DialogResult.Cancel
    /// and by being the CancelButton, so Esc works the same way. The lookup grid sorts loans by
    /// Estado in descending order and is read-only.
    /// </summary>
    private void InitializeComponent()
    {
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        grupoCredito = new DevExpress.XtraLayout.LayoutControlGroup();
        grupoSaldos = new DevExpress.XtraLayout.LayoutControlGroup();
        grupoPago = new DevExpress.XtraLayout.LayoutControlGroup();
        txtCedula = new DevExpress.XtraEditors.TextEdit();
        txtNombre = new DevExpress.XtraEditors.TextEdit();
        selectId = new DevExpress.XtraEditors.SearchLookUpEdit();
        txtRuc = new DevExpress.XtraEditors.TextEdit();
        meDireccionNegocio = new DevExpress.XtraEditors.MemoEdit();
        meDireccionDomicilio = new DevExpress.XtraEditors.MemoEdit();
        txtImporte = new DevExpress.XtraEditors.TextEdit();
        txtInteres = new DevExpress.XtraEditors.TextEdit();
        txtTotal = new DevExpress.XtraEditors.TextEdit();
        txtEstado = new DevExpress.XtraEditors.TextEdit();
        txtCuota = new DevExpress.XtraEditors.TextEdit();
        txtRazonSocial = new DevExpress.XtraEditors.TextEdit();
        txtBalance = new DevExpress.XtraEditors.TextEdit();
        txtAbono = new DevExpress.XtraEditors.TextEdit();
        txtBanco = new DevExpress.XtraEditors.TextEdit();
        txtCheque = new DevExpress.XtraEditors.TextEdit();
        txtNReferencia = new DevExpress.XtraEditors.TextEdit();
        cbxMetodoDePago = new DevExpress.XtraEditors.ComboBoxEdit();
        txtSaldo = new DevExpress.XtraEditors.TextEdit();
        txtDescripcion = new DevExpress.XtraEditors.TextEdit();
        txtSaldoEnMora = new DevExpress.XtraEditors.TextEdit();
        dtpFechaDeAbono = new DevExpress.XtraEditors.DateEdit();
        txtSaldoCancelacion = new DevExpress.XtraEditors.TextEdit();
        lblTitulo = new DevExpress.XtraEditors.LabelControl();
        lblAyuda = new DevExpress.XtraEditors.LabelControl();
        lblConsultaSaldo = new DevExpress.XtraEditors.LabelControl();
        lblAyudaPago = new DevExpress.XtraEditors.LabelControl();
        btnActualizarSaldo = new DevExpress.XtraEditors.SimpleButton();
        btnCerrar = new DevExpress.XtraEditors.SimpleButton();
        btnRegistrar = new DevExpress.XtraEditors.SimpleButton();
        searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        colID = new DevExpress.XtraGrid.Columns.GridColumn();
        colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
        colCedula = new DevExpress.XtraGrid.Columns.GridColumn();
        colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
        colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
        ColTotal = new DevExpress.XtraGrid.Columns.GridColumn();
        ColSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
        colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
        itemLblTitulo = new DevExpress.XtraLayout.LayoutControlItem();
        itemLblAyuda = new DevExpress.XtraLayout.LayoutControlItem();
        itemSelectId = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtNombre = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtCedula = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtEstado = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtRazonSocial = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtRuc = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
        itemMeDireccionDomicilio = new DevExpress.XtraLayout.LayoutControlItem();
        itemMeDireccionNegocio = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtImporte = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtInteres = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtCuota = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtTotal = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtSaldo = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtSaldoEnMora = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtSaldoCancelacion = new DevExpress.XtraLayout.LayoutControlItem();
        itemBtnActualizarSaldo = new DevExpress.XtraLayout.LayoutControlItem();
        itemLblConsultaSaldo = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtAbono = new DevExpress.XtraLayout.LayoutControlItem();
        itemCbxMetodoDePago = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtBanco = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtNReferencia = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtCheque = new DevExpress.XtraLayout.LayoutControlItem();
        itemDtpFechaDeAbono = new DevExpress.XtraLayout.LayoutControlItem();
        itemTxtBalance = new DevExpress.XtraLayout.LayoutControlItem();
        itemLblAyudaPago = new DevExpress.XtraLayout.LayoutControlItem();
        itemBtnCerrar = new DevExpress.XtraLayout.LayoutControlItem();
        itemBtnRegistrar = new DevExpress.XtraLayout.LayoutControlItem();
        espacioAcciones = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grupoCredito).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grupoSaldos).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grupoPago).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)selectId.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtRuc.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)meDireccionNegocio.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)meDireccionDomicilio.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtInteres.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTotal.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtRazonSocial.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtBalance.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtAbono.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtBanco.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCheque.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNReferencia.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxMetodoDePago.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtDescripcion.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldoEnMora.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDeAbono.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldoCancelacion.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDeAbono.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemLblTitulo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemLblAyuda).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemSelectId).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtNombre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtCedula).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtEstado).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtRazonSocial).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtRuc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtDescripcion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemMeDireccionDomicilio).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemMeDireccionNegocio).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtImporte).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtInteres).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtCuota).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtTotal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtSaldo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtSaldoEnMora).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtSaldoCancelacion).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemBtnActualizarSaldo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemLblConsultaSaldo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtAbono).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemCbxMetodoDePago).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtBanco).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtNReferencia).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtCheque).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemDtpFechaDeAbono).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtBalance).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemLblAyudaPago).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemBtnCerrar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)itemBtnRegistrar).BeginInit();
        ((System.ComponentModel.ISupportInitialize)espacioAcciones).BeginInit();
        layoutControl1.SuspendLayout();
        SuspendLayout();
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(txtCedula);
        layoutControl1.Controls.Add(txtNombre);
        layoutControl1.Controls.Add(selectId);
        layoutControl1.Controls.Add(txtRuc);
        layoutControl1.Controls.Add(meDireccionNegocio);
        layoutControl1.Controls.Add(meDireccionDomicilio);
        layoutControl1.Controls.Add(txtImporte);
        layoutControl1.Controls.Add(txtInteres);
        layoutControl1.Controls.Add(txtTotal);
        layoutControl1.Controls.Add(txtEstado);
        layoutControl1.Controls.Add(txtCuota);
        layoutControl1.Controls.Add(txtRazonSocial);
        layoutControl1.Controls.Add(txtBalance);
        layoutControl1.Controls.Add(txtAbono);
        layoutControl1.Controls.Add(txtBanco);
        layoutControl1.Controls.Add(txtCheque);
        layoutControl1.Controls.Add(txtNReferencia);
        layoutControl1.Controls.Add(cbxMetodoDePago);
        layoutControl1.Controls.Add(txtSaldo);
        layoutControl1.Controls.Add(txtDescripcion);
        layoutControl1.Controls.Add(txtSaldoEnMora);
        layoutControl1.Controls.Add(dtpFechaDeAbono);
        layoutControl1.Controls.Add(txtSaldoCancelacion);
        layoutControl1.Controls.Add(lblTitulo);
        layoutControl1.Controls.Add(lblAyuda);
        layoutControl1.Controls.Add(lblConsultaSaldo);
        layoutControl1.Controls.Add(lblAyudaPago);
        layoutControl1.Controls.Add(btnActualizarSaldo);
        layoutControl1.Controls.Add(btnCerrar);
        layoutControl1.Controls.Add(btnRegistrar);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.OptionsView.AlwaysScrollActiveControlIntoView = true;
        layoutControl1.Size = new Size(1080, 694);
        layoutControl1.TabIndex = 0;
        // 
        // Root
        // 
        Root.Name = "Root";
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.TextVisible = false;
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(16, 16, 16, 16);
        Root.Size = new Size(1080, 694);
        // 
        // grupoCredito
        // 
        grupoCredito.Name = "grupoCredito";
        grupoCredito.Text = "CRÉDITO Y CLIENTE";
        grupoCredito.Location = new Point(0, 64);
        grupoCredito.Size = new Size(1048, 220);
        grupoCredito.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
        grupoCredito.AppearanceGroup.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        grupoCredito.AppearanceGroup.Options.UseFont = true;
        // 
        // grupoSaldos
        // 
        grupoSaldos.Name = "grupoSaldos";
        grupoSaldos.Text = "CONDICIONES Y SALDOS";
        grupoSaldos.Location = new Point(0, 284);
        grupoSaldos.Size = new Size(540, 322);
        grupoSaldos.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
        grupoSaldos.AppearanceGroup.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        grupoSaldos.AppearanceGroup.Options.UseFont = true;
        // 
        // grupoPago
        // 
        grupoPago.Name = "grupoPago";
        grupoPago.Text = "DATOS DEL PAGO";
        grupoPago.Location = new Point(540, 284);
        grupoPago.Size = new Size(508, 322);
        grupoPago.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
        grupoPago.AppearanceGroup.Font = new Font("Tahoma", 10F, FontStyle.Bold);
        grupoPago.AppearanceGroup.Options.UseFont = true;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemLblTitulo, itemLblAyuda, itemBtnCerrar, itemBtnRegistrar, grupoCredito, grupoSaldos, grupoPago, espacioAcciones });
        grupoCredito.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemSelectId, itemTxtNombre, itemTxtCedula, itemTxtEstado, itemTxtRazonSocial, itemTxtRuc, itemTxtDescripcion, itemMeDireccionDomicilio, itemMeDireccionNegocio });
        grupoSaldos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTxtImporte, itemTxtInteres, itemTxtCuota, itemTxtTotal, itemTxtSaldo, itemTxtSaldoEnMora, itemTxtSaldoCancelacion, itemBtnActualizarSaldo, itemLblConsultaSaldo });
        grupoPago.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemTxtAbono, itemCbxMetodoDePago, itemTxtBanco, itemTxtNReferencia, itemTxtCheque, itemDtpFechaDeAbono, itemTxtBalance, itemLblAyudaPago });
        // 
        // txtCedula
        // 
        txtCedula.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCedula.Properties.ReadOnly = true;
        txtCedula.Name = "txtCedula";
        txtCedula.StyleController = layoutControl1;
        txtCedula.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtCedula.Properties.Appearance.Options.UseFont = true;
        txtCedula.TabIndex = 20;
        txtCedula.TabStop = false;
        // 
        // txtNombre
        // 
        txtNombre.Properties.CharacterCasing = CharacterCasing.Upper;
        txtNombre.Properties.ReadOnly = true;
        txtNombre.Name = "txtNombre";
        txtNombre.StyleController = layoutControl1;
        txtNombre.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtNombre.Properties.Appearance.Options.UseFont = true;
        txtNombre.TabIndex = 20;
        txtNombre.TabStop = false;
        // 
        // selectId
        // 
        selectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        selectId.Properties.Name = "selectId";
        selectId.Properties.NullText = "SELECCIONAR PRÉSTAMO";
        selectId.Properties.PopupView = searchLookUpEdit1View;
        selectId.EditValueChanged += selectId_TextChanged;
        selectId.Name = "selectId";
        selectId.StyleController = layoutControl1;
        selectId.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        selectId.Properties.Appearance.Options.UseFont = true;
        selectId.TabIndex = 0;
        // 
        // txtRuc
        // 
        txtRuc.Properties.CharacterCasing = CharacterCasing.Upper;
        txtRuc.Properties.ReadOnly = true;
        txtRuc.Name = "txtRuc";
        txtRuc.StyleController = layoutControl1;
        txtRuc.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtRuc.Properties.Appearance.Options.UseFont = true;
        txtRuc.TabIndex = 20;
        txtRuc.TabStop = false;
        // 
        // meDireccionNegocio
        // 
        meDireccionNegocio.Properties.CharacterCasing = CharacterCasing.Upper;
        meDireccionNegocio.Properties.ReadOnly = true;
        meDireccionNegocio.Name = "meDireccionNegocio";
        meDireccionNegocio.StyleController = layoutControl1;
        meDireccionNegocio.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        meDireccionNegocio.Properties.Appearance.Options.UseFont = true;
        meDireccionNegocio.TabIndex = 20;
        meDireccionNegocio.TabStop = false;
        // 
        // meDireccionDomicilio
        // 
        meDireccionDomicilio.Properties.CharacterCasing = CharacterCasing.Upper;
        meDireccionDomicilio.Properties.ReadOnly = true;
        meDireccionDomicilio.Name = "meDireccionDomicilio";
        meDireccionDomicilio.StyleController = layoutControl1;
        meDireccionDomicilio.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        meDireccionDomicilio.Properties.Appearance.Options.UseFont = true;
        meDireccionDomicilio.TabIndex = 20;
        meDireccionDomicilio.TabStop = false;
        // 
        // txtImporte
        // 
        txtImporte.EditValue = "0";
        txtImporte.Properties.CharacterCasing = CharacterCasing.Upper;
        txtImporte.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtImporte.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtImporte.Properties.MaskSettings.Set("mask", "n");
        txtImporte.Properties.ReadOnly = true;
        txtImporte.Properties.UseMaskAsDisplayFormat = true;
        txtImporte.Name = "txtImporte";
        txtImporte.StyleController = layoutControl1;
        txtImporte.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtImporte.Properties.Appearance.Options.UseFont = true;
        txtImporte.TabIndex = 20;
        txtImporte.TabStop = false;
        // 
        // txtInteres
        // 
        txtInteres.EditValue = "0";
        txtInteres.Properties.CharacterCasing = CharacterCasing.Upper;
        txtInteres.Properties.ReadOnly = true;
        txtInteres.Name = "txtInteres";
        txtInteres.StyleController = layoutControl1;
        txtInteres.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtInteres.Properties.Appearance.Options.UseFont = true;
        txtInteres.TabIndex = 20;
        txtInteres.TabStop = false;
        // 
        // txtTotal
        // 
        txtTotal.EditValue = "0";
        txtTotal.Properties.CharacterCasing = CharacterCasing.Upper;
        txtTotal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtTotal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtTotal.Properties.MaskSettings.Set("mask", "n");
        txtTotal.Properties.ReadOnly = true;
        txtTotal.Properties.UseMaskAsDisplayFormat = true;
        txtTotal.Name = "txtTotal";
        txtTotal.StyleController = layoutControl1;
        txtTotal.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtTotal.Properties.Appearance.Options.UseFont = true;
        txtTotal.TabIndex = 20;
        txtTotal.TabStop = false;
        // 
        // txtEstado
        // 
        txtEstado.Properties.CharacterCasing = CharacterCasing.Upper;
        txtEstado.Properties.ReadOnly = true;
        txtEstado.TextChanged += txtEstado_TextChanged;
        txtEstado.Name = "txtEstado";
        txtEstado.StyleController = layoutControl1;
        txtEstado.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtEstado.Properties.Appearance.Options.UseFont = true;
        txtEstado.TabIndex = 20;
        txtEstado.TabStop = false;
        // 
        // txtCuota
        // 
        txtCuota.EditValue = "0";
        txtCuota.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCuota.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtCuota.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtCuota.Properties.MaskSettings.Set("mask", "n");
        txtCuota.Properties.ReadOnly = true;
        txtCuota.Properties.UseMaskAsDisplayFormat = true;
        txtCuota.Name = "txtCuota";
        txtCuota.StyleController = layoutControl1;
        txtCuota.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtCuota.Properties.Appearance.Options.UseFont = true;
        txtCuota.TabIndex = 20;
        txtCuota.TabStop = false;
        // 
        // txtRazonSocial
        // 
        txtRazonSocial.Properties.CharacterCasing = CharacterCasing.Upper;
        txtRazonSocial.Properties.ReadOnly = true;
        txtRazonSocial.Name = "txtRazonSocial";
        txtRazonSocial.StyleController = layoutControl1;
        txtRazonSocial.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtRazonSocial.Properties.Appearance.Options.UseFont = true;
        txtRazonSocial.TabIndex = 20;
        txtRazonSocial.TabStop = false;
        // 
        // txtBalance
        // 
        txtBalance.EditValue = "0";
        txtBalance.Properties.CharacterCasing = CharacterCasing.Upper;
        txtBalance.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtBalance.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtBalance.Properties.MaskSettings.Set("mask", "n");
        txtBalance.Properties.ReadOnly = true;
        txtBalance.Properties.UseMaskAsDisplayFormat = true;
        txtBalance.Name = "txtBalance";
        txtBalance.StyleController = layoutControl1;
        txtBalance.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtBalance.Properties.Appearance.Options.UseFont = true;
        txtBalance.TabIndex = 20;
        txtBalance.TabStop = false;
        // 
        // txtAbono
        // 
        txtAbono.EditValue = "0";
        txtAbono.Properties.CharacterCasing = CharacterCasing.Upper;
        txtAbono.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtAbono.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtAbono.Properties.MaskSettings.Set("mask", "n");
        txtAbono.Properties.UseMaskAsDisplayFormat = true;
        txtAbono.KeyUp += txtAbono_KeyUp;
        txtAbono.Name = "txtAbono";
        txtAbono.StyleController = layoutControl1;
        txtAbono.Properties.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
        txtAbono.Properties.Appearance.Options.UseFont = true;
        txtAbono.TabIndex = 2;
        // 
        // txtBanco
        // 
        txtBanco.Properties.CharacterCasing = CharacterCasing.Upper;
        txtBanco.Properties.ReadOnly = true;
        txtBanco.Name = "txtBanco";
        txtBanco.StyleController = layoutControl1;
        txtBanco.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtBanco.Properties.Appearance.Options.UseFont = true;
        txtBanco.TabIndex = 3;
        // 
        // txtCheque
        // 
        txtCheque.Properties.CharacterCasing = CharacterCasing.Upper;
        txtCheque.Properties.ReadOnly = true;
        txtCheque.Name = "txtCheque";
        txtCheque.StyleController = layoutControl1;
        txtCheque.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtCheque.Properties.Appearance.Options.UseFont = true;
        txtCheque.TabIndex = 5;
        // 
        // txtNReferencia
        // 
        txtNReferencia.Properties.CharacterCasing = CharacterCasing.Upper;
        txtNReferencia.Properties.ReadOnly = true;
        txtNReferencia.Name = "txtNReferencia";
        txtNReferencia.StyleController = layoutControl1;
        txtNReferencia.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtNReferencia.Properties.Appearance.Options.UseFont = true;
        txtNReferencia.TabIndex = 4;
        // 
        // cbxMetodoDePago
        // 
        cbxMetodoDePago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
        cbxMetodoDePago.Properties.Items.AddRange(new object[] { "CHEQUE", "EFECTIVO", "TRANSFERENCIA" });
        cbxMetodoDePago.Properties.Sorted = true;
        cbxMetodoDePago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxMetodoDePago.TextChanged += cbxMetodoDePago_TextChanged;
        cbxMetodoDePago.Name = "cbxMetodoDePago";
        cbxMetodoDePago.StyleController = layoutControl1;
        cbxMetodoDePago.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        cbxMetodoDePago.Properties.Appearance.Options.UseFont = true;
        cbxMetodoDePago.TabIndex = 1;
        // 
        // txtSaldo
        // 
        txtSaldo.EditValue = "0";
        txtSaldo.Properties.CharacterCasing = CharacterCasing.Upper;
        txtSaldo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtSaldo.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtSaldo.Properties.MaskSettings.Set("mask", "n");
        txtSaldo.Properties.ReadOnly = true;
        txtSaldo.Properties.UseMaskAsDisplayFormat = true;
        txtSaldo.Name = "txtSaldo";
        txtSaldo.StyleController = layoutControl1;
        txtSaldo.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtSaldo.Properties.Appearance.Options.UseFont = true;
        txtSaldo.TabIndex = 20;
        txtSaldo.TabStop = false;
        // 
        // txtDescripcion
        // 
        txtDescripcion.Properties.CharacterCasing = CharacterCasing.Upper;
        txtDescripcion.Properties.ReadOnly = true;
        txtDescripcion.Name = "txtDescripcion";
        txtDescripcion.StyleController = layoutControl1;
        txtDescripcion.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtDescripcion.Properties.Appearance.Options.UseFont = true;
        txtDescripcion.TabIndex = 20;
        txtDescripcion.TabStop = false;
        // 
        // txtSaldoEnMora
        // 
        txtSaldoEnMora.Properties.CharacterCasing = CharacterCasing.Upper;
        txtSaldoEnMora.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtSaldoEnMora.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtSaldoEnMora.Properties.MaskSettings.Set("mask", "c2");
        txtSaldoEnMora.Properties.ReadOnly = true;
        txtSaldoEnMora.Properties.UseMaskAsDisplayFormat = true;
        txtSaldoEnMora.TextChanged += txtSaldoEnMora_TextChanged;
        txtSaldoEnMora.Name = "txtSaldoEnMora";
        txtSaldoEnMora.StyleController = layoutControl1;
        txtSaldoEnMora.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        txtSaldoEnMora.Properties.Appearance.Options.UseFont = true;
        txtSaldoEnMora.TabIndex = 20;
        txtSaldoEnMora.TabStop = false;
        // 
        // dtpFechaDeAbono
        // 
        dtpFechaDeAbono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
        dtpFechaDeAbono.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
        dtpFechaDeAbono.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
        dtpFechaDeAbono.Properties.MaskSettings.Set("mask", "D");
        dtpFechaDeAbono.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        dtpFechaDeAbono.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
        dtpFechaDeAbono.Name = "dtpFechaDeAbono";
        dtpFechaDeAbono.StyleController = layoutControl1;
        dtpFechaDeAbono.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular);
        dtpFechaDeAbono.Properties.Appearance.Options.UseFont = true;
        dtpFechaDeAbono.TabIndex = 20;
        dtpFechaDeAbono.TabStop = false;
        // 
        // txtSaldoCancelacion
        // 
        txtSaldoCancelacion.Properties.ReadOnly = true;
        txtSaldoCancelacion.Properties.NullText = "NO DISPONIBLE";
        txtSaldoCancelacion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        txtSaldoCancelacion.Properties.DisplayFormat.FormatString = "c4";
        txtSaldoCancelacion.Name = "txtSaldoCancelacion";
        txtSaldoCancelacion.StyleController = layoutControl1;
        txtSaldoCancelacion.Properties.Appearance.Font = new Font("Tahoma", 13F, FontStyle.Bold);
        txtSaldoCancelacion.Properties.Appearance.Options.UseFont = true;
        txtSaldoCancelacion.TabIndex = 20;
        txtSaldoCancelacion.TabStop = false;
        selectId.Properties.AllowFocused = true;
        cbxMetodoDePago.Properties.AllowFocused = true;
        selectId.Properties.DisplayMember = "Id";
        selectId.Properties.ValueMember = "Id";
        selectId.Properties.PopupFormSize = new Size(1040, 360);
        cbxMetodoDePago.Properties.NullText = "SELECCIONE EL MÉTODO";
        dtpFechaDeAbono.Properties.ReadOnly = true;
        dtpFechaDeAbono.Properties.NullText = "FECHA ACTUAL";
        // 
        // searchLookUpEdit1View
        // 
        searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colNombre, colCedula, colRazonSocial, colDescripcion, ColTotal, ColSaldo, colEstado });
        searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
        searchLookUpEdit1View.ColumnPanelRowHeight = 32;
        searchLookUpEdit1View.RowHeight = 30;
        searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        searchLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colEstado, DevExpress.Data.ColumnSortOrder.Descending) });
        // 
        // colID
        // 
        colID.Caption = "ID";
        colID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        colID.FieldName = "Id";
        colID.Name = "colID";
        colID.Visible = true;
        colID.VisibleIndex = 0;
        colID.Width = 87;
        // 
        // colNombre
        // 
        colNombre.Caption = "CLIENTE";
        colNombre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        colNombre.FieldName = "Cliente";
        colNombre.Name = "colNombre";
        colNombre.Visible = true;
        colNombre.VisibleIndex = 1;
        colNombre.Width = 266;
        // 
        // colCedula
        // 
        colCedula.Caption = "CÉDULA";
        colCedula.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        colCedula.FieldName = "Cedula";
        colCedula.Name = "colCedula";
        colCedula.Visible = true;
        colCedula.VisibleIndex = 2;
        colCedula.Width = 242;
        // 
        // colRazonSocial
        // 
        colRazonSocial.Caption = "RAZÓN SOCIAL";
        colRazonSocial.FieldName = "RazonSocial";
        colRazonSocial.Name = "colRazonSocial";
        colRazonSocial.Visible = true;
        colRazonSocial.VisibleIndex = 3;
        colRazonSocial.Width = 247;
        // 
        // colDescripcion
        // 
        colDescripcion.Caption = "DESCRIPCIÓN";
        colDescripcion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        colDescripcion.FieldName = "DescripcionCredito";
        colDescripcion.Name = "colDescripcion";
        colDescripcion.Visible = true;
        colDescripcion.VisibleIndex = 4;
        colDescripcion.Width = 321;
        // 
        // ColTotal
        // 
        ColTotal.Caption = "TOTAL";
        ColTotal.DisplayFormat.FormatString = "c2";
        ColTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        ColTotal.FieldName = "Total";
        ColTotal.Name = "ColTotal";
        ColTotal.Visible = true;
        ColTotal.VisibleIndex = 5;
        ColTotal.Width = 146;
        // 
        // ColSaldo
        // 
        ColSaldo.Caption = "SALDO";
        ColSaldo.DisplayFormat.FormatString = "c2";
        ColSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        ColSaldo.FieldName = "Saldo";
        ColSaldo.Name = "ColSaldo";
        ColSaldo.Visible = true;
        ColSaldo.VisibleIndex = 6;
        ColSaldo.Width = 149;
        // 
        // colEstado
        // 
        colEstado.Caption = "ESTADO";
        colEstado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        colEstado.FieldName = "Estado";
        colEstado.Name = "colEstado";
        colEstado.OptionsFilter.AllowFilter = false;
        colEstado.Visible = true;
        colEstado.VisibleIndex = 7;
        colEstado.Width = 161;
        searchLookUpEdit1View.OptionsBehavior.Editable = false;
        colID.Caption = "CRÉDITO";
        // 
        // lblTitulo
        // 
        lblTitulo.Name = "lblTitulo";
        lblTitulo.Text = "NUEVO ABONO";
        lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lblTitulo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        lblTitulo.Appearance.Font = new Font("Tahoma", 19F, FontStyle.Bold);
        lblTitulo.Appearance.Options.UseFont = true;
        lblTitulo.StyleController = layoutControl1;
        // 
        // lblAyuda
        // 
        lblAyuda.Name = "lblAyuda";
        lblAyuda.Text = "SELECCIONE EL CRÉDITO, REVISE LOS SALDOS Y REGISTRE EL PAGO.";
        lblAyuda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lblAyuda.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        lblAyuda.Appearance.Font = new Font("Tahoma", 9.5F, FontStyle.Regular);
        lblAyuda.Appearance.Options.UseFont = true;
        lblAyuda.StyleController = layoutControl1;
        // 
        // lblConsultaSaldo
        // 
        lblConsultaSaldo.Name = "lblConsultaSaldo";
        lblConsultaSaldo.Text = "SELECCIONE UN CRÉDITO PARA CONSULTAR SU CANCELACIÓN.";
        lblConsultaSaldo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lblConsultaSaldo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        lblConsultaSaldo.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular);
        lblConsultaSaldo.Appearance.Options.UseFont = true;
        lblConsultaSaldo.StyleController = layoutControl1;
        // 
        // lblAyudaPago
        // 
        lblAyudaPago.Name = "lblAyudaPago";
        lblAyudaPago.Text = "REVISE EL MÉTODO Y EL IMPORTE ANTES DE CONFIRMAR.";
        lblAyudaPago.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        lblAyudaPago.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        lblAyudaPago.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular);
        lblAyudaPago.Appearance.Options.UseFont = true;
        lblAyudaPago.StyleController = layoutControl1;
        // 
        // btnActualizarSaldo
        // 
        btnActualizarSaldo.Name = "btnActualizarSaldo";
        btnActualizarSaldo.Text = "ACTUALIZAR SALDO";
        btnActualizarSaldo.Appearance.Font = new Font("Tahoma", 9.75F);
        btnActualizarSaldo.Appearance.Options.UseFont = true;
        btnActualizarSaldo.StyleController = layoutControl1;
        btnActualizarSaldo.TabIndex = 6;
        btnActualizarSaldo.Size = new Size(160, 44);
        btnActualizarSaldo.Click += btnActualizarSaldo_Click;
        // 
        // btnCerrar
        // 
        btnCerrar.Name = "btnCerrar";
        btnCerrar.Text = "CANCELAR";
        btnCerrar.Appearance.Font = new Font("Tahoma", 9.75F);
        btnCerrar.Appearance.Options.UseFont = true;
        btnCerrar.StyleController = layoutControl1;
        btnCerrar.TabIndex = 7;
        btnCerrar.Size = new Size(160, 44);
        // 
        // btnRegistrar
        // 
        btnRegistrar.Name = "btnRegistrar";
        btnRegistrar.Text = "REGISTRAR ABONO";
        btnRegistrar.Appearance.Font = new Font("Tahoma", 9.75F);
        btnRegistrar.Appearance.Options.UseFont = true;
        btnRegistrar.StyleController = layoutControl1;
        btnRegistrar.TabIndex = 8;
        btnRegistrar.Size = new Size(160, 44);
        btnRegistrar.Click += btnRegistrar_Click;
        btnActualizarSaldo.Enabled = false;
        btnCerrar.DialogResult = DialogResult.Cancel;
        btnCerrar.CausesValidation = false;
        btnRegistrar.Appearance.BackColor = DXSkinColors.FillColors.Primary;
        btnRegistrar.Appearance.Options.UseBackColor = true;
        btnRegistrar.ImageOptions.Image = Resources.check_circle;
        btnRegistrar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        // 
        // itemLblTitulo
        // 
        itemLblTitulo.Name = "itemLblTitulo";
        itemLblTitulo.Control = lblTitulo;
        itemLblTitulo.Location = new Point(0, 0);
        itemLblTitulo.Size = new Size(1048, 34);
        itemLblTitulo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemLblTitulo.MinSize = new Size(100, 34);
        itemLblTitulo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemLblTitulo.MaxSize = new Size(0, 34);
        itemLblTitulo.TextVisible = false;
        // 
        // itemLblAyuda
        // 
        itemLblAyuda.Name = "itemLblAyuda";
        itemLblAyuda.Control = lblAyuda;
        itemLblAyuda.Location = new Point(0, 34);
        itemLblAyuda.Size = new Size(1048, 30);
        itemLblAyuda.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemLblAyuda.MinSize = new Size(100, 30);
        itemLblAyuda.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemLblAyuda.MaxSize = new Size(0, 30);
        itemLblAyuda.TextVisible = false;
        // 
        // itemSelectId
        // 
        itemSelectId.Name = "itemSelectId";
        itemSelectId.Control = selectId;
        itemSelectId.Location = new Point(0, 0);
        itemSelectId.Size = new Size(200, 56);
        itemSelectId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemSelectId.MinSize = new Size(180, 56);
        itemSelectId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemSelectId.Text = "CÓDIGO DE CRÉDITO";
        itemSelectId.TextLocation = DevExpress.Utils.Locations.Top;
        itemSelectId.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemSelectId.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtNombre
        // 
        itemTxtNombre.Name = "itemTxtNombre";
        itemTxtNombre.Control = txtNombre;
        itemTxtNombre.Location = new Point(200, 0);
        itemTxtNombre.Size = new Size(420, 56);
        itemTxtNombre.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtNombre.MinSize = new Size(250, 56);
        itemTxtNombre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtNombre.Text = "CLIENTE";
        itemTxtNombre.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtNombre.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtNombre.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtCedula
        // 
        itemTxtCedula.Name = "itemTxtCedula";
        itemTxtCedula.Control = txtCedula;
        itemTxtCedula.Location = new Point(620, 0);
        itemTxtCedula.Size = new Size(224, 56);
        itemTxtCedula.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtCedula.MinSize = new Size(180, 56);
        itemTxtCedula.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtCedula.Text = "CÉDULA";
        itemTxtCedula.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtCedula.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtCedula.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtEstado
        // 
        itemTxtEstado.Name = "itemTxtEstado";
        itemTxtEstado.Control = txtEstado;
        itemTxtEstado.Location = new Point(844, 0);
        itemTxtEstado.Size = new Size(180, 56);
        itemTxtEstado.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtEstado.MinSize = new Size(120, 56);
        itemTxtEstado.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtEstado.Text = "ESTADO";
        itemTxtEstado.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtEstado.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtEstado.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtRazonSocial
        // 
        itemTxtRazonSocial.Name = "itemTxtRazonSocial";
        itemTxtRazonSocial.Control = txtRazonSocial;
        itemTxtRazonSocial.Location = new Point(0, 56);
        itemTxtRazonSocial.Size = new Size(420, 56);
        itemTxtRazonSocial.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtRazonSocial.MinSize = new Size(240, 56);
        itemTxtRazonSocial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtRazonSocial.Text = "RAZÓN SOCIAL / NEGOCIO";
        itemTxtRazonSocial.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtRazonSocial.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtRazonSocial.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtRuc
        // 
        itemTxtRuc.Name = "itemTxtRuc";
        itemTxtRuc.Control = txtRuc;
        itemTxtRuc.Location = new Point(420, 56);
        itemTxtRuc.Size = new Size(200, 56);
        itemTxtRuc.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtRuc.MinSize = new Size(150, 56);
        itemTxtRuc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtRuc.Text = "RUC";
        itemTxtRuc.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtRuc.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtRuc.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtDescripcion
        // 
        itemTxtDescripcion.Name = "itemTxtDescripcion";
        itemTxtDescripcion.Control = txtDescripcion;
        itemTxtDescripcion.Location = new Point(620, 56);
        itemTxtDescripcion.Size = new Size(404, 56);
        itemTxtDescripcion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtDescripcion.MinSize = new Size(240, 56);
        itemTxtDescripcion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtDescripcion.Text = "DESCRIPCIÓN DEL CRÉDITO";
        itemTxtDescripcion.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtDescripcion.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtDescripcion.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemMeDireccionDomicilio
        // 
        itemMeDireccionDomicilio.Name = "itemMeDireccionDomicilio";
        itemMeDireccionDomicilio.Control = meDireccionDomicilio;
        itemMeDireccionDomicilio.Location = new Point(0, 112);
        itemMeDireccionDomicilio.Size = new Size(512, 76);
        itemMeDireccionDomicilio.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemMeDireccionDomicilio.MinSize = new Size(300, 56);
        itemMeDireccionDomicilio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemMeDireccionDomicilio.Text = "DIRECCIÓN DEL CLIENTE";
        itemMeDireccionDomicilio.TextLocation = DevExpress.Utils.Locations.Top;
        itemMeDireccionDomicilio.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemMeDireccionDomicilio.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemMeDireccionNegocio
        // 
        itemMeDireccionNegocio.Name = "itemMeDireccionNegocio";
        itemMeDireccionNegocio.Control = meDireccionNegocio;
        itemMeDireccionNegocio.Location = new Point(512, 112);
        itemMeDireccionNegocio.Size = new Size(512, 76);
        itemMeDireccionNegocio.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemMeDireccionNegocio.MinSize = new Size(300, 56);
        itemMeDireccionNegocio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemMeDireccionNegocio.Text = "DIRECCIÓN DEL NEGOCIO";
        itemMeDireccionNegocio.TextLocation = DevExpress.Utils.Locations.Top;
        itemMeDireccionNegocio.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemMeDireccionNegocio.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtImporte
        // 
        itemTxtImporte.Name = "itemTxtImporte";
        itemTxtImporte.Control = txtImporte;
        itemTxtImporte.Location = new Point(0, 0);
        itemTxtImporte.Size = new Size(258, 64);
        itemTxtImporte.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtImporte.MinSize = new Size(170, 56);
        itemTxtImporte.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtImporte.Text = "IMPORTE DEL CRÉDITO";
        itemTxtImporte.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtImporte.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtImporte.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtInteres
        // 
        itemTxtInteres.Name = "itemTxtInteres";
        itemTxtInteres.Control = txtInteres;
        itemTxtInteres.Location = new Point(258, 0);
        itemTxtInteres.Size = new Size(258, 64);
        itemTxtInteres.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtInteres.MinSize = new Size(120, 56);
        itemTxtInteres.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtInteres.Text = "INTERÉS (%)";
        itemTxtInteres.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtInteres.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtInteres.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtCuota
        // 
        itemTxtCuota.Name = "itemTxtCuota";
        itemTxtCuota.Control = txtCuota;
        itemTxtCuota.Location = new Point(0, 64);
        itemTxtCuota.Size = new Size(258, 64);
        itemTxtCuota.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtCuota.MinSize = new Size(170, 56);
        itemTxtCuota.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtCuota.Text = "CUOTA";
        itemTxtCuota.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtCuota.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtCuota.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtTotal
        // 
        itemTxtTotal.Name = "itemTxtTotal";
        itemTxtTotal.Control = txtTotal;
        itemTxtTotal.Location = new Point(258, 64);
        itemTxtTotal.Size = new Size(258, 64);
        itemTxtTotal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtTotal.MinSize = new Size(170, 56);
        itemTxtTotal.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtTotal.Text = "TOTAL A PAGAR";
        itemTxtTotal.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtTotal.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtTotal.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtSaldo
        // 
        itemTxtSaldo.Name = "itemTxtSaldo";
        itemTxtSaldo.Control = txtSaldo;
        itemTxtSaldo.Location = new Point(0, 128);
        itemTxtSaldo.Size = new Size(258, 64);
        itemTxtSaldo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtSaldo.MinSize = new Size(170, 56);
        itemTxtSaldo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtSaldo.Text = "SALDO TOTAL";
        itemTxtSaldo.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtSaldo.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtSaldo.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtSaldoEnMora
        // 
        itemTxtSaldoEnMora.Name = "itemTxtSaldoEnMora";
        itemTxtSaldoEnMora.Control = txtSaldoEnMora;
        itemTxtSaldoEnMora.Location = new Point(258, 128);
        itemTxtSaldoEnMora.Size = new Size(258, 64);
        itemTxtSaldoEnMora.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtSaldoEnMora.MinSize = new Size(170, 56);
        itemTxtSaldoEnMora.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtSaldoEnMora.Text = "SALDO EN MORA";
        itemTxtSaldoEnMora.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtSaldoEnMora.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtSaldoEnMora.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtSaldoCancelacion
        // 
        itemTxtSaldoCancelacion.Name = "itemTxtSaldoCancelacion";
        itemTxtSaldoCancelacion.Control = txtSaldoCancelacion;
        itemTxtSaldoCancelacion.Location = new Point(0, 192);
        itemTxtSaldoCancelacion.Size = new Size(350, 64);
        itemTxtSaldoCancelacion.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtSaldoCancelacion.MinSize = new Size(270, 56);
        itemTxtSaldoCancelacion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtSaldoCancelacion.Text = "SALDO PARA CANCELAR HOY";
        itemTxtSaldoCancelacion.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtSaldoCancelacion.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtSaldoCancelacion.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemBtnActualizarSaldo
        // 
        itemBtnActualizarSaldo.Name = "itemBtnActualizarSaldo";
        itemBtnActualizarSaldo.Control = btnActualizarSaldo;
        itemBtnActualizarSaldo.Location = new Point(350, 192);
        itemBtnActualizarSaldo.Size = new Size(166, 64);
        itemBtnActualizarSaldo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBtnActualizarSaldo.MinSize = new Size(150, 56);
        itemBtnActualizarSaldo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemBtnActualizarSaldo.MaxSize = new Size(0, 64);
        itemBtnActualizarSaldo.TextVisible = false;
        // 
        // itemLblConsultaSaldo
        // 
        itemLblConsultaSaldo.Name = "itemLblConsultaSaldo";
        itemLblConsultaSaldo.Control = lblConsultaSaldo;
        itemLblConsultaSaldo.Location = new Point(0, 256);
        itemLblConsultaSaldo.Size = new Size(516, 34);
        itemLblConsultaSaldo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemLblConsultaSaldo.MinSize = new Size(300, 34);
        itemLblConsultaSaldo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemLblConsultaSaldo.TextVisible = false;
        // 
        // itemTxtAbono
        // 
        itemTxtAbono.Name = "itemTxtAbono";
        itemTxtAbono.Control = txtAbono;
        itemTxtAbono.Location = new Point(0, 0);
        itemTxtAbono.Size = new Size(260, 72);
        itemTxtAbono.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtAbono.MinSize = new Size(200, 56);
        itemTxtAbono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtAbono.Text = "MONTO DEL ABONO";
        itemTxtAbono.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtAbono.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtAbono.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemCbxMetodoDePago
        // 
        itemCbxMetodoDePago.Name = "itemCbxMetodoDePago";
        itemCbxMetodoDePago.Control = cbxMetodoDePago;
        itemCbxMetodoDePago.Location = new Point(260, 0);
        itemCbxMetodoDePago.Size = new Size(224, 72);
        itemCbxMetodoDePago.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCbxMetodoDePago.MinSize = new Size(180, 56);
        itemCbxMetodoDePago.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemCbxMetodoDePago.Text = "MÉTODO DE PAGO";
        itemCbxMetodoDePago.TextLocation = DevExpress.Utils.Locations.Top;
        itemCbxMetodoDePago.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemCbxMetodoDePago.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtBanco
        // 
        itemTxtBanco.Name = "itemTxtBanco";
        itemTxtBanco.Control = txtBanco;
        itemTxtBanco.Location = new Point(0, 72);
        itemTxtBanco.Size = new Size(484, 60);
        itemTxtBanco.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtBanco.MinSize = new Size(240, 56);
        itemTxtBanco.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtBanco.Text = "BANCO";
        itemTxtBanco.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtBanco.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtBanco.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtNReferencia
        // 
        itemTxtNReferencia.Name = "itemTxtNReferencia";
        itemTxtNReferencia.Control = txtNReferencia;
        itemTxtNReferencia.Location = new Point(0, 132);
        itemTxtNReferencia.Size = new Size(242, 60);
        itemTxtNReferencia.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtNReferencia.MinSize = new Size(180, 56);
        itemTxtNReferencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtNReferencia.Text = "NÚMERO DE REFERENCIA";
        itemTxtNReferencia.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtNReferencia.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtNReferencia.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtCheque
        // 
        itemTxtCheque.Name = "itemTxtCheque";
        itemTxtCheque.Control = txtCheque;
        itemTxtCheque.Location = new Point(242, 132);
        itemTxtCheque.Size = new Size(242, 60);
        itemTxtCheque.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtCheque.MinSize = new Size(180, 56);
        itemTxtCheque.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtCheque.Text = "NÚMERO DE CHEQUE";
        itemTxtCheque.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtCheque.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtCheque.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemDtpFechaDeAbono
        // 
        itemDtpFechaDeAbono.Name = "itemDtpFechaDeAbono";
        itemDtpFechaDeAbono.Control = dtpFechaDeAbono;
        itemDtpFechaDeAbono.Location = new Point(0, 192);
        itemDtpFechaDeAbono.Size = new Size(180, 64);
        itemDtpFechaDeAbono.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemDtpFechaDeAbono.MinSize = new Size(150, 56);
        itemDtpFechaDeAbono.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemDtpFechaDeAbono.Text = "FECHA DE REGISTRO";
        itemDtpFechaDeAbono.TextLocation = DevExpress.Utils.Locations.Top;
        itemDtpFechaDeAbono.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemDtpFechaDeAbono.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemTxtBalance
        // 
        itemTxtBalance.Name = "itemTxtBalance";
        itemTxtBalance.Control = txtBalance;
        itemTxtBalance.Location = new Point(180, 192);
        itemTxtBalance.Size = new Size(304, 64);
        itemTxtBalance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemTxtBalance.MinSize = new Size(210, 56);
        itemTxtBalance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemTxtBalance.Text = "BALANCE DEL SALDO TOTAL";
        itemTxtBalance.TextLocation = DevExpress.Utils.Locations.Top;
        itemTxtBalance.AppearanceItemCaption.Font = new Font("Tahoma", 9F);
        itemTxtBalance.AppearanceItemCaption.Options.UseFont = true;
        // 
        // itemLblAyudaPago
        // 
        itemLblAyudaPago.Name = "itemLblAyudaPago";
        itemLblAyudaPago.Control = lblAyudaPago;
        itemLblAyudaPago.Location = new Point(0, 256);
        itemLblAyudaPago.Size = new Size(484, 34);
        itemLblAyudaPago.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemLblAyudaPago.MinSize = new Size(300, 34);
        itemLblAyudaPago.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemLblAyudaPago.TextVisible = false;
        // 
        // itemBtnCerrar
        // 
        itemBtnCerrar.Name = "itemBtnCerrar";
        itemBtnCerrar.Control = btnCerrar;
        itemBtnCerrar.Location = new Point(684, 606);
        itemBtnCerrar.Size = new Size(144, 56);
        itemBtnCerrar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBtnCerrar.MinSize = new Size(130, 56);
        itemBtnCerrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemBtnCerrar.MaxSize = new Size(0, 56);
        itemBtnCerrar.TextVisible = false;
        // 
        // itemBtnRegistrar
        // 
        itemBtnRegistrar.Name = "itemBtnRegistrar";
        itemBtnRegistrar.Control = btnRegistrar;
        itemBtnRegistrar.Location = new Point(828, 606);
        itemBtnRegistrar.Size = new Size(220, 56);
        itemBtnRegistrar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBtnRegistrar.MinSize = new Size(200, 56);
        itemBtnRegistrar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        itemBtnRegistrar.MaxSize = new Size(0, 56);
        itemBtnRegistrar.TextVisible = false;
        // 
        // espacioAcciones
        // 
        espacioAcciones.Name = "espacioAcciones";
        espacioAcciones.Location = new Point(0, 606);
        espacioAcciones.Size = new Size(684, 56);
        espacioAcciones.TextVisible = false;
        // 
        // AbonosNuevo
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(1080, 694);
        Controls.Add(layoutControl1);
        FormBorderStyle = FormBorderStyle.Sizable;
        IconOptions.Image = Resources.favicon_32x32;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "NUEVO ABONO — GALDAVO";
        Name = "AbonosNuevo";
        CancelButton = btnCerrar;
        Load += AbonosNuevo_Load;
        FormClosing += AbonosNuevo_FormClosing;
        ((System.ComponentModel.ISupportInitialize)espacioAcciones).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemBtnRegistrar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemBtnCerrar).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemLblAyudaPago).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtBalance).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemDtpFechaDeAbono).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtCheque).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtNReferencia).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtBanco).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemCbxMetodoDePago).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtAbono).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemLblConsultaSaldo).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemBtnActualizarSaldo).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtSaldoCancelacion).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtSaldoEnMora).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtSaldo).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtTotal).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtCuota).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtInteres).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtImporte).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemMeDireccionNegocio).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemMeDireccionDomicilio).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtDescripcion).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtRuc).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtRazonSocial).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtEstado).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtCedula).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemTxtNombre).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemSelectId).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemLblAyuda).EndInit();
        ((System.ComponentModel.ISupportInitialize)itemLblTitulo).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDeAbono.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldoCancelacion.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaDeAbono.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldoEnMora.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtDescripcion.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxMetodoDePago.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNReferencia.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCheque.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtBanco.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtAbono.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtBalance.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtRazonSocial.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtEstado.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTotal.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtInteres.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)meDireccionDomicilio.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)meDireccionNegocio.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtRuc.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)selectId.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)grupoPago).EndInit();
        ((System.ComponentModel.ISupportInitialize)grupoSaldos).EndInit();
        ((System.ComponentModel.ISupportInitialize)grupoCredito).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
