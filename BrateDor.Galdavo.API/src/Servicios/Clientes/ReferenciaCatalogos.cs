/*
 * Bundles the gender and city reference lists into one record.
 */
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.API.Servicios.Clientes;

/// <summary>
/// Record equality compares these list references, not their contents.
/// </summary>
public sealed record ReferenciaCatalogos(List<ReferenciaCatalogo> Generos, List<ReferenciaCiudad> Ciudades);
