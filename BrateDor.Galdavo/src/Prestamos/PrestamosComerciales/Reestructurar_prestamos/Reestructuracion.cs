/*
 * Shows a dialog that loads an existing loan by PrestamoId, lets the user set new terms for it and
 * sends the restructuring to the loan API. On Load, CargarDatos fetches the loan summary and the
 * payment terms, fills the read-only fields and keeps the summary in _preparacion. Edits to the
 * amount, months, first-installment date, term or other charges all lead to Calcular. Calcular
 * takes the rate and charge from fixed tables and fills the totals from a schedule computed by
 * PrestamosComercialesService. btnRegistrar_Click checks the fields again, sends them with the
 * previous balances that were loaded, and closes the form on success. The handlers share
 * _paymentTerms and the _modifiedFees and _modifiedInternally flags, so the order in which
 * controls are set matters.
 */
using System.Windows.Forms;
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.Models.Loans;
using BrateDor.Galdavo.Properties;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using System.Data;
using System.Net.Http;

namespace BrateDor.Galdavo.Prestamos.PrestamosComerciales.Reestructurar_prestamos;

/// <summary>
/// Callers must set PrestamoId before the form loads. Load then fills the data, each edit
/// recalculates the projection, and only the Registrar button contacts the server to change the
/// loan.
/// </summary>
public class Reestructuracion : BaseForm
{
    /// <summary>
    /// "Today" is fixed at a UTC−6 offset when the form is built, regardless of the machine's time
    /// zone. The same offset is applied to the dates sent in btnRegistrar_Click.
    /// </summary>
    private readonly DateTimeOffset _today = DateTimeOffset.UtcNow.ToOffset(TimeSpan.FromHours(-6));
    /// <summary>
    /// Used for the three network calls: the preparation data, the payment terms and the
    /// restructuring itself.
    /// </summary>
    private readonly PrestamosApiService _prestamosApiService;
    /// <summary>
    /// Used only by Calcular to build the projected schedule shown on screen; nothing from it is
    /// sent in the request.
    /// </summary>
    private readonly PrestamosComercialesService _prestamosComercialesService;
    /// <summary>
    /// Employee loans are identified by branch 8 combined with UsuarioCargoId 5 or 17. Only these
    /// may keep a rate different from the table.
    /// </summary>
    private readonly bool _isEmployeeLoan = Settings.Default.UsuarioSucursalId == 8 && Settings.Default.UsuarioCargoId is 5 or 17;
    /// <summary>
    /// _modifiedFees records that the user typed the other-charges value. _modifiedInternally marks
    /// the next change to that field as made by Calcular rather than by the user.
    /// </summary>
    private bool _modifiedFees, _modifiedInternally;
    /// <summary>
    /// Read by CargarDatos and btnRegistrar_Click; when it is null the form shows a notice and
    /// closes on load.
    /// </summary>
    public string PrestamoId;
    /// <summary>
    /// Empty until CargarDatos succeeds, so any term lookup before then yields 0 Days and Calcular
    /// stops early.
    /// </summary>
    private ICollection<PaymentTermViewModel> _paymentTerms = [];
    /// <summary>
    /// Null until loading finishes; its balances are copied into the request as the loan's previous
    /// state.
    /// </summary>
    private ReestructuracionPreparacionResponse? _preparacion;

    /// <summary>
    /// Owns dxValidationProvider1 and is released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraEditors.TextEdit txtCodigoCredito;
    private DevExpress.XtraEditors.TextEdit txtCedula;
    private DevExpress.XtraEditors.TextEdit txtNombre;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.TextEdit txtSaldo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControl layoutControl3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.ComboBoxEdit cbxPlazo;
    private DevExpress.XtraEditors.TextEdit txtImporte;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraEditors.MemoEdit meDescripcion;
    private DevExpress.XtraEditors.DateEdit dtpFechaPrimerCuota;
    private DevExpress.XtraEditors.DateEdit dtpFechaRegistro;
    private DevExpress.XtraEditors.TextEdit txtCuota;
    private DevExpress.XtraEditors.TextEdit txtTotalAPagar;
    private DevExpress.XtraEditors.TextEdit txtGastoAdministrativo;
    private DevExpress.XtraEditors.TextEdit txtNCuotas;
    private DevExpress.XtraEditors.TextEdit txtInteresGenerado;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraEditors.SimpleButton btnRegistrar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraEditors.TextEdit txtAprobadoPor;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DXValidationProvider dxValidationProvider1;
    private DevExpress.XtraEditors.DateEdit dtpFechaVencimiento;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraEditors.SearchLookUpEdit sleTerminoPagos;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraEditors.TextEdit txtTasaInteres;

    public Reestructuracion(
        PrestamosApiService prestamosApiService,
        PrestamosComercialesService prestamosComercialesService)
    {
        // Must run first, because every control field is null until it has been created here.
        InitializeComponent();

        _prestamosApiService = prestamosApiService;
        _prestamosComercialesService = prestamosComercialesService;

        // Uses the date part only, so the registration date carries no time of day.
        dtpFechaRegistro.DateTime = _today.Date;
        // The first installment must fall between today and 15 days from now.
        dtpFechaPrimerCuota.Properties.MaxDate = _today.AddDays(15).DateTime;
        // Setting the date below fires Calcular through the date's handler; it returns at once
        // because txtImporte still holds 0.
        dtpFechaPrimerCuota.Properties.MinDate = _today.Date;
        // The default first installment is one week away. When today is Saturday it is nine days
        // away instead, so it lands on the following Monday.
        dtpFechaVencimiento.DateTime = dtpFechaPrimerCuota.DateTime = _today.AddDays(_today.DayOfWeek is DayOfWeek.Saturday ? 9 : 7).DateTime;
    }

    /// <summary>
    /// Each failure path shows a message and closes the form without setting _preparacion. Only
    /// HttpRequestException is caught around the two calls.
    /// </summary>
    private async Task CargarDatos()
    {
        if (PrestamoId is null)
        {
            Dialogos.MostrarMensaje(this, "NO SE HA SELECCIONADO NINGUN CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
            return;
        }

        ReestructuracionPreparacionResponse datos;
        try
        {
            datos = await _prestamosApiService.GetPreparacionReestructuracionAsync(PrestamoId);
        }
        catch (HttpRequestException ex)
        {
            Dialogos.MostrarMensaje(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }

        // A null response is treated as an unknown loan, separate from a transport error.
        if (datos is null)
        {
            Dialogos.MostrarMensaje(this, "NO SE ENCONTRO EL CREDITO", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
            return;
        }

        try
        {
            var paymentTerms = await _prestamosApiService.GetTerminosPagoAsync();
            // The list is kept in _paymentTerms so that Calcular and the term handler can map the
            // selected Guid back to its Days.
            var terms = paymentTerms.Select(term => new PaymentTermViewModel(term.Id, term.Nombre, term.Dias)).ToList();
            _paymentTerms = terms;
            sleTerminoPagos.Properties.DataSource = terms;
        }
        catch (HttpRequestException ex)
        {
            Dialogos.MostrarMensaje(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }

        // Id and Value are properties of PaymentTermViewModel, and Value comes from the
        // KeyValueResult base.
        sleTerminoPagos.Properties.ValueMember = "Id";
        sleTerminoPagos.Properties.DisplayMember = "Value";

        // Outstanding balance plus the unpaid part of other charges. For example, a balance of
        // 1000 with other charges of 100, of which 40 are paid, gives 1060. This figure is shown
        // only when Falso is set; otherwise the principal balance is used.
        var saldo = datos.Saldo + (datos.OtrosCargos - datos.AbonadoOtrosCargos);

        // Setting EditValue fires sleTerminoPagos_EditValueChanged. This must come after
        // DataSource and _paymentTerms are set, or the term lookup would return 0.
        sleTerminoPagos.EditValue = datos.TerminoPagoId;
        txtNombre.Text = datos.Nombre;
        txtCedula.Text = datos.Cedula;
        txtCodigoCredito.Text = PrestamoId;
        // Setting txtImporte raises Calcular again, and this is the first pass that has every
        // input. The term is set before the amount so that this pass can use it.
        txtSaldo.EditValue = txtImporte.EditValue = datos.Falso ? saldo : datos.SaldoCapital;
        txtAprobadoPor.Text = datos.Aprobado;
        // Stored last, so btnRegistrar_Click stays blocked unless every load step succeeded.
        _preparacion = datos;
    }

    /// <summary>
    /// async void because WinForms event handlers return void; the form waits for no result.
    /// </summary>
    private async void Reestructuracion_Load(object sender, EventArgs e)
        => await CargarDatos();

    /// <summary>
    /// Adapts Calcular to the EventHandler signature so it can be attached to the EditValueChanged
    /// events of the amount, months and first-installment date.
    /// </summary>
    private void Calcular(object sender, EventArgs e)
        => Calcular();

    private void Calcular()
    {
        // Returns quietly while any input is incomplete, so handlers that fire during
        // InitializeComponent or before the data loads do not compute on partial data.
        if (!decimal.TryParse(txtImporte.EditValue?.ToString(), out var cantidad) || cantidad <= 0)
            return;

        // cbxPlazo only offers the strings 1 through 6, and typing is disabled, so a valid value
        // is a month count in that range.
        if (!int.TryParse(cbxPlazo.EditValue?.ToString(), out var cuotasMensuales) || cuotasMensuales == 0)
            return;

        // The Days of the selected term, looked up by its Guid. When nothing is selected or the
        // Guid is not in _paymentTerms, it is 0, and the recalculation stops before the division
        // below.
        var terminoDias = Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out var termId) ?
            _paymentTerms.Where(t => t.Id == termId).Select(t => t.Days).FirstOrDefault() : 0;

        // Also happens while the lookup still shows its placeholder text, which is not a Guid.
        if (terminoDias == 0)
            return;

        // Annual-rate bands by amount. 3000 up to 29999.99 gives 17, 30000 through 45000 gives 13,
        // and above 45000 gives 10. Amounts below 3000 get 0.
        decimal interes = cantidad switch
        {
            >= 3000 and < 30000 => 17,
            >= 30000 and <= 45000 => 13,
            > 45000 => 10,
            _ => 0
        };

        // The field is overwritten when it is empty or not numeric, or when a non-employee whose
        // UsuarioCargoId is not 5 has a rate that differs from the table. Otherwise the rate
        // already in the field stays as it is.
        if (!decimal.TryParse(txtTasaInteres.EditValue?.ToString(), out var tasaInteresActual) ||
            !_isEmployeeLoan && interes != tasaInteresActual && Settings.Default.UsuarioCargoId != 5)
        {
            txtTasaInteres.EditValue = interes;
        }

        // For employee loans the rate shown in the field is used, and when that field does not
        // parse, tasaInteresActual is 0. Everyone else always gets the rate from the amount table,
        // even when the field shows something else.
        var tasaInteres = _isEmployeeLoan ? tasaInteresActual : interes;

        // Other-charges table keyed first by the number of months from cbxPlazo (1–6) and then by
        // the same amount bands as the rate. For example, 3 months on 20000 gives 23. A month
        // count outside 1–6 or an amount below 3000 gives 0.
        decimal gastos = cuotasMensuales switch
        {
            1 => cantidad switch
            {
                >= 3000 and < 30000 => 10,
                >= 30000 and <= 45000 => 5.9M,
                > 45000 => 4.5M,
                _ => 0
            },
            2 => cantidad switch
            {
                >= 3000 and < 30000 => 16,
                >= 30000 and <= 45000 => 12.5M,
                > 45000 => 9.6M,
                _ => 0
            },
            3 => cantidad switch
            {
                >= 3000 and < 30000 => 23,
                >= 30000 and <= 45000 => 19,
                > 45000 => 15,
                _ => 0
            },
            4 => cantidad switch
            {
                >= 3000 and < 30000 => 28.5M,
                >= 30000 and <= 45000 => 25,
                > 45000 => 19.5M,
                _ => 0
            },
            5 => cantidad switch
            {
                >= 3000 and < 30000 => 34,
                >= 30000 and <= 45000 => 31,
                > 45000 => 24.5M,
                _ => 0
            },
            6 => cantidad switch
            {
                >= 3000 and < 30000 => 38.5M,
                >= 30000 and <= 45000 => 37,
                > 45000 => 29,
                _ => 0
            },
            _ => 0
        };

        // The typed value wins only after the user has edited the field. Example: the user types
        // 20 with 3 months on 20000, and a later change to 4 months keeps 20 instead of 28.5.
        var gastoAdministrativo =
            decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out var parsedGastoAdministrativo) && _modifiedFees ?
            parsedGastoAdministrativo :
            gastos;

        // parsedGastoAdministrativo is 0 when the field does not parse, so an empty field always
        // gets rewritten with the table value here.
        if (gastoAdministrativo != parsedGastoAdministrativo)
        {
            // Marks the next EditValueChanged as caused by this method, so the handler does not
            // treat the new value as a user override and lock it in through _modifiedFees.
            _modifiedInternally = true;
            // Setting the value raises txtGastoAdministrativo_EditValueChanged, which calls
            // Calcular again before this call goes on. That inner pass finds the field equal to
            // the table value, does not write it again, and finishes the totals. This outer pass
            // then recomputes the same figures.
            txtGastoAdministrativo.EditValue = gastoAdministrativo;
        }

        // Integer division truncates at each step. With a 15-day term and 3 months, 365 / 15 = 24,
        // 24 / 12 = 2, times 3 gives 6 installments. A term longer than 30 days gives 365 / 31 =
        // 11, and 11 / 12 = 0 installments.
        txtNCuotas.EditValue = 365 / terminoDias / 12 * cuotasMensuales;

        // The projection uses the effective rate and charge chosen above, not necessarily the
        // values shown in their fields.
        var cronograma = _prestamosComercialesService.CalculateCronograma(
            clientId: string.Empty,
            period: cuotasMensuales,
            givenDate: dtpFechaRegistro.DateTime,
            startDate: dtpFechaPrimerCuota.DateTime,
            term: terminoDias,
            amount: cantidad,
            feeRate: gastoAdministrativo,
            interestRate: tasaInteres);

        // Totals are taken from the projected schedule rather than from a formula, so they always
        // match what CalculateCronograma produces. The installment amount shown is the last row's
        // total.
        txtInteresGenerado.EditValue = cronograma.Sum(x => x.Interes).ToString("N2");
        txtTotalAPagar.EditValue = cronograma.Sum(x => x.Capital + x.Interes + x.OtrosCargos).ToString("N2");

        var lastPayment = cronograma.LastOrDefault();
        // When the schedule is empty each operand is null, so the field is cleared rather than set
        // to zero.
        txtCuota.EditValue = (lastPayment?.Capital + lastPayment?.Interes + lastPayment?.OtrosCargos)?.ToString("N2");
        // If the schedule is empty, the previous due date is kept.
        dtpFechaVencimiento.DateTime = lastPayment?.Fecha.DateTime ?? dtpFechaVencimiento.DateTime;
    }

    /// <summary>
    /// Validation runs again on click, since the earlier recalculations never stop the user from
    /// pressing the button.
    /// </summary>
    private async void btnRegistrar_Click(object sender, EventArgs e)
    {
        // Any failed parse or check gives the same generic notice. The rate is parsed as an
        // integer here, while Calcular handles it as a decimal.
        if (_preparacion is null ||
            PrestamoId is null ||
            !dxValidationProvider1.Validate() ||
            !decimal.TryParse(txtImporte.EditValue?.ToString(), out var cantidad) ||
            cantidad <= 0 ||
            !int.TryParse(txtTasaInteres.EditValue?.ToString(), out var tasaInteres) ||
            tasaInteres < 0 ||
            !int.TryParse(cbxPlazo.EditValue?.ToString(), out var cuotasMensuales) ||
            cuotasMensuales < 0 ||
            !decimal.TryParse(txtGastoAdministrativo.EditValue?.ToString(), out var gastoAdministrativo) ||
            gastoAdministrativo < 0 ||
            !Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out var terminoPagoId) ||
            dtpFechaRegistro.DateTime > dtpFechaPrimerCuota.DateTime)
        {
            Dialogos.MostrarMensaje(this, "VERIFIQUE LOS DATOS INGRESADOS", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Nothing is sent unless the user answers Yes.
        if (Dialogos.MostrarMensaje(this, "¿ESTA SEGURO QUE DESEA REESTRUCTURAR EL CREDITO?", "AVISO",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) is not DialogResult.Yes) return;

        var fechaRegistro = dtpFechaRegistro.DateTime;
        var fechaPrimerCuota = dtpFechaPrimerCuota.DateTime;

        // The previous-state fields come from the snapshot taken at load, not from the on-screen
        // controls. Both dates are sent as midnight at the same UTC−6 offset as _today, with any
        // time part dropped.
        var request = new ReestructurarPrestamoRequest(
            Importe: cantidad,
            SaldoAnterior: _preparacion.Saldo,
            SaldoCapitalAnterior: _preparacion.SaldoCapital,
            OtrosCargosAnteriores: _preparacion.OtrosCargos,
            AbonadoOtrosCargosAnterior: _preparacion.AbonadoOtrosCargos,
            CantidadAbonosAnterior: _preparacion.CantidadAbonos,
            Plazo: cuotasMensuales,
            Interes: tasaInteres,
            PorcentajeOtrosCargos: gastoAdministrativo,
            TerminoPagoId: terminoPagoId,
            FechaDesembolso: new DateTimeOffset(fechaRegistro.Year, fechaRegistro.Month, fechaRegistro.Day, 0, 0, 0, TimeSpan.FromHours(-6)),
            FechaPrimerCuota: new DateTimeOffset(fechaPrimerCuota.Year, fechaPrimerCuota.Month, fechaPrimerCuota.Day, 0, 0, 0, TimeSpan.FromHours(-6)),
            DescripcionCredito: meDescripcion.Text);

        // Disabled for the duration of the call so a second click cannot submit the restructuring
        // twice. The finally block re-enables it and closes the wait screen on every path.
        btnRegistrar.Enabled = false;
        // Opens a wait screen over the form that is closed in the finally block.
        SplashScreenManager.ShowForm(this, typeof(GuardandoInformacion), true, true, false);

        string? result;
        try
        {
            // A null result means the restructuring was applied.
            result = await _prestamosApiService.ReestructurarAsync(PrestamoId, request);
        }
        catch (Exception ex)
        {
            // Every exception type is caught here, unlike the load path. The form stays open so
            // the user can retry.
            Dialogos.MostrarMensaje(this, ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        finally
        {
            Dialogos.CerrarEspera();
            btnRegistrar.Enabled = true;
        }

        // A non-null result is a message from the service explaining why the restructuring was not
        // applied. The form stays open so the data can be corrected.
        if (result is not null)
        {
            Dialogos.MostrarMensaje(this, result, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // The form closes only after a successful restructuring.
        Dialogos.MostrarMensaje(this, "EL PRESTAMO HA SIDO REESTRUCTURADO CORRECTAMENTE", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        Close();
    }

    /// <summary>
    /// This handler and Calcular depend on each other: Calcular's internal write comes back here
    /// and is not counted as a user override, so _modifiedFees becomes false.
    /// </summary>
    private void txtGastoAdministrativo_EditValueChanged(object sender, EventArgs e)
    {
        // A change made by the user sets _modifiedFees, and from then on Calcular keeps the typed
        // charge instead of the table value. A change flagged by Calcular clears it again, and the
        // flag is reset so only one event is treated as internal.
        _modifiedFees = !_modifiedInternally;
        _modifiedInternally = false;
        Calcular();
    }

    /// <summary>
    /// Looks up the term's Days with the same rule as Calcular, so the placeholder text or an
    /// unknown Guid changes nothing.
    /// </summary>
    private void sleTerminoPagos_EditValueChanged(object sender, EventArgs e)
    {
        var terminoDias = Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out var termId) ?
            _paymentTerms.Where(t => t.Id == termId).Select(t => t.Days).FirstOrDefault() : 0;

        if (terminoDias == 0)
            return;

        // The first installment date counts from the registration date. Example: a Thursday
        // registration with a 9-day term gives a Saturday, which the switch below moves two days
        // to Monday.
        var fechaBase = dtpFechaRegistro.DateTime.AddDays(terminoDias);
        // A first installment that would fall on a weekend is moved to the following Monday.
        dtpFechaPrimerCuota.DateTime = fechaBase.DayOfWeek switch
        {
            DayOfWeek.Sunday => fechaBase.AddDays(1),
            DayOfWeek.Saturday => fechaBase.AddDays(2),
            _ => fechaBase
        };

        // Moving the date already raises Calcular through the date's handler. This call covers the
        // case where the date does not change, so a date change leads to two passes.
        Calcular();
    }

    /// <summary>
    /// Disposes the component container, which holds the validation provider, before the base
    /// form's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each control gets its starting value, such as 3 months, 23 for other charges or the
    /// placeholder term, before its handler is attached, so building the form fires no
    /// recalculation. The validation rules added here are the ones dxValidationProvider1.Validate
    /// checks in btnRegistrar_Click: each date must not come before the registration date, and the
    /// months and amount must differ from their placeholders.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var compareAgainstControlValidationRule1 = new CompareAgainstControlValidationRule();
        var compareAgainstControlValidationRule2 = new CompareAgainstControlValidationRule();
        var conditionValidationRule1 = new ConditionValidationRule();
        var conditionValidationRule2 = new ConditionValidationRule();
        dtpFechaRegistro = new DevExpress.XtraEditors.DateEdit();
        layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
        dtpFechaVencimiento = new DevExpress.XtraEditors.DateEdit();
        btnRegistrar = new DevExpress.XtraEditors.SimpleButton();
        meDescripcion = new DevExpress.XtraEditors.MemoEdit();
        dtpFechaPrimerCuota = new DevExpress.XtraEditors.DateEdit();
        txtCuota = new DevExpress.XtraEditors.TextEdit();
        txtTotalAPagar = new DevExpress.XtraEditors.TextEdit();
        txtGastoAdministrativo = new DevExpress.XtraEditors.TextEdit();
        txtNCuotas = new DevExpress.XtraEditors.TextEdit();
        txtInteresGenerado = new DevExpress.XtraEditors.TextEdit();
        cbxPlazo = new DevExpress.XtraEditors.ComboBoxEdit();
        txtImporte = new DevExpress.XtraEditors.TextEdit();
        sleTerminoPagos = new DevExpress.XtraEditors.SearchLookUpEdit();
        searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        groupControl2 = new DevExpress.XtraEditors.GroupControl();
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        txtAprobadoPor = new DevExpress.XtraEditors.TextEdit();
        txtSaldo = new DevExpress.XtraEditors.TextEdit();
        txtCodigoCredito = new DevExpress.XtraEditors.TextEdit();
        txtCedula = new DevExpress.XtraEditors.TextEdit();
        txtNombre = new DevExpress.XtraEditors.TextEdit();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        dxValidationProvider1 = new DXValidationProvider(components);
        txtTasaInteres = new DevExpress.XtraEditors.TextEdit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaRegistro.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaRegistro.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
        layoutControl3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)meDescripcion.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalAPagar.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtGastoAdministrativo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNCuotas.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtInteresGenerado.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbxPlazo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleTerminoPagos.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
        groupControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
        layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtAprobadoPor.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigoCredito.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtTasaInteres.Properties).BeginInit();
        SuspendLayout();
        // 
        // dtpFechaRegistro
        // 
        dtpFechaRegistro.EditValue = new DateTime(2025, 3, 31, 9, 18, 51, 884);
        dtpFechaRegistro.Location = new System.Drawing.Point(162, 60);
        dtpFechaRegistro.Name = "dtpFechaRegistro";
        dtpFechaRegistro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFechaRegistro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFechaRegistro.Properties.MaskSettings.Set("mask", "d");
        dtpFechaRegistro.Properties.ReadOnly = true;
        dtpFechaRegistro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        dtpFechaRegistro.Properties.UseMaskAsDisplayFormat = true;
        dtpFechaRegistro.Size = new System.Drawing.Size(50, 20);
        dtpFechaRegistro.StyleController = layoutControl3;
        dtpFechaRegistro.TabIndex = 13;
        // 
        // layoutControl3
        // 
        layoutControl3.Controls.Add(dtpFechaVencimiento);
        layoutControl3.Controls.Add(btnRegistrar);
        layoutControl3.Controls.Add(meDescripcion);
        layoutControl3.Controls.Add(dtpFechaPrimerCuota);
        layoutControl3.Controls.Add(dtpFechaRegistro);
        layoutControl3.Controls.Add(txtCuota);
        layoutControl3.Controls.Add(txtTotalAPagar);
        layoutControl3.Controls.Add(txtGastoAdministrativo);
        layoutControl3.Controls.Add(txtNCuotas);
        layoutControl3.Controls.Add(txtInteresGenerado);
        layoutControl3.Controls.Add(cbxPlazo);
        layoutControl3.Controls.Add(txtImporte);
        layoutControl3.Controls.Add(sleTerminoPagos);
        layoutControl3.Controls.Add(txtTasaInteres);
        layoutControl3.Dock = DockStyle.Fill;
        layoutControl3.Location = new System.Drawing.Point(2, 23);
        layoutControl3.Name = "layoutControl3";
        layoutControl3.Root = layoutControlGroup2;
        layoutControl3.Size = new System.Drawing.Size(836, 307);
        layoutControl3.TabIndex = 0;
        layoutControl3.Text = "layoutControl3";
        // 
        // dtpFechaVencimiento
        // 
        dtpFechaVencimiento.EditValue = new DateTime(2025, 3, 31, 9, 18, 51, 893);
        dtpFechaVencimiento.Location = new System.Drawing.Point(570, 60);
        dtpFechaVencimiento.Name = "dtpFechaVencimiento";
        dtpFechaVencimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFechaVencimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFechaVencimiento.Properties.MaskSettings.Set("mask", "d");
        dtpFechaVencimiento.Properties.ReadOnly = true;
        dtpFechaVencimiento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        dtpFechaVencimiento.Properties.UseMaskAsDisplayFormat = true;
        dtpFechaVencimiento.Size = new System.Drawing.Size(50, 20);
        dtpFechaVencimiento.StyleController = layoutControl3;
        dtpFechaVencimiento.TabIndex = 17;
        compareAgainstControlValidationRule1.CompareControlOperator = CompareControlOperator.GreaterOrEqual;
        compareAgainstControlValidationRule1.Control = dtpFechaRegistro;
        compareAgainstControlValidationRule1.ErrorText = "LA FECHA DE PRIMER CUOTA DEBE SER MAYOR O IGUAL QUE LA FECHA DE REGISTRO";
        compareAgainstControlValidationRule1.ErrorType = ErrorType.Information;
        dxValidationProvider1.SetValidationRule(dtpFechaVencimiento, compareAgainstControlValidationRule1);
        // 
        // btnRegistrar
        // 
        btnRegistrar.ImageOptions.Image = Resources.check_circle;
        btnRegistrar.Location = new System.Drawing.Point(615, 259);
        btnRegistrar.Name = "btnRegistrar";
        btnRegistrar.Appearance.Options.UseBackColor = true;
        btnRegistrar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
        btnRegistrar.AllowFocus = true;
        btnRegistrar.Size = new System.Drawing.Size(209, 36);
        btnRegistrar.StyleController = layoutControl3;
        btnRegistrar.TabIndex = 16;
        btnRegistrar.Text = "REGISTRAR";
        btnRegistrar.Click += btnRegistrar_Click;
        // 
        // meDescripcion
        // 
        meDescripcion.Location = new System.Drawing.Point(12, 134);
        meDescripcion.Name = "meDescripcion";
        meDescripcion.Properties.CharacterCasing = CharacterCasing.Upper;
        meDescripcion.Size = new System.Drawing.Size(812, 121);
        meDescripcion.StyleController = layoutControl3;
        meDescripcion.TabIndex = 15;
        // 
        // dtpFechaPrimerCuota
        // 
        dtpFechaPrimerCuota.EditValue = new DateTime(2025, 3, 31, 9, 18, 51, 899);
        dtpFechaPrimerCuota.Location = new System.Drawing.Point(366, 60);
        dtpFechaPrimerCuota.Name = "dtpFechaPrimerCuota";
        dtpFechaPrimerCuota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFechaPrimerCuota.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        dtpFechaPrimerCuota.Properties.MaskSettings.Set("mask", "d");
        dtpFechaPrimerCuota.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        dtpFechaPrimerCuota.Properties.UseMaskAsDisplayFormat = true;
        dtpFechaPrimerCuota.Size = new System.Drawing.Size(50, 20);
        dtpFechaPrimerCuota.StyleController = layoutControl3;
        dtpFechaPrimerCuota.TabIndex = 14;
        compareAgainstControlValidationRule2.CompareControlOperator = CompareControlOperator.GreaterOrEqual;
        compareAgainstControlValidationRule2.Control = dtpFechaRegistro;
        compareAgainstControlValidationRule2.ErrorText = "LA FECHA DE PRIMER CUOTA DEBE SER MAYOR O IGUAL QUE LA FECHA DE REGISTRO";
        compareAgainstControlValidationRule2.ErrorType = ErrorType.Information;
        dxValidationProvider1.SetValidationRule(dtpFechaPrimerCuota, compareAgainstControlValidationRule2);
        dtpFechaPrimerCuota.EditValueChanged += Calcular;
        // 
        // txtCuota
        // 
        txtCuota.Location = new System.Drawing.Point(570, 36);
        txtCuota.Name = "txtCuota";
        txtCuota.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtCuota.Properties.MaskSettings.Set("mask", "n");
        txtCuota.Properties.ReadOnly = true;
        txtCuota.Properties.UseMaskAsDisplayFormat = true;
        txtCuota.Size = new System.Drawing.Size(50, 20);
        txtCuota.StyleController = layoutControl3;
        txtCuota.TabIndex = 12;
        // 
        // txtTotalAPagar
        // 
        txtTotalAPagar.EditValue = "0";
        txtTotalAPagar.Location = new System.Drawing.Point(774, 60);
        txtTotalAPagar.Name = "txtTotalAPagar";
        txtTotalAPagar.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtTotalAPagar.Properties.MaskSettings.Set("mask", "n");
        txtTotalAPagar.Properties.ReadOnly = true;
        txtTotalAPagar.Properties.UseMaskAsDisplayFormat = true;
        txtTotalAPagar.Size = new System.Drawing.Size(50, 20);
        txtTotalAPagar.StyleController = layoutControl3;
        txtTotalAPagar.TabIndex = 11;
        // 
        // txtGastoAdministrativo
        // 
        txtGastoAdministrativo.EditValue = "23";
        txtGastoAdministrativo.Location = new System.Drawing.Point(774, 12);
        txtGastoAdministrativo.Name = "txtGastoAdministrativo";
        txtGastoAdministrativo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtGastoAdministrativo.Properties.MaskSettings.Set("mask", "P");
        txtGastoAdministrativo.Properties.UseMaskAsDisplayFormat = true;
        txtGastoAdministrativo.Size = new System.Drawing.Size(50, 20);
        txtGastoAdministrativo.StyleController = layoutControl3;
        txtGastoAdministrativo.TabIndex = 9;
        txtGastoAdministrativo.EditValueChanged += txtGastoAdministrativo_EditValueChanged;
        // 
        // txtNCuotas
        // 
        txtNCuotas.EditValue = "0";
        txtNCuotas.Location = new System.Drawing.Point(366, 36);
        txtNCuotas.Name = "txtNCuotas";
        txtNCuotas.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtNCuotas.Properties.MaskSettings.Set("mask", "d");
        txtNCuotas.Properties.ReadOnly = true;
        txtNCuotas.Properties.UseMaskAsDisplayFormat = true;
        txtNCuotas.Size = new System.Drawing.Size(50, 20);
        txtNCuotas.StyleController = layoutControl3;
        txtNCuotas.TabIndex = 8;
        // 
        // txtInteresGenerado
        // 
        txtInteresGenerado.EditValue = "0";
        txtInteresGenerado.Location = new System.Drawing.Point(774, 36);
        txtInteresGenerado.Name = "txtInteresGenerado";
        txtInteresGenerado.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtInteresGenerado.Properties.MaskSettings.Set("mask", "n");
        txtInteresGenerado.Properties.ReadOnly = true;
        txtInteresGenerado.Properties.UseMaskAsDisplayFormat = true;
        txtInteresGenerado.Size = new System.Drawing.Size(50, 20);
        txtInteresGenerado.StyleController = layoutControl3;
        txtInteresGenerado.TabIndex = 7;
        // 
        // cbxPlazo
        // 
        cbxPlazo.EditValue = "3";
        cbxPlazo.Location = new System.Drawing.Point(570, 12);
        cbxPlazo.Name = "cbxPlazo";
        cbxPlazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cbxPlazo.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
        cbxPlazo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbxPlazo.Size = new System.Drawing.Size(50, 20);
        cbxPlazo.StyleController = layoutControl3;
        cbxPlazo.TabIndex = 6;
        conditionValidationRule1.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule1.ErrorText = "SELECCIONE UN PLAZO";
        conditionValidationRule1.ErrorType = ErrorType.Information;
        conditionValidationRule1.Value1 = "SELECCIONAR";
        dxValidationProvider1.SetValidationRule(cbxPlazo, conditionValidationRule1);
        cbxPlazo.EditValueChanged += Calcular;
        // 
        // txtImporte
        // 
        txtImporte.EditValue = "0";
        txtImporte.Location = new System.Drawing.Point(162, 12);
        txtImporte.Name = "txtImporte";
        txtImporte.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtImporte.Properties.MaskSettings.Set("mask", "n");
        txtImporte.Properties.UseMaskAsDisplayFormat = true;
        txtImporte.Size = new System.Drawing.Size(50, 20);
        txtImporte.StyleController = layoutControl3;
        txtImporte.TabIndex = 4;
        conditionValidationRule2.ConditionOperator = ConditionOperator.NotEquals;
        conditionValidationRule2.ErrorText = "INGRESE UN MONTO";
        conditionValidationRule2.ErrorType = ErrorType.Information;
        conditionValidationRule2.Value1 = "0";
        dxValidationProvider1.SetValidationRule(txtImporte, conditionValidationRule2);
        txtImporte.EditValueChanged += Calcular;
        // 
        // sleTerminoPagos
        // 
        sleTerminoPagos.EditValue = "SELECCIONAR";
        sleTerminoPagos.Location = new System.Drawing.Point(366, 12);
        sleTerminoPagos.Name = "sleTerminoPagos";
        sleTerminoPagos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        sleTerminoPagos.Properties.NullText = "SELECCIONAR";
        sleTerminoPagos.Properties.PopupSizeable = false;
        sleTerminoPagos.Properties.PopupView = searchLookUpEdit1View;
        sleTerminoPagos.Size = new System.Drawing.Size(50, 20);
        sleTerminoPagos.StyleController = layoutControl3;
        sleTerminoPagos.TabIndex = 10;
        sleTerminoPagos.EditValueChanged += sleTerminoPagos_EditValueChanged;
        // 
        // searchLookUpEdit1View
        // 
        searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        searchLookUpEdit1View.OptionsView.ColumnAutoWidth = true;
        searchLookUpEdit1View.ColumnPanelRowHeight = 32;
        searchLookUpEdit1View.RowHeight = 30;
        searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup2.GroupBordersVisible = false;
        layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8, layoutControlItem11, layoutControlItem15, layoutControlItem19, emptySpaceItem5, layoutControlItem20, emptySpaceItem6, layoutControlItem14, layoutControlItem10, layoutControlItem13, layoutControlItem9, layoutControlItem12, layoutControlItem16, layoutControlItem17, layoutControlItem18, layoutControlItem22 });
        layoutControlGroup2.Name = "layoutControlGroup2";
        layoutControlGroup2.Size = new System.Drawing.Size(836, 307);
        layoutControlGroup2.TextVisible = false;
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.Control = txtImporte;
        layoutControlItem8.Location = new System.Drawing.Point(0, 0);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Size = new System.Drawing.Size(204, 24);
        layoutControlItem8.Text = "IMPORTE";
        layoutControlItem8.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem9
        // 
        layoutControlItem9.Control = txtTasaInteres;
        layoutControlItem9.Location = new System.Drawing.Point(0, 24);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.Size = new System.Drawing.Size(204, 24);
        layoutControlItem9.Text = "TASA INTERÉS %";
        layoutControlItem9.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem10
        // 
        layoutControlItem10.Control = cbxPlazo;
        layoutControlItem10.Location = new System.Drawing.Point(408, 0);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.Size = new System.Drawing.Size(204, 24);
        layoutControlItem10.Text = "PLAZO MENSUAL";
        layoutControlItem10.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem11
        // 
        layoutControlItem11.Control = txtInteresGenerado;
        layoutControlItem11.Location = new System.Drawing.Point(612, 24);
        layoutControlItem11.Name = "layoutControlItem11";
        layoutControlItem11.Size = new System.Drawing.Size(204, 24);
        layoutControlItem11.Text = "INTERÉS GENERADO";
        layoutControlItem11.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem12
        // 
        layoutControlItem12.Control = txtNCuotas;
        layoutControlItem12.Location = new System.Drawing.Point(204, 24);
        layoutControlItem12.Name = "layoutControlItem12";
        layoutControlItem12.Size = new System.Drawing.Size(204, 24);
        layoutControlItem12.Text = "NÚMERO DE CUOTAS";
        layoutControlItem12.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem13
        // 
        layoutControlItem13.Control = txtGastoAdministrativo;
        layoutControlItem13.Location = new System.Drawing.Point(612, 0);
        layoutControlItem13.Name = "layoutControlItem13";
        layoutControlItem13.Size = new System.Drawing.Size(204, 24);
        layoutControlItem13.Text = "OTROS CARGOS";
        layoutControlItem13.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem14
        // 
        layoutControlItem14.Control = sleTerminoPagos;
        layoutControlItem14.Location = new System.Drawing.Point(204, 0);
        layoutControlItem14.Name = "layoutControlItem14";
        layoutControlItem14.Size = new System.Drawing.Size(204, 24);
        layoutControlItem14.Text = "MODALIDAD DE PAGOS";
        layoutControlItem14.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem15
        // 
        layoutControlItem15.Control = txtTotalAPagar;
        layoutControlItem15.Location = new System.Drawing.Point(612, 48);
        layoutControlItem15.Name = "layoutControlItem15";
        layoutControlItem15.Size = new System.Drawing.Size(204, 24);
        layoutControlItem15.Text = "TOTAL A PAGAR";
        layoutControlItem15.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem16
        // 
        layoutControlItem16.Control = txtCuota;
        layoutControlItem16.Location = new System.Drawing.Point(408, 24);
        layoutControlItem16.Name = "layoutControlItem16";
        layoutControlItem16.Size = new System.Drawing.Size(204, 24);
        layoutControlItem16.Text = "MONTO DE CUOTA";
        layoutControlItem16.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem17
        // 
        layoutControlItem17.Control = dtpFechaRegistro;
        layoutControlItem17.Location = new System.Drawing.Point(0, 48);
        layoutControlItem17.Name = "layoutControlItem17";
        layoutControlItem17.Size = new System.Drawing.Size(204, 24);
        layoutControlItem17.Text = "FECHA DE REGISTRO";
        layoutControlItem17.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem18
        // 
        layoutControlItem18.Control = dtpFechaPrimerCuota;
        layoutControlItem18.Location = new System.Drawing.Point(204, 48);
        layoutControlItem18.Name = "layoutControlItem18";
        layoutControlItem18.Size = new System.Drawing.Size(204, 24);
        layoutControlItem18.Text = "FECHA PRIMER CUOTA";
        layoutControlItem18.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControlItem19
        // 
        layoutControlItem19.Control = meDescripcion;
        layoutControlItem19.Location = new System.Drawing.Point(0, 106);
        layoutControlItem19.Name = "layoutControlItem19";
        layoutControlItem19.Size = new System.Drawing.Size(816, 141);
        layoutControlItem19.Text = "DESCRIPCIÓN DEL CRÉDITO";
        layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem19.TextSize = new System.Drawing.Size(138, 13);
        // 
        // emptySpaceItem5
        // 
        emptySpaceItem5.Location = new System.Drawing.Point(0, 72);
        emptySpaceItem5.Name = "emptySpaceItem5";
        emptySpaceItem5.Size = new System.Drawing.Size(816, 34);
        // 
        // layoutControlItem20
        // 
        layoutControlItem20.Control = btnRegistrar;
        layoutControlItem20.Location = new System.Drawing.Point(603, 247);
        layoutControlItem20.Name = "layoutControlItem20";
        layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        layoutControlItem20.MaxSize = new System.Drawing.Size(0, 44);
        layoutControlItem20.MinSize = new System.Drawing.Size(120, 44);
        layoutControlItem20.Size = new System.Drawing.Size(213, 40);
        layoutControlItem20.TextVisible = false;
        // 
        // emptySpaceItem6
        // 
        emptySpaceItem6.Location = new System.Drawing.Point(0, 247);
        emptySpaceItem6.Name = "emptySpaceItem6";
        emptySpaceItem6.Size = new System.Drawing.Size(603, 40);
        // 
        // layoutControlItem22
        // 
        layoutControlItem22.Control = dtpFechaVencimiento;
        layoutControlItem22.Location = new System.Drawing.Point(408, 48);
        layoutControlItem22.Name = "layoutControlItem22";
        layoutControlItem22.Size = new System.Drawing.Size(204, 24);
        layoutControlItem22.Text = "FECHA DE VENCIMIENTO";
        layoutControlItem22.TextSize = new System.Drawing.Size(138, 13);
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(groupControl2);
        layoutControl1.Controls.Add(groupControl1);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Location = new System.Drawing.Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new System.Drawing.Size(861, 538);
        layoutControl1.TabIndex = 0;
        layoutControl1.Text = "layoutControl1";
        // 
        // groupControl2
        // 
        groupControl2.Controls.Add(layoutControl3);
        groupControl2.Location = new System.Drawing.Point(9, 177);
        groupControl2.Name = "groupControl2";
        groupControl2.Size = new System.Drawing.Size(840, 332);
        groupControl2.TabIndex = 2;
        groupControl2.Text = "REESTRUCTURACIÓN DEL CRÉDITO";
        // 
        // groupControl1
        // 
        groupControl1.Controls.Add(layoutControl2);
        groupControl1.Location = new System.Drawing.Point(9, 12);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new System.Drawing.Size(840, 161);
        groupControl1.TabIndex = 0;
        groupControl1.Text = "DATOS DEL CRÉDITO ACTIVO";
        // 
        // layoutControl2
        // 
        layoutControl2.Controls.Add(txtAprobadoPor);
        layoutControl2.Controls.Add(txtSaldo);
        layoutControl2.Controls.Add(txtCodigoCredito);
        layoutControl2.Controls.Add(txtCedula);
        layoutControl2.Controls.Add(txtNombre);
        layoutControl2.Dock = DockStyle.Fill;
        layoutControl2.Location = new System.Drawing.Point(2, 23);
        layoutControl2.Name = "layoutControl2";
        layoutControl2.Root = layoutControlGroup1;
        layoutControl2.Size = new System.Drawing.Size(836, 136);
        layoutControl2.TabIndex = 0;
        layoutControl2.Text = "layoutControl2";
        // 
        // txtAprobadoPor
        // 
        txtAprobadoPor.Location = new System.Drawing.Point(145, 84);
        txtAprobadoPor.Name = "txtAprobadoPor";
        txtAprobadoPor.Properties.ReadOnly = true;
        txtAprobadoPor.Size = new System.Drawing.Size(679, 20);
        txtAprobadoPor.StyleController = layoutControl2;
        txtAprobadoPor.TabIndex = 9;
        // 
        // txtSaldo
        // 
        txtSaldo.EditValue = "0";
        txtSaldo.Location = new System.Drawing.Point(145, 60);
        txtSaldo.Name = "txtSaldo";
        txtSaldo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtSaldo.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
        txtSaldo.Properties.MaskSettings.Set("mask", "n");
        txtSaldo.Properties.ReadOnly = true;
        txtSaldo.Properties.UseMaskAsDisplayFormat = true;
        txtSaldo.Size = new System.Drawing.Size(270, 20);
        txtSaldo.StyleController = layoutControl2;
        txtSaldo.TabIndex = 7;
        // 
        // txtCodigoCredito
        // 
        txtCodigoCredito.Location = new System.Drawing.Point(145, 36);
        txtCodigoCredito.Name = "txtCodigoCredito";
        txtCodigoCredito.Properties.ReadOnly = true;
        txtCodigoCredito.Size = new System.Drawing.Size(270, 20);
        txtCodigoCredito.StyleController = layoutControl2;
        txtCodigoCredito.TabIndex = 6;
        // 
        // txtCedula
        // 
        txtCedula.Location = new System.Drawing.Point(552, 12);
        txtCedula.Name = "txtCedula";
        txtCedula.Properties.ReadOnly = true;
        txtCedula.Size = new System.Drawing.Size(272, 20);
        txtCedula.StyleController = layoutControl2;
        txtCedula.TabIndex = 5;
        // 
        // txtNombre
        // 
        txtNombre.Location = new System.Drawing.Point(145, 12);
        txtNombre.Name = "txtNombre";
        txtNombre.Properties.ReadOnly = true;
        txtNombre.Size = new System.Drawing.Size(270, 20);
        txtNombre.StyleController = layoutControl2;
        txtNombre.TabIndex = 4;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, emptySpaceItem1, layoutControlItem4, layoutControlItem5, emptySpaceItem2, layoutControlItem6, layoutControlItem7, layoutControlItem21 });
        layoutControlGroup1.Name = "layoutControlGroup1";
        layoutControlGroup1.Size = new System.Drawing.Size(836, 136);
        layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = txtNombre;
        layoutControlItem3.Location = new System.Drawing.Point(0, 0);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(407, 24);
        layoutControlItem3.Text = "NOMBRE DEL CLIENTE";
        layoutControlItem3.TextSize = new System.Drawing.Size(121, 13);
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(816, 20);
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = txtCedula;
        layoutControlItem4.Location = new System.Drawing.Point(407, 0);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new System.Drawing.Size(409, 24);
        layoutControlItem4.Text = "CÉDULA";
        layoutControlItem4.TextSize = new System.Drawing.Size(121, 13);
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = txtCodigoCredito;
        layoutControlItem5.Location = new System.Drawing.Point(0, 24);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Size = new System.Drawing.Size(407, 24);
        layoutControlItem5.Text = "CÓDIGO DE CRÉDITO";
        layoutControlItem5.TextSize = new System.Drawing.Size(121, 13);
        // 
        // emptySpaceItem2
        // 
        emptySpaceItem2.Location = new System.Drawing.Point(407, 24);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new System.Drawing.Size(409, 24);
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.Control = txtSaldo;
        layoutControlItem6.Location = new System.Drawing.Point(0, 48);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Size = new System.Drawing.Size(407, 24);
        layoutControlItem6.Text = "SALDO PENDIENTE";
        layoutControlItem6.TextSize = new System.Drawing.Size(121, 13);
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.Location = new System.Drawing.Point(407, 48);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Size = new System.Drawing.Size(409, 24);
        layoutControlItem7.Text = "FECHA DE VENCIMIENTO";
        layoutControlItem7.TextSize = new System.Drawing.Size(121, 13);
        // 
        // layoutControlItem21
        // 
        layoutControlItem21.Control = txtAprobadoPor;
        layoutControlItem21.Location = new System.Drawing.Point(0, 72);
        layoutControlItem21.Name = "layoutControlItem21";
        layoutControlItem21.Size = new System.Drawing.Size(816, 24);
        layoutControlItem21.Text = "APROBADO POR";
        layoutControlItem21.TextSize = new System.Drawing.Size(121, 13);
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(864, 521);
        Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = groupControl1;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(844, 165);
        layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = groupControl2;
        layoutControlItem2.Location = new System.Drawing.Point(0, 165);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(844, 336);
        layoutControlItem2.TextVisible = false;
        // 
        // txtTasaInteres
        // 
        txtTasaInteres.EditValue = "";
        txtTasaInteres.Location = new System.Drawing.Point(162, 36);
        txtTasaInteres.Name = "txtTasaInteres";
        txtTasaInteres.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
        txtTasaInteres.Properties.MaskSettings.Set("mask", "P");
        txtTasaInteres.Properties.ReadOnly = true;
        txtTasaInteres.Properties.UseMaskAsDisplayFormat = true;
        txtTasaInteres.Size = new System.Drawing.Size(50, 20);
        txtTasaInteres.StyleController = layoutControl3;
        txtTasaInteres.TabIndex = 5;
        // 
        // Reestructuracion
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new System.Drawing.Size(1060, 640);
        Controls.Add(layoutControl1);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        IconOptions.Image = Resources.favicon_32x32;
        MaximizeBox = false;
        Name = "Reestructuracion";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "REESTRUCTURACIÓN DEL CRÉDITO";
        Load += Reestructuracion_Load;
        ((System.ComponentModel.ISupportInitialize)dtpFechaRegistro.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaRegistro.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
        layoutControl3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaVencimiento.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)meDescripcion.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtpFechaPrimerCuota.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCuota.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTotalAPagar.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtGastoAdministrativo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNCuotas.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtInteresGenerado.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbxPlazo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtImporte.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleTerminoPagos.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
        groupControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
        groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
        layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)txtAprobadoPor.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtSaldo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCodigoCredito.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtCedula.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtNombre.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtTasaInteres.Properties).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Value is used as the display member and Id as the value member of sleTerminoPagos. Days
    /// carries the term length used in the calculations.
    /// </summary>
    private record PaymentTermViewModel(Guid Id, string Value, int Days) : KeyValueResult<Guid>(Id, Value);
}
