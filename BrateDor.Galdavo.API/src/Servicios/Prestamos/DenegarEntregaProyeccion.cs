using System;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Representa la entrada mínima validada de un diván denegado.
/// </summary>
/// <param name="Original">Entrada validada que identifica el diván.</param>
/// <param name="MotivoId">Identificador opcional del motivo de rechazo.</param>
public sealed record DenegarEntregaProyeccion(
    PreparacionDenegacionProyeccion Original,
    Guid? MotivoId);
