/*
 * Builds the payment schedule for a new commercial loan form. When the payment term changes, the
 * first-installment date is set to the disbursement date plus the term's days, moved off weekends,
 * and the form recalculates. The schedule routine derives the installment count and rates from the
 * term. It splits each level payment into principal and interest, adjusts the first installment's
 * interest for a longer or shorter first period, and dates each installment.
 */
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;

namespace BrateDor.Galdavo.Prestamos.Comerciales;

public partial class PrestamosComercialesNuevo : FadeInForm
{
	private void sleTerminoPagos_EditValueChanged(object sender, EventArgs e)
	{
		// An unparsable selection or an unknown id yields 0 days, so the first-installment date is
		// left unchanged.
		int terminoDias = Guid.TryParse(sleTerminoPagos.EditValue?.ToString(), out Guid termId)
			? _paymentTerms.Where(t => t.Id == termId).Select(t => t.Days).FirstOrDefault()
			: 0;

		if (terminoDias == 0)
		{
			return;
		}

		DateTime nextDate = dtpFechaDesembolso.DateTime.AddDays(terminoDias);

		// A Saturday or Sunday moves forward to the following Monday.
		dtpFechaPrimerCuota.DateTime = nextDate.DayOfWeek switch
		{
			DayOfWeek.Sunday => nextDate.AddDays(1),
			DayOfWeek.Saturday => nextDate.AddDays(2),
			_ => nextDate,
		};

		Calcular();
	}

	private void tsTasaPreferencial_Toggled(object sender, EventArgs e)
	{
		if (tsTasaPreferencial.IsOn)
		{
			Calcular();
		}
		else
		{
			Calcular();
		}
	}

	private static IReadOnlyCollection<CronogramaCalculado> CalcularCronograma(
		int plazo,
		DateTimeOffset fechaDesembolso,
		DateTimeOffset fechaPrimerCuota,
		int terminoDias,
		decimal importe,
		decimal porcentajeOtrosCargos,
		decimal interes)
	{
		// Integer division: 30 days gives 365/30=12, then 1 per month; 15 days gives 24/12=2; 7
		// days gives 52/12=4.
		int cuotas = (365 / terminoDias / 12) * plazo;
		if (cuotas <= 0)
		{
			return Array.Empty<CronogramaCalculado>();
		}

		// For 30-day terms this equals interes, since the divisor is 12; for 15-day terms the
		// divisor is 24, so the rate halves.
		decimal tasaPeriodica = (interes * 12) / (int)(365m / terminoDias);
		decimal tasaDiaria = tasaPeriodica / terminoDias;
		decimal saldo = importe;
		decimal otrosCargosPorCuota = importe * (porcentajeOtrosCargos / 100m) / cuotas;
		// Example: a 30-day term with a 35-day gap adds 5 days of interest; a 25-day gap subtracts
		// 5 days.
		int diasPrimerPeriodoAdicional = Math.Max((fechaPrimerCuota.Date - fechaDesembolso.Date).Days - terminoDias, 0);
		int diasPrimerPeriodoReducido = Math.Max(terminoDias - (fechaPrimerCuota.Date - fechaDesembolso.Date).Days, 0);
		decimal interesDiasAgregados = diasPrimerPeriodoAdicional == 0
			? decimal.Zero
			: saldo * (tasaDiaria * diasPrimerPeriodoAdicional / 100m);
		decimal interesDiasReducidos = diasPrimerPeriodoReducido == 0
			? decimal.Zero
			: saldo * (tasaDiaria * diasPrimerPeriodoReducido / 100m);

		// saldo is mutated inside the lambda, so ToList evaluates each installment once, in order.
		return Enumerable.Range(1, cuotas)
			.Select(numeroCuota =>
			{
				// PPmt gives this period's principal share of a level payment; passing a negated
				// importe makes the result positive.
				decimal cuotaCapital = (decimal)Financial.PPmt((double)tasaPeriodica / 100d, (double)numeroCuota, cuotas, -(double)importe);
				saldo -= cuotaCapital;
				decimal cuotaInteres = numeroCuota == 1
					? ((saldo + cuotaCapital) * (tasaDiaria * terminoDias / 100m)) + interesDiasAgregados - interesDiasReducidos
					: (saldo + cuotaCapital) * (tasaDiaria * terminoDias / 100m);
				return new CronogramaCalculado(
					ObtenerFechaCuota(fechaPrimerCuota, terminoDias, numeroCuota),
					cuotaCapital,
					cuotaInteres,
					otrosCargosPorCuota);
			})
			.ToList();
	}
	private static DateTimeOffset ObtenerFechaCuota(DateTimeOffset fechaPrimerCuota, int terminoDias, int numeroCuota)
	{
		// 30-day terms step by calendar month; other terms step by fixed day counts.
		var fecha = numeroCuota == 1
			? fechaPrimerCuota
			: terminoDias == 30
				? fechaPrimerCuota.AddMonths(numeroCuota - 1)
				: fechaPrimerCuota.AddDays(terminoDias * (numeroCuota - 1));

		return new DateTimeOffset(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0, fecha.Offset);
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
