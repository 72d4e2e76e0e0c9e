/*
 * Builds the validation rules for the projection capture form's editors and declares the private
 * records the form works with. EstablecerRegla wraps a predicate and its message in a
 * ValidacionCapturaProyeccion and registers it with the validaciones provider, which later calls
 * Validate with the editor's value. The modality check reads the loaded catalogs. The amount check
 * reads the current client's loan balance, so both results depend on form state at the moment
 * validation runs.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.AutoComplete;
using BrateDor.Galdavo.API.Loaders;
using BrateDor.Galdavo.API.Servicios.Prestamos;

using BrateDor.Galdavo.API.Shared;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;

using Microsoft.Extensions.Configuration;

using System.ComponentModel.DataAnnotations;
using static BrateDor.Galdavo.API.Shared.Dialogos;

namespace BrateDor.Galdavo.Prestamos.Proyecciones;

public partial class ProyeccionesNuevo : FadeInOutForm, ICancellable
{
    private static readonly Guid RegisteredCedulaId = Guid.Parse("6B831D6E-BAAF-4100-FC00-08DD5FDF6191");
    private static readonly Guid UnregisteredCedulaId = Guid.Parse("B8684C4C-FD41-4115-9E3C-DD170EEEBC87");

    // == Reglas =============================================================

    private void EstablecerRegla(BaseEdit editor, Func<object?, bool> cumple, string mensaje)
    {
        validaciones.SetValidationRule(editor, new ValidacionCapturaProyeccion(cumple, mensaje));
    }

    private void Establecer(BaseEdit editor, Func<object?, bool> cumple, string mensaje) => EstablecerRegla(editor, cumple, mensaje);

    private bool ValidarTipoCredito(object? v) => EsModalidadValida(v);

    private bool ValidarDeduccion(object? v) => EsMontoValido(v);

    private bool EsModalidadValida(object? v)
    {
        // Null values, values that are not Guids and Guid.Empty all fail, and so does any id while
        // _catalogos is still null.
        if (v is Guid id && id != Guid.Empty)
        {
            // The local copy means the null check and the Any search use the same reference.
            var catalogos = _catalogos;
            return catalogos is not null && catalogos.Modalidades.Any(x => x.Id == id && x.IsActive);
        }
        return false;
    }

    private bool EsMontoValido(object? v)
    {
        // The amount is required only when the client has a positive balance. With a balance of
        // 1500, "250" passes while "0" and "abc" fail. With no client, no loan or a zero balance,
        // any value passes, including null.
        if (_client?.Loan?.Balance is > 0m)
            return decimal.TryParse(v?.ToString(), out var m) && m > 0m;
        return true;
    }

    // == Helpers ============================================================

    private record IdentificationTypeRecord(Guid Id, string Value, string Mask) : KeyValueResult<Guid>(Id, Value);
    private record PaymentTermRecord(Guid Id, string Value, int Days) : KeyValueResult<Guid>(Id, Value);
    private record PersonGenreRecord(Guid Id, string Value, int Code) : KeyValueResult<Guid>(Id, Value);
    private record EmployeeRecord(string Id, string Value, int RoleId) : KeyValueResult<string>(Id, Value);

    private record LoanModalityLookupResult(Guid Id, string Name, string Description, bool IsActive);

    private record DetalleViewModel(
        int Id,
        string? PrestamoId,
        string? DeduccionId,
        string? Identificacion,
        string? ClienteNombre,
        string? ColocacionTipo,
        decimal Monto,
        decimal DeduccionMonto,
        decimal Total,
        string? ClienteId);
}

/// <summary>
/// Turns a plain predicate into a DevExpress rule that reports one fixed message at Critical level.
/// </summary>
internal sealed class ValidacionCapturaProyeccion : ValidationRule
{
    private readonly Func<object?, bool> cumple;
    private readonly string mensaje;

    public ValidacionCapturaProyeccion(Func<object?, bool> cumple, string mensaje)
    {
        this.cumple = cumple;
        this.mensaje = mensaje;
    }

    /// <summary>
    /// The error text and type are set before the result is returned, so a failing call reports
    /// this rule's message. A disabled control passes without running the predicate, so disabled
    /// editors never block validation.
    /// </summary>
    public override bool Validate(Control control, object? value)
    {
        ErrorText = mensaje;
        ErrorType = ErrorType.Critical;
        return !control.Enabled || cumple(value);
    }
}
