/*
 * Immutable record keyed by a Guid; its two linked Guids may be null.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record ModalidadPrestamoLookupResponse(
    Guid Id,
    string Nombre,
    string Descripcion,
    bool Activa,
    Guid? TipoCreditoId,
    Guid? TipoAgrupacionId
);
