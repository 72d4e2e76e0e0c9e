using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.API.Servicios.Transacciones.Arqueos
{
    /// <summary>
    /// DTO para mostrar resumen de arqueos individuales
    /// </summary>
    public sealed record ArqueoIndividualDto(
        string Id,
        string ArqueoGeneralId,
        string Nombre,
        decimal TotalRecibos,
        string Estado
    )
    {
    }

    /// <summary>
    /// DTO para cada registro de arqueo (conteo de billetes/monedas)
    /// </summary>
    public sealed record RegistroArqueoDto(
        int Id,
        string EmpleadoId,
        DateTime Fecha,
        int Cantidad,
        decimal Denominacion,
        decimal Total,
        string Referencia,
        string Banco,
        string Moneda
    )
    {
    }

    /// <summary>
    /// DTO para el detalle completo de un arqueo
    /// </summary>
    public sealed record ArqueoDetalleDto(
        string Id,
        string Nombre,
        DateTimeOffset Fecha,
        string Estado,
        decimal TasaCambio,
        List<RegistroArqueoDto> Cordobas,
        List<RegistroArqueoDto> Dolares,
        List<RegistroArqueoDto> Depositos,
        List<RegistroArqueoDto> Recibos,
        List<RegistroArqueoDto> Minutas
    )
    {
    }

    /// <summary>
    /// Request para inicializar el conteo
    /// </summary>
    public sealed record ConteoRequest(
        [Range(typeof(decimal), "0.0001", "99999999999999")]
        decimal Denominacion,
        int Cantidad
    )
    {
    }

    /// <summary>
    /// Request para registrar una minuta
    /// </summary>
    public sealed record MinutaRequest(
        [Required]
        [StringLength(50)]
        string Referencia,

        [Required]
        [StringLength(50)]
        string Banco,

        [Required]
        [RegularExpression("^(NIO|USD)$")]
        string Moneda,

        [Range(typeof(decimal), "0.0001", "99999999999999")]
        decimal Monto
    )
    {
    }
}
