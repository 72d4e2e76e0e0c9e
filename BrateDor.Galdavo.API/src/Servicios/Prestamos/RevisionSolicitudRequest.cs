/*
 * Review decision body; JsonRequired rejects JSON that lacks Aprobar instead of letting it default
 * to false.
 */
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record RevisionSolicitudRequest([property: JsonRequired] bool Aprobar);
