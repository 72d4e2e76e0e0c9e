namespace BrateDor.Galdavo.API.Servicios.Prestamos;

/// <summary>
/// Representa la proyección relacional de una entrega vinculada a un préstamo para
/// construirle al cliente su solicitud y detalle de préstamos montados.
/// </summary>
/// <param name="Id">Id único de la entrega.</param>
/// <param name="Impulsado">Valor de Impulsado de la transacción origen.</param>
/// <param name="EstadoOriginal">Id del estado original de la entrega.</param>
/// <param name="DesembolsadorOriginal">Nombre del desembolsador almacenado en la entrega.</param>
/// <param name="MotivoOriginal">Id del motivo original, null si no hay motivo.</param>
/// <param name="EstadoId">Id del estado actual de la entrega.</param>
/// <param name="MotivoId">Id del motivo actual, null si no hay motivo.</param>
public sealed record EntregaProyeccion(
    int Id,
    bool Impulsado,
    System.Guid EstadoOriginal,
    string DesembolsadorOriginal,
    System.Guid? MotivoOriginal,
    System.Guid EstadoId,
    System.Guid? MotivoId);

/// <summary>
/// Representa el conjunto de flags calculados sobre una entrega durante el desembolso.
/// </summary>
/// <param name="Enviado">
/// <c>true</c> cuando el estado de la entrega se considera ya enviado.
/// </param>
/// <param name="Finalizado">
/// <c>true</c> cuando el estado y motivo actuales corresponden a una entrega ya desembolsada.
/// </param>
/// <param name="Pendiente">
/// <c>true</c> cuando el estado actual de la entrega corresponde a un estado pendiente de confirmar.
/// </param>
/// <param name="CorreoPendiente">
/// <c>true</c> cuando la entrega tiene pendiente el envío por correo.
/// </param>
public sealed record EstadoOperativoProyeccion(
    bool Enviado,
    bool Finalizado,
    bool Pendiente,
    bool CorreoPendiente);

/// <summary>
/// Representa los resultados de la proyección de envio de un desembolso, indicando
/// si la entrega ya fue enviada y si corresponde actualizar el flag de correo enviado.
/// </summary>
/// <param name="Enviado">
/// <c>true</c> cuando la entrega quedó efectivamente enviada.
/// </param>
/// <param name="CorreoEnviado">
/// <c>true</c> cuando el correo del desembolso se marcó como enviado.
/// </param>
public sealed record EnvioProyeccion(bool Enviado, bool CorreoEnviado);

/// <summary>
/// Representa los metadatos del usuario que realiza una impresión de documento,
/// para trazabilidad de la acción sobre la entrega.
/// </summary>
/// <param name="Nombre">
/// Nombre completo del usuario que imprime el documento.
/// </param>
/// <param name="Cedula">
/// Cédula del usuario que imprime el documento.
/// </param>
/// <param name="Cargo">
/// Cargo o rol del usuario dentro del sistema.
/// </param>
public sealed record ImpresoPorProyeccion(
    string Nombre,
    string Cedula,
    string Cargo);

/// <summary>
/// Proyección relacional de un préstamo para resumirlo en el título y detalle de la solicitud.
/// </summary>
/// <param name="Id">Consecutivo del préstamo.</param>
/// <param name="ClienteId">Id del cliente dueño del préstamo.</param>
/// <param name="Nombre">Descripción del préstamo.</param>
/// <param name="Importe">Importe aprobado.</param>
/// <param name="Cuota">Valor de la cuota.</param>
/// <param name="Saldo">Saldo normal pendiente.</param>
/// <param name="SaldoEnMora">Saldo pendiente en mora.</param>
/// <param name="Total">Total pendiente.</param>
/// <param name="Tipo">Representación string del tipo de préstamo.</param>
/// <param name="Estado">Representación string del estado actual del préstamo.</param>
/// <param name="FechaVencimiento">Próxima fecha de vencimiento de la cuota activa.</param>
public sealed record PrestamoParaSolicitud(
    string Id,
    string ClienteId,
    string Nombre,
    decimal Importe,
    decimal Cuota,
    decimal Saldo,
    decimal SaldoEnMora,
    decimal Total,
    string Tipo,
    string Estado,
    System.DateTimeOffset FechaVencimiento);
