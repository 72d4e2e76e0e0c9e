/*
 * Immutable positional records carry API request and response data: registering a detail with an
 * optional provisional client, the result of that registration, and the counts and totals from a
 * deductions recalculation.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record ClienteProvisionalApiRequest(
    int SucursalId,
    string Identificacion,
    string PrimerNombre,
    string PrimerApellido,
    string? SegundoNombre,
    string? SegundoApellido,
    Guid TipoIdentificacionId,
    Guid GeneroId,
    Guid EstadoCivilId);

/// <summary>
/// Both client fields are nullable, and the record itself does not require either one to be set.
/// </summary>
public sealed record RegistrarDetalleApiRequest(
    string? ClienteId,
    ClienteProvisionalApiRequest? ClienteProvisional,
    string NegocioId,
    string EmpleadoId,
    string? GestorId,
    string? PromotorId,
    decimal Monto,
    decimal DeduccionMonto,
    string? DeduccionId,
    int Plazo,
    Guid TerminoPagoId,
    Guid ModalidadId);

public sealed record RegistrarDetalleApiResponse(
    int Id,
    string ClienteId,
    string PrestamoId,
    bool Creado);

public sealed record RecalculoDeduccionesApiResponse(
    int Revisadas,
    int Corregidas,
    decimal Subtotal,
    decimal Total);
