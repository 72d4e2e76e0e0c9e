/*
 * Declares private positional records nested in the partial form class; they only carry values,
 * with the equality and init-only properties that records generate.
 */
using BrateDor.Galdavo.API;
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System;
using System.Dynamic;
using System.Net.Http.Json;
using static DevExpress.Utils.Svg.CommonSvgImages;

namespace BrateDor.Galdavo.Prestamos.Comerciales
{
    public partial class PrestamosComercialesNuevo : FadeInForm
    {
        /// <summary>
        /// All four members are strings, including the identifier, so no format is enforced here.
        /// </summary>
        private record Negocio(String Id, String RazonSocial, String Ruc, String Direccion);

        /// <summary>
        /// Passes Id and Value to the base record and adds Days, so it fits wherever a
        /// KeyValueResult&lt;Guid&gt; is expected.
        /// </summary>
        private record PaymentTermViewModel(Guid Id, string Value, Int32 Days)
            : KeyValueResult<Guid>(Id, Value);

        /// <summary>
        /// Description and both related ids are nullable, so readers must handle their absence.
        /// </summary>
        private record LoanModalityLookupResult(
            Guid Id,
            string Name,
            string? Description,
            bool IsActive,
            Guid? CreditTypeId,
            Guid? GroupingTypeId);

        /// <summary>
        /// Amounts are decimal, keeping base-10 values exact, and the date keeps its offset.
        /// </summary>
        private record CronogramaCalculado(
            DateTimeOffset Fecha,
            decimal Capital,
            decimal Interes,
            decimal OtrosCargos);



    }
}
