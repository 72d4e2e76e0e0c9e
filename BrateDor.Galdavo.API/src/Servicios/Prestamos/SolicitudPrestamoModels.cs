using System.ComponentModel.DataAnnotations;

namespace BrateDor.Galdavo.API.Servicios.Prestamos
{
    /// <summary>
    /// DTO para retornar las solicitudes de préstamo requeridas.
    /// </summary>
    /// <param name="Id" example="S-000000001">Número de la solicitud del préstamo</param>
    /// <param name="Idp" example="PRE000018">Número del préstamo relacionado a la solicitud</param>
    /// <param name="Nombre" example="Juan Pérez">Nombre del colaborador asociado</param>
    /// <param name="ImporteCredito" example="150000.00">Monto original del crédito concedido</param>
    /// <param name="Total" example="25000.00">Monto total vigente del préstamo</param>
    /// <param name="FechaVencimiento" example="2026-08-31T00:00:00Z">Fecha de última en la que se debe de pagar el préstamo</param>
    /// <param name="Monto" example="5000.00">Monto asociado del abono relacionado a la solicitud de préstamo</param>
    /// <param name="FechaUltimoAbono" example="2026-04-15T10:30:00Z">Fecha del último abono del préstamo, null si no ha realizado un abono</param>
    /// <param name="Tipo" example="Pago">Tipo de la solicitud del préstamo</param>
    /// <param name="Descripcion" example="Solicita pagar cuota 12">Descripción del abono a realizar</param>
    /// <param name="FechaSolicitud" example="2026-04-08T08:00:00Z">Fecha en la que se registró la solicitud del préstamo</param>
    /// <param name="Estado" example="Aprobado">Estado actual de la solicitud del préstamo</param>
    /// <param name="Autorizado" example="Jefatura">Entidad o persona que autorizó la solicitud</param>
    /// <param name="FechaAutorizacion" example="2026-04-10T14:45:00Z">Fecha en la que se autorizó la solicitud del préstamo</param>
    public sealed record SolicitudPrestamoItem(
        string Id,
        string Idp,
        string Nombre,
        decimal ImporteCredito,
        decimal Total,
        DateTimeOffset FechaVencimiento,
        decimal Monto,
        DateTimeOffset? FechaUltimoAbono,
        string Tipo,
        string Descripcion,
        DateTimeOffset FechaSolicitud,
        string Estado,
        string Autorizado,
        DateTimeOffset? FechaAutorizacion);

    /// <summary>
    /// DTO para retornar las solicitudes de asunción requeridas.
    /// </summary>
    /// <param name="Id" example="S-000000005">Secuencial único de la solicitud de asunción</param>
    /// <param name="Nombre" example="María García">Nombre del colaborador asociado al asumido</param>
    /// <param name="Cedula" example="1-2345-6789">Identificación personal del asumido</param>
    /// <param name="Telefono" example="8888-7777">Número de contacto telefónico del asumido</param>
    /// <param name="Descripcion" example="Asunción por traslado de sucursal">Motivo justificante de la solicitud de asunción</param>
    /// <param name="FechaSolicitud" example="2026-05-10T08:00:00Z">Fecha en la que se registró la solicitud</param>
    /// <param name="Estado" example="Aprobado">Estado actual de la solicitud</param>
    /// <param name="Autorizado" example="RRHH">Entidad o persona que autorizó la asunción</param>
    /// <param name="FechaAutorizacion" example="2026-05-12T09:15:00Z">Fecha en la que se procesó la aprobación</param>
    /// <param name="Solicitante" example="Juan Pérez">Persona que registró la solicitud</param>
    public sealed record SolicitudAsuncionItem(
        string Id,
        string Nombre,
        string Cedula,
        string Telefono,
        string Descripcion,
        DateTimeOffset FechaSolicitud,
        string Estado,
        string Autorizado,
        DateTimeOffset? FechaAutorizacion,
        string Solicitante);

    /// <summary>
    /// Representa la estructura requerida para registrar una nueva solicitud de préstamo o abono.
    /// </summary>
    public sealed record SolicitudPrestamoRequest(
        [Required][StringLength(50)]
        string PrestamoId,

        [Required][StringLength(50)]
        string Tipo,

        [Required][StringLength(2000)]
        string Descripcion,

        decimal Saldo);

    /// <summary>
    /// Representa la estructura requerida para vincular una solicitud de crédito a un colaborador mediante asunción.
    /// </summary>
    public sealed record CreditoAsuncionRequest(
        [Required][StringLength(50)]
        string Id,

        decimal Saldo);
}
