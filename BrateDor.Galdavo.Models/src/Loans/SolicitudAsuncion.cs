using BrateDor.Galdavo.Models.Organisation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Loans;

/// <summary>
/// Request to take over loans, made by an employee; CreditoEnAsuncion rows point at it.
/// </summary>
public sealed class SolicitudAsuncion : Keyed<string>
{
    [MaxLength(50)]
    public string EmpleadoId { get; init; }

    [ForeignKey(nameof(EmpleadoId))]
    public Employee Empleado { get; init; }
}
