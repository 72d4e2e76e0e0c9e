/*
 * Validated request body with a client id of at most 50 characters, a description of at most 2000,
 * and one or two credit entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record SolicitudAsuncionRequest(
    [Required][StringLength(50)] string ClienteId,
    [Required][StringLength(2000)] string Descripcion,
    [Required][MinLength(1)][MaxLength(2)] List<CreditoAsuncionRequest> Creditos);
