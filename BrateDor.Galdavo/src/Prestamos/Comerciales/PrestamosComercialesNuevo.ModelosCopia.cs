/*
 * Declares private nested records that the loan form uses to hold businesses, payment terms, loan
 * modalities and computed schedule rows.
 */
namespace BrateDor.Galdavo.Prestamos.Comerciales; 

using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Shared;
using System;

public partial class PrestamosComercialesNuevo : FadeInForm
{
    record Negocio(string Id, string RazonSocial, string Ruc, string Direccion);
    /// <summary>
    /// Id and Value are passed to the KeyValueResult&lt;Guid&gt; base; Days is the only added
    /// member.
    /// </summary>
    record PaymentTermViewModel(Guid Id, string Value, int Days) : KeyValueResult<Guid>(Id, Value);
    record LoanModalityLookupResult(Guid Id, string Name, string Description, bool IsActive, Guid? CreditTypeId, Guid? GroupingTypeId);
    record CronogramaCalculado(DateTimeOffset Fecha, decimal Capital, decimal Interes, decimal OtrosCargos);
}
