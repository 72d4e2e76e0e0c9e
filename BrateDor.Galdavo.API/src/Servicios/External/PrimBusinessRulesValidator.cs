/*
 * Runs business-rule checks over a folder of pipe-delimited ICC text files and returns every
 * violation as a formatted message, without stopping at the first one. ValidateAsync reads all
 * inputs first: the credit rows, the credit-to-person links, the analyst IDs and the code catalogs
 * embedded in the assembly. It then runs the file-level checks for analysts, persons and
 * credit-person links, flags repeated credit numbers, checks each credit row, and finally looks
 * for persons holding more than one active credit. Credit fields are read through the nested
 * Credit record by 1-based position. Any missing input file is treated as empty rather than raised
 * as an error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using BrateDor.Galdavo.API.Servicios.Clientes;

namespace BrateDor.Galdavo.API.Servicios.External
{
#pragma warning disable CS1591
    internal static class PrimBusinessRulesValidator
    {
        /// <summary>
        /// Status codes compared against credit field 68; Active through AcquiredRemoved form the
        /// contiguous range 6..11 that the status checks rely on.
        /// </summary>
        private const int Active = 6;
        private const int Cancelled = 7;
        private const int SoldActive = 8;
        private const int AcquiredActive = 9;
        private const int Removed = 10;
        private const int AcquiredRemoved = 11;
        /// <summary>
        /// Situation codes compared against credit field 24; WrittenOff shares the value 6 with
        /// Active, but the two are never compared against the same field.
        /// </summary>
        private const int Current = 1;
        private const int Extended = 2;
        private const int Restructured = 3;
        private const int Due = 4;
        private const int JudicialCollection = 5;
        private const int WrittenOff = 6;

        /// <summary>
        /// Maps each catalog name in the embedded JSON to the 1-based credit field whose value must
        /// appear in that catalog; ValidateCatalogCodes iterates it for every credit.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, int> CatalogPositions =
            new Dictionary<string, int>
            {
                ["id_clasificacion_credito"] = 9,
                ["id_tipo_credito"] = 10,
                ["id_modalidad_credito"] = 16,
                ["id_moneda"] = 17,
                ["id_origen_recursos"] = 20,
                ["id_periodo_cobro_interes"] = 21,
                ["id_periodo_cobro_principal"] = 22,
                ["id_situacion_credito"] = 24,
                ["id_tipo_agrupacion_credito"] = 25,
                ["id_sector_economico"] = 62,
                ["id_met_atencion"] = 63,
                ["id_tipo_zona"] = 64,
                ["id_estado_credito"] = 68
            };

        /// <summary>
        /// Returns an empty list when no rule fails; the only awaits are file and resource reads,
        /// so the token is observed only while loading input.
        /// </summary>
        public static async Task<IReadOnlyList<string>> ValidateAsync(
            string directory,
            DateOnly reportDate,
            CancellationToken cancellationToken
        )
        {
            // Messages accumulate in call order: analyst file, person file, credit-person file,
            // duplicates, per-credit rules, then the one-active-credit rule.
            var errors = new List<string>();
            // Only rows with at least 73 fields are kept, so shorter rows get no credit-level
            // checks and are absent from the ID sets built from this list.
            var credits = await ReadCreditsAsync(directory, cancellationToken);
            // Set of credit numbers from the first column of the link file, used for the "credit
            // must have a person" rule (01.001.029).
            var creditPeople = await ReadFirstColumnAsync(
                directory,
                "ICC_Credito_Persona.txt",
                cancellationToken
            );
            // Read separately from creditPeople because the one-active-credit rule needs the
            // persons of each credit, not just the credit IDs.
            var peopleByCredit = await ReadPeopleByCreditAsync(
                directory,
                cancellationToken
            );
            // If the analyst file is missing this set is empty, so every credit with a non-empty,
            // non-N/A analyst then gets 01.001.078.
            var analysts = await ReadFirstColumnAsync(
                directory,
                "ICC_Analista.txt",
                cancellationToken
            );
            // An empty dictionary here (resource absent) turns off every catalog check, because
            // ValidateCatalogCodes skips catalogs it cannot find.
            var catalogs = await LoadCatalogsAsync(cancellationToken);

            await ValidateAnalystsAsync(errors, directory, credits, cancellationToken);
            await ValidatePeopleAsync(errors, directory, cancellationToken);
            await ValidateCreditPeopleAsync(
                errors,
                directory,
                credits,
                cancellationToken
            );

            // Empty IDs are excluded because they already get 01.001.030 in ValidateCredit and
            // would otherwise all count as duplicates of each other.
            foreach (
                var duplicates in credits
                    .GroupBy(credit => credit.Id)
                    .Where(group => group.Key.Length > 0 && group.Count() > 1)
            )
            {
                // The first occurrence is kept as the original; for IDs appearing three times, the
                // second and third rows each get one 01.001.032 message.
                foreach (var credit in duplicates.Skip(1))
                {
                    Add(
                        errors,
                        credit,
                        "01.001.032",
                        "El número de crédito está duplicado."
                    );
                }
            }

            // Catalog checks come before the other rules for each credit, so that credit's catalog
            // messages appear first in the output.
            foreach (var credit in credits)
            {
                ValidateCatalogCodes(errors, credit, catalogs);
                ValidateCredit(errors, credit, creditPeople, analysts, reportDate);
            }

            // Runs after the per-credit loop because it needs all credits at once to group them by
            // person.
            ValidateOnlyOneActiveCreditPerPerson(
                errors,
                credits,
                peopleByCredit
            );

            return errors;
        }

        /// <summary>
        /// Finds persons linked to two or more distinct credits whose status is 6, 8 or 9, and
        /// emits one message per person that lists those credit numbers.
        /// </summary>
        private static void ValidateOnlyOneActiveCreditPerPerson(
            List<string> errors,
            IReadOnlyList<Credit> credits,
            IReadOnlyDictionary<string, HashSet<string>> peopleByCredit
        )
        {
            // Each active credit expands to (person, credit) pairs; credits without links
            // contribute nothing. Grouping by person and keeping groups with at least two distinct
            // credit IDs means a repeated credit number alone never triggers the rule. Example:
            // person P on active credits B and A yields "A, B".
            foreach (var duplicate in credits
                .Where(credit => credit.Int(68) is
                    Active or SoldActive or AcquiredActive)
                .SelectMany(credit => peopleByCredit.TryGetValue(
                    credit.Id,
                    out var people)
                        ? people.Select(person => (Person: person, Credit: credit.Id))
                        : [])
                .GroupBy(item => item.Person, StringComparer.Ordinal)
                .Where(group => group
                    .Select(item => item.Credit)
                    .Distinct(StringComparer.Ordinal)
                    .Skip(1)
                    .Any()))
            {
                // Credit IDs are de-duplicated and sorted ordinally so the message lists each
                // credit once, in a stable order.
                var duplicatedCredits = duplicate
                    .Select(item => item.Credit)
                    .Distinct(StringComparer.Ordinal)
                    .Order(StringComparer.Ordinal);

                errors.Add(
                    $"ICC_Credito_Persona.txt [persona {duplicate.Key}]: REGLA - " +
                    "El cliente tiene más de un crédito activo: " +
                    $"{string.Join(", ", duplicatedCredits)}.");
            }
        }

        /// <summary>
        /// Applies the row-level rules to one credit and appends a message for each failed rule; a
        /// row can yield many messages. Unparsable numeric fields come back as null, and most
        /// comparisons below are false for null, so a missing value usually skips the rule that
        /// uses it.
        /// </summary>
        private static void ValidateCredit(
            List<string> errors,
            Credit credit,
            HashSet<string> creditPeople,
            HashSet<string> analysts,
            DateOnly reportDate
        )
        {
            // Status (68), situation (24), classification (9) and grouping (25) are parsed once
            // and shared with the helper validators called further down.
            var status = credit.Int(68);
            var situation = credit.Int(24);
            var classification = credit.Int(9);
            var group = credit.Int(25);

            // Active means status 6, 8 or 9 and removed means 10 or 11; status 7 is cancelled. A
            // null status is none of these.
            var isActive = status is Active or (>= SoldActive and <= AcquiredActive);
            var isRemoved = status is >= Removed and <= AcquiredRemoved;
            var isCancelled = status == Cancelled;
            var isWrittenOff = situation == WrittenOff;
            // Arrear days are the larger of fields 5 and 6, with missing values counted as 0; e.g.
            // "120" and "" give 120.
            var arrears = Math.Max(credit.Int(5) ?? 0, credit.Int(6) ?? 0);

            var balance = credit.Decimal(57);
            var arrearsAmount = credit.Decimal(71);
            var provision = credit.Decimal(56);
            var currentInterest = credit.Decimal(26);
            var overdueInterest = credit.Decimal(27);
            var writtenOffAmount = credit.Decimal(45);

            // An empty ID still passes through every other rule, so its messages carry an empty
            // bracket in place of the credit number.
            if (credit.Id.Length == 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.030",
                    "El número de crédito es obligatorio."
                );
            }

            // The property pattern does not match null, so an unparsable original amount (field
            // 36) raises no error here.
            if (credit.Decimal(36) is <= 0m)
            {
                Add(
                    errors,
                    credit,
                    "01.001.033",
                    "El monto original debe ser mayor que cero."
                );
            }

            // Unlike the amount check, a missing or unparsable period counts as absent and fails,
            // just like zero.
            if (credit.Int(21) is null or 0 || credit.Int(22) is null or 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.036",
                    "Los períodos de cobro de principal e interés son obligatorios."
                );
            }

            if (provision < 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.037",
                    "El monto de provisión no puede ser negativo."
                );
            }

            if (currentInterest < 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.038",
                    "El interés corriente no puede ser negativo."
                );
            }

            // Lifted comparisons are false when either field is null, so only a parsed negative
            // number triggers 01.001.063.
            if (credit.Int(5) < 0 || credit.Int(6) < 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.063",
                    "Los días de mora no pueden ser negativos."
                );
            }

            if (balance < 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.104",
                    "El saldo no puede ser negativo."
                );
            }

            if (arrearsAmount < 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.114",
                    "El monto en mora no puede ser negativo."
                );
            }

            if (credit.Int(1) < 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.079",
                    "La cantidad de cuotas no puede ser negativa."
                );
            }

            // Cancelled and removed credits are exempt, and a null balance skips the rule, so only
            // a parsed balance of zero or less on any other status is flagged.
            if (
                !isCancelled
                && !isRemoved
                && balance is not null
                && balance <= 0
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.019",
                    "El saldo de principal debe ser mayor que cero."
                );
            }

            // AnyNotZero ignores nulls, so a cancelled credit whose amounts are blank is not
            // flagged; only a parsed non-zero amount fails.
            if (
                isCancelled
                && AnyNotZero(balance, provision, currentInterest, overdueInterest)
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.052",
                    "Un crédito cancelado debe registrar saldo, provisión e intereses en cero."
                );
            }

            // Fires only when arrear days are positive and a parsed arrears amount (field 71) is
            // zero or negative; a blank amount is not checked.
            if (
                arrears > 0
                && !isCancelled
                && !isRemoved
                && arrearsAmount is not null
                && arrearsAmount <= 0
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.065",
                    "Debe reportar monto en mora mayor que cero cuando existen días de mora."
                );
            }

            // The balance must equal the sum of fields 37–43 and 46–53; if any of those fields
            // fails to parse, TotalBalances returns null and the rule is skipped.
            if (
                isActive
                && balance is not null
                && credit.TotalBalances() is { } totalBalances
                && balance != totalBalances
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.073",
                    "El saldo debe ser igual a la suma de montos vencidos y por vencer."
                );
            }

            // Non-active includes a null status, so a row with an unparsable status and a positive
            // provision also fails.
            if (!isActive && provision is > 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.074",
                    "Solo los créditos activos pueden reportar provisión."
                );
            }

            // Applies only to active credits with grouping 2 and classification 1, and only when
            // all four amounts parsed, because the minimum needs each of them.
            if (
                isActive
                && group == 2
                && classification == 1
                && balance is not null
                && currentInterest is not null
                && overdueInterest is not null
                && provision is not null
            )
            {
                var principal = balance.Value;
                // Two percent of principal plus both interests, rounded half away from zero to
                // cents; e.g. 1000 + 50 + 0 gives 21.00, so a provision of 20.99 fails.
                var minimumProvision = Math.Round(
                    (principal + currentInterest.Value + overdueInterest.Value) * 2m / 100m,
                    2,
                    MidpointRounding.AwayFromZero);

                if (provision.Value < minimumProvision)
                {
                    Add(
                        errors,
                        credit,
                        "01.001.128",
                        "Si el crédito registra clasificación A, debe reportar como mínimo provisión del 2.00 % de principal más intereses si el préstamo es personal. " +
                        $"Provisión reportada: {provision.Value.ToString("F2", CultureInfo.InvariantCulture)}; mínima: {minimumProvision.ToString("F2", CultureInfo.InvariantCulture)}."
                    );
                }
            }

            // Either field 5 or field 6 above 360 is enough; a null in one field does not hide the
            // other.
            if (isActive && HasMoreThan360DaysInArrears(
                    credit.Int(5),
                    credit.Int(6)))
            {
                Add(
                    errors,
                    credit,
                    "REGLA",
                    "Un crédito activo con más de 360 días de mora " +
                    "de capital o interés debe registrar situación " +
                    "Saneado y estado Desincorporado."
                );
            }

            // When field 22 does not hold 11 (the AcquiredRemoved value) and arrears exceed 90
            // days, three independent checks run: interest, account prefix and situation. The
            // complementary case for field 22 equal to 11 follows below, with a 30-day threshold.
            if (credit.Int(22) != AcquiredRemoved && arrears > 90)
            {
                if (AnyNotZero(currentInterest, overdueInterest))
                {
                    Add(
                        errors,
                        credit,
                        "01.001.028",
                        "Con más de 90 días de mora no debe reportar intereses."
                    );
                }

                // An account of four characters or fewer is compared whole, so an empty or short
                // account never matches the allowed prefixes and fails.
                var prefix = GetAccountPrefix(credit.Value(69));
                if (prefix is not ("1404" or "1405" or "8204"))
                {
                    Add(
                        errors,
                        credit,
                        "01.001.050",
                        "Debe registrar una cuenta cuyo prefijo sea 1404, 1405 u 8204."
                    );
                }

                if (situation is not (Due or JudicialCollection or WrittenOff))
                {
                    Add(
                        errors,
                        credit,
                        "01.001.051",
                        "Debe registrar situación Vencido, Cobro Judicial o Saneado."
                    );
                }
            }

            // The same interest rule with a lower threshold: over 30 arrear days when field 22
            // holds 11.
            if (credit.Int(22) == AcquiredRemoved && arrears > 30 && AnyNotZero(currentInterest, overdueInterest))
            {
                Add(
                    errors,
                    credit,
                    "01.001.027",
                    "El crédito pagadero al vencimiento con más de 30 días de mora no debe reportar intereses."
                );
            }

            ValidateSituationAndAccounting(
                errors,
                credit,
                group,
                status,
                situation,
                isWrittenOff,
                isRemoved,
                isCancelled,
                writtenOffAmount
            );

            ValidateInterestAndClassification(
                errors,
                credit,
                group,
                classification,
                situation,
                status,
                currentInterest,
                overdueInterest
            );

            ValidateDates(
                errors,
                credit,
                reportDate,
                isCancelled,
                isWrittenOff,
                situation
            );

            // Membership is by exact ordinal match against the link file's first column after
            // trimming spaces and quotes.
            if (!creditPeople.Contains(credit.Id))
            {
                Add(
                    errors,
                    credit,
                    "01.001.029",
                    "El crédito no existe en el archivo ICC_Credito_Persona."
                );
            }

            // The empty check comes first, so a blank analyst gets only 01.001.077 and is never
            // looked up in the analyst set.
            var analyst = credit.Value(73);
            if (analyst.Length == 0 || analyst.Equals("N/A", StringComparison.OrdinalIgnoreCase))
            {
                Add(
                    errors,
                    credit,
                    "01.001.077",
                    "La identificación del analista es obligatoria y no puede ser N/A."
                );
            }
            else if (!analysts.Contains(analyst))
            {
                Add(
                    errors,
                    credit,
                    "01.001.078",
                    "El analista no existe en el archivo ICC_Analista."
                );
            }

            // Both rate rules need field 58 to parse; "is 0m" does not match null, so a blank
            // field 59 or 60 does not count as zero.
            if (credit.Decimal(58) is > 0m && credit.Decimal(59) is 0m)
            {
                Add(
                    errors,
                    credit,
                    "01.001.106",
                    "La tasa de costo efectiva no puede ser cero si la tasa es mayor que cero."
                );
            }

            if (credit.Decimal(58) is 0m && credit.Decimal(60) is > 0m)
            {
                Add(
                    errors,
                    credit,
                    "01.001.107",
                    "La tasa de contrato no puede ser mayor que cero si la tasa es cero."
                );
            }
        }

        /// <summary>
        /// Checks that situation, status, account number and written-off amount are consistent with
        /// each other. Every rule runs independently, so one row can produce several of these
        /// messages.
        /// </summary>
        private static void ValidateSituationAndAccounting(
            List<string> errors,
            Credit credit,
            int? group,
            int? status,
            int? situation,
            bool isWrittenOff,
            bool isRemoved,
            bool isCancelled,
            decimal? writtenOffAmount
        )
        {
            var account = credit.Value(69);
            // Flags a status outside 6..11 (null included, since it matches no range pattern), an
            // active status with situation WrittenOff, or a removed status without it.
            if (
                status is not (>= Active and <= AcquiredRemoved)
                || (status is Active or (>= SoldActive and
                    <= AcquiredActive) && isWrittenOff)
                || (isRemoved && !isWrittenOff))
            {
                Add(
                    errors,
                    credit,
                    "01.001.034",
                    "La situación no corresponde con el estado reportado del crédito."
                );
            }

            // Compares with 0 directly; a null situation is not flagged by this rule.
            if (situation == 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.119",
                    "No se permite la situación de crédito No Aplica."
                );
            }

            // The prefix rules pair situations 1, 2 and 3 with prefixes 1401, 1402 and 1403; other
            // situations are not constrained here.
            var prefix = GetAccountPrefix(account);
            if (situation == Current && prefix != "1401")
            {
                Add(
                    errors,
                    credit,
                    "01.001.054",
                    "La situación Vigente requiere una cuenta cuyo prefijo sea 1401."
                );
            }

            if (situation == Extended && prefix != "1402")
            {
                Add(
                    errors,
                    credit,
                    "01.001.055",
                    "La situación Prorrogada requiere una cuenta cuyo prefijo sea 1402."
                );
            }

            if (situation == Restructured && prefix != "1403")
            {
                Add(
                    errors,
                    credit,
                    "01.001.056",
                    "La situación Reestructurada requiere una cuenta cuyo prefijo sea 1403."
                );
            }

            // Characters five and six of the account must equal the two-digit grouping. The
            // message code is 65 plus the grouping, so groupings 1–4 give 066–069; the default
            // message arm is therefore reached only for grouping 4.
            if (HasIncorrectAccountGroup(group, account))
            {
                var message = group switch
                {
                    1 => "Microcrédito bajo cuenta contable incorrecta.",
                    2 => "Crédito personal con cuenta contable incorrecta.",
                    3 => "Crédito Hipotecario para vivienda con cuenta contable incorrecta.",
                    _ => "Crédito para Desarrollo Empresarial con cuenta contable incorrecta."
                };

                Add(
                    errors,
                    credit,
                    $"01.001.{65 + group:000}",
                    message
                );
            }

            // A written-off credit must have status 7, 10 or 11; a null status also fails.
            if (
                isWrittenOff
                && status is not (Cancelled or (>= Removed and <= AcquiredRemoved))
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.026",
                    "Un crédito saneado debe estar Cancelado o Desincorporado."
                );
            }

            // "is <= 0m" skips a null amount, so only a parsed zero or negative value fails for a
            // written-off, removed credit.
            if (isWrittenOff && isRemoved && writtenOffAmount is <= 0m)
            {
                Add(
                    errors,
                    credit,
                    "01.001.022",
                    "El crédito saneado desincorporado debe registrar monto saneado mayor que cero."
                );
            }

            // A positive amount requires both the written-off situation and a removed status;
            // failing either one is enough to report.
            if (writtenOffAmount > 0
                && (!isWrittenOff || !isRemoved))
            {
                Add(
                    errors,
                    credit,
                    "01.001.058",
                    "Monto saneado mayor que cero requiere situación Saneado y estado Desincorporado."
                );
            }

            // Uses != on a nullable, so a blank or unparsable amount counts as not zero and also
            // triggers this rule for written-off, cancelled credits.
            if (isWrittenOff && isCancelled && writtenOffAmount != 0)
            {
                Add(
                    errors,
                    credit,
                    "01.001.060",
                    "El crédito saneado cancelado debe registrar monto saneado igual a cero."
                );
            }
        }

        /// <summary>
        /// Checks that classification agrees with situation and grouping, and that certain
        /// classifications carry no interest.
        /// </summary>
        private static void ValidateInterestAndClassification(
            List<string> errors,
            Credit credit,
            int? group,
            int? classification,
            int? situation,
            int? status,
            decimal? currentInterest,
            decimal? overdueInterest
        )
        {
            // Computed once for the interest rules below; nulls are ignored, so blank interest
            // fields count as no interest.
            var hasInterest = AnyNotZero(currentInterest, overdueInterest);
            var writtenOff = situation == WrittenOff;

            // Non-cancelled written-off credits must have classification 5, so classification 1 or
            // 6 triggers this message and 01.001.142 together.
            if (
                writtenOff
                && status != Cancelled
                && classification != 5
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.059",
                    "Los créditos saneados deben tener clasificación Irrecuperable."
                );
            }

            if (
                writtenOff
                && status != Cancelled
                && classification is 1 or 6
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.142",
                    "Un crédito saneado no puede tener clasificación Normal."
                );
            }

            // Applies only to groupings 2, 3 and 4 outside the written-off situation, whenever
            // either interest field holds a parsed non-zero value.
            if (
                !writtenOff
                && group is 2 or 3 or 4
                && classification is 4 or 5 or 7 or 8 or 9
                && hasInterest
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.049",
                    "Los créditos personales, hipotecarios y CDE con clasificación D o E no deben registrar intereses."
                );
            }

            if (
                !writtenOff
                && group == 1
                && classification == 5
                && hasInterest
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.075",
                    "Los microcréditos con clasificación E no deben registrar intereses."
                );
            }

            // The three judicial-collection rules differ only in grouping and in the
            // classification values they forbid; grouping 3 has no such rule.
            if (situation == JudicialCollection && group == 1 && classification is 1 or 2 or 6)
            {
                Add(
                    errors,
                    credit,
                    "01.001.143",
                    "Un microcrédito en cobro judicial no puede tener clasificación A, A1 o B."
                );
            }

            if (situation == JudicialCollection && group == 2 && classification is 1 or 6)
            {
                Add(
                    errors,
                    credit,
                    "01.001.144",
                    "Un crédito personal en cobro judicial no puede tener clasificación menor a 31 días."
                );
            }

            if (situation == JudicialCollection && group == 4 && classification is 1 or 6)
            {
                Add(
                    errors,
                    credit,
                    "01.001.145",
                    "Un crédito CDE en cobro judicial no puede tener clasificación A."
                );
            }
        }

        /// <summary>
        /// Checks the grant date (7), expiration date (8) and status date (67) against each other
        /// and against the report date. Dates that cannot be parsed are null, and comparisons
        /// involving null are false, so most rules apply only when both sides parsed.
        /// </summary>
        private static void ValidateDates(
            List<string> errors,
            Credit credit,
            DateOnly reportDate,
            bool isCancelled,
            bool isWrittenOff,
            int? situation
        )
        {
            var granted = credit.Date(7);
            var expiration = credit.Date(8);
            var statusDate = credit.Date(67);

            // A missing or unparsable grant date fails here, even though the later comparisons
            // involving it are skipped.
            if (granted is null || granted < new DateOnly(1900, 1, 1))
            {
                Add(
                    errors,
                    credit,
                    "01.001.116",
                    "La fecha de otorgamiento es obligatoria y debe ser posterior a 1900-01-01."
                );
            }

            if (granted > reportDate)
            {
                Add(
                    errors,
                    credit,
                    "01.001.020",
                    "La fecha de otorgamiento no puede ser mayor que la fecha de corte."
                );
            }

            if (expiration is null)
            {
                Add(
                    errors,
                    credit,
                    "01.001.040",
                    "La fecha de vencimiento es obligatoria."
                );
            }

            if (statusDate is not null && granted is not null && statusDate < granted)
            {
                Add(
                    errors,
                    credit,
                    "01.001.111",
                    "La fecha de estado debe ser mayor o igual que la fecha de otorgamiento."
                );
            }

            if (statusDate > reportDate)
            {
                Add(
                    errors,
                    credit,
                    "01.001.112",
                    "La fecha de estado no puede ser mayor que la fecha de corte."
                );
            }

            // A null status date makes both inequalities true, so a cancelled credit with no
            // usable status date always fails; otherwise year and month must match the report
            // date.
            if (
                isCancelled
                && (statusDate?.Year != reportDate.Year
                    || statusDate?.Month != reportDate.Month)
            )
            {
                Add(
                    errors,
                    credit,
                    "01.001.076",
                    "La fecha de estado del crédito cancelado debe pertenecer al período reportado."
                );
            }

            // Grant on or after expiration fails for written-off or current credits; the code
            // chosen depends on which of the two conditions applies, with written-off taking
            // priority.
            if (
                (isWrittenOff || situation == Current)
                && granted >= expiration
            )
            {
                Add(
                    errors,
                    credit,
                    isWrittenOff ? "01.001.117" : "01.001.118",
                    "La fecha de otorgamiento debe ser menor que la fecha de vencimiento."
                );
            }
        }

        /// <summary>
        /// Blank values are not checked, and catalogs absent from the loaded set are skipped, so
        /// only present values in known catalogs can fail.
        /// </summary>
        private static void ValidateCatalogCodes(
            List<string> errors,
            Credit credit,
            IReadOnlyDictionary<string, HashSet<string>> catalogs
        )
        {
            foreach (var (catalog, position) in CatalogPositions)
            {
                var value = credit.Value(position);
                if (
                    value.Length > 0
                    && catalogs.TryGetValue(catalog, out var codes)
                    && !codes.Contains(value)
                )
                {
                    // Classification gets its own numbered code; every other catalog reports the
                    // generic "CATÁLOGO" code.
                    var code = catalog == "id_clasificacion_credito"
                        ? "01.001.141"
                        : "CATÁLOGO";
                    Add(
                        errors,
                        credit,
                        code,
                        $"El código [{value}] no está habilitado en el catálogo {catalog}."
                    );
                }
            }
        }

        /// <summary>
        /// Row numbers are assigned before filtering, so they still match the physical line numbers
        /// in the file even when short rows are dropped.
        /// </summary>
        private static async Task<List<Credit>> ReadCreditsAsync(
            string directory,
            CancellationToken token
        )
        {
            var path = Path.Combine(directory, "ICC_Credito.txt");
            if (!File.Exists(path))
            {
                return [];
            }

            // The 73-field minimum guarantees that every Value call in this class (highest
            // position 73) stays inside the array.
            return (await File.ReadAllLinesAsync(path, token))
                .Select((line, index) => new Credit(index + 1, line.Split('|')))
                .Where(credit => credit.Fields.Length >= 73)
                .ToList();
        }

        /// <summary>
        /// Returns the distinct first-column values with spaces and then quotes trimmed; empty
        /// lines are skipped and a missing file gives an empty set.
        /// </summary>
        private static async Task<HashSet<string>> ReadFirstColumnAsync(
            string directory,
            string fileName,
            CancellationToken token
        )
        {
            var path = Path.Combine(directory, fileName);

            return !File.Exists(path)
                ? new HashSet<string>(StringComparer.Ordinal)
                : (await File.ReadAllLinesAsync(path, token))
                .Where(line => line.Length > 0)
                .Select(line => line.Split('|')[0].Trim().Trim('"'))
                .ToHashSet(StringComparer.Ordinal);
        }

        /// <summary>
        /// Reverse check: each analyst listed in the analyst file must be referenced by at least
        /// one credit (field 73), and analyst names may contain only letters and spaces.
        /// </summary>
        private static async Task ValidateAnalystsAsync(
            List<string> errors,
            string directory,
            IReadOnlyList<Credit> credits,
            CancellationToken token
        )
        {
            var path = Path.Combine(directory, "ICC_Analista.txt");
            if (!File.Exists(path))
            {
                return;
            }

            // Built from the filtered credit list, so analysts used only on short credit rows
            // count as unreferenced.
            var analystIds = credits.Select(credit => credit.Value(73))
                .ToHashSet(StringComparer.Ordinal);
            var lines = await File.ReadAllLinesAsync(path, token);
            for (var index = 0; index < lines.Length; index++)
            {
                var fields = lines[index].Split('|');
                // Lines without exactly four fields are skipped silently, with no message.
                if (fields.Length != 4)
                {
                    continue;
                }

                var identification = fields[0].Trim().Trim('"');

                // Row numbers are the 1-based line index, including any skipped lines.
                if (!analystIds.Contains(identification))
                {
                    errors.Add(
                        $"ICC_Analista.txt [{index + 1}] [{identification}]: " +
                        "01.005.005 - El número de identificación " +
                        "del analista registrado no corresponde con " +
                        "ningún crédito reportado en el archivo de " +
                        "créditos.");
                }

                if (fields.Length >= 3 && HasInvalidNameCharacters(
                        fields[2].Trim().Trim('"')))
                {
                    errors.Add(
                        $"ICC_Analista.txt [{index + 1}] " +
                        $"[{fields[0].Trim().Trim('"')}]: " +
                        "01.005.003 - El nombre del analista " +
                        "registrado en el archivo de analistas " +
                        "contiene caracteres no válidos.");
                }
            }
        }

        /// <summary>
        /// Checks each credit-person link: the credit must exist among the loaded credits, and when
        /// the third field is "1" the second field must pass CedulaIdentidad.EsValida.
        /// </summary>
        private static async Task ValidateCreditPeopleAsync(
            List<string> errors,
            string directory,
            IReadOnlyList<Credit> credits,
            CancellationToken token
        )
        {
            var path = Path.Combine(directory, "ICC_Credito_Persona.txt");
            if (!File.Exists(path))
            {
                return;
            }

            var creditIds = credits.Select(credit => credit.Id)
                .ToHashSet(StringComparer.Ordinal);
            var lines = await File.ReadAllLinesAsync(path, token);

            for (var index = 0; index < lines.Length; index++)
            {
                var fields = lines[index].Split('|');
                // Only lines with exactly four fields are checked, while ReadPeopleByCreditAsync
                // accepts any line with two or more, so a link can count for the active-credit
                // rule without being validated here.
                if (fields.Length != 4)
                {
                    continue;
                }

                var credit = fields[0].Trim().Trim('"');
                var identification = fields[1].Trim().Trim('"');

                if (!creditIds.Contains(credit))
                {
                    errors.Add(
                        $"ICC_Credito_Persona.txt [{index + 1}] [{credit}]: " +
                        "01.004.008 - El crédito registrado en " +
                        "Créditos por Persona debe existir en " +
                        "Créditos.");
                }

                if (fields[2].Trim() == "1" &&
                    !CedulaIdentidad.EsValida(identification))
                {
                    errors.Add(
                        $"ICC_Credito_Persona.txt [{index + 1}] " +
                        $"[{credit}]: 01.004.011 - El número de " +
                        "identificación, cédula de identidad, " +
                        "registrado en Créditos por Persona es " +
                        "inválido.");
                }
            }
        }

        /// <summary>
        /// Validates person rows with exactly fourteen fields: the name in field index 10 for
        /// person types "1" and "2", and the identification in index 6 when index 8 is "1".
        /// </summary>
        private static async Task ValidatePeopleAsync(
            List<string> errors,
            string directory,
            CancellationToken token
        )
        {
            var path = Path.Combine(directory, "ICC_Persona.txt");
            if (!File.Exists(path))
            {
                return;
            }

            var lines = await File.ReadAllLinesAsync(path, token);
            for (var index = 0; index < lines.Length; index++)
            {
                var fields = lines[index].Split('|');
                if (fields.Length != 14)
                {
                    continue;
                }

                var identification = fields[6].Trim().Trim('"');
                var personType = fields[7].Trim();
                var isNaturalPerson = personType is "1" or "2";

                if (isNaturalPerson &&
                    HasInvalidDebtorNameCharacters(
                        fields[10].Trim().Trim('"')))
                {
                    errors.Add(
                        $"ICC_Persona.txt [{index + 1}] " +
                        $"[{identification}]: 01.003.009 - El nombre del deudor " +
                        "registrado en Persona contiene caracteres no válidos.");
                }

                if (
                    fields[8].Trim() == "1"
                    && !CedulaIdentidad.EsValida(identification)
                )
                {
                    errors.Add(
                        $"ICC_Persona.txt [{index + 1}] [{identification}]: " +
                        "01.003.012 - El número de identificación, cédula, " +
                        "del deudor registrado en Persona es inválido."
                    );
                }
            }
        }

        /// <summary>
        /// Builds credit ID → set of person IDs from the link file; the sets drop repeated links,
        /// and lines that are blank, have fewer than two fields, or have an empty ID on either side
        /// are skipped.
        /// </summary>
        private static async Task<IReadOnlyDictionary<string, HashSet<string>>>
            ReadPeopleByCreditAsync(
                string directory,
                CancellationToken token
            )
        {
            var path = Path.Combine(directory, "ICC_Credito_Persona.txt");
            if (!File.Exists(path))
            {
                return new Dictionary<string, HashSet<string>>(
                    StringComparer.Ordinal);
            }

            var result = new Dictionary<string, HashSet<string>>(
                StringComparer.Ordinal);

            foreach (var line in (await File.ReadAllLinesAsync(path, token))
                .Where(line => !string.IsNullOrWhiteSpace(line)))
            {
                var fields = line.Split('|');
                if (fields.Length < 2)
                {
                    continue;
                }

                var credit = fields[0].Trim().Trim('"');
                var person = fields[1].Trim().Trim('"');

                if (credit.Length == 0
                    || person.Length == 0)
                {
                    continue;
                }

                // The first link for a credit creates its set; later links for the same credit add
                // to it.
                if (!result.TryGetValue(credit, out var people))
                {
                    people = new HashSet<string>(StringComparer.Ordinal);
                    result[credit] = people;
                }

                people.Add(person);
            }

            return result;
        }

        private static async Task<IReadOnlyDictionary<string, HashSet<string>>>
            LoadCatalogsAsync(CancellationToken token)
        {
            // Catalogs are read from an embedded JSON resource, not from the input directory, so
            // they are fixed at build time.
            const string resource = "BrateDor.Galdavo.API.Prim.catalogos.json";
            await using var stream = typeof(PrimBusinessRulesValidator)
                .Assembly.GetManifestResourceStream(resource);
            // A missing resource gives an empty dictionary, which disables the catalog checks
            // instead of failing validation.
            if (stream is null)
            {
                return new Dictionary<string, HashSet<string>>();
            }

            using var document = await JsonDocument.ParseAsync(stream, cancellationToken: token);
            var result = new Dictionary<string, HashSet<string>>(StringComparer.Ordinal);
            // Only entries whose tipo_envio equals "01" are loaded; entries for other values are
            // ignored.
            var sendType = document.RootElement.GetProperty("catalogos_envios")
                .EnumerateArray()
                .Where(item => item.GetProperty("tipo_envio").GetString() == "01");

            foreach (var type in sendType)
            {
                foreach (var catalog in type.GetProperty("catalogos").EnumerateArray())
                {
                    // Each catalog name maps to the set of its item identificadores; a name that
                    // appears again later replaces the earlier set instead of merging with it.
                    result[catalog.GetProperty("catalogo").GetString()!] = catalog
                        .GetProperty("items").EnumerateArray()
                        .Select(item => item.GetProperty("identificador").GetString()!)
                        .ToHashSet(StringComparer.Ordinal);
                }
            }

            return result;
        }

        /// <summary>
        /// True when at least one value is present and non-zero; nulls count as zero, so
        /// AnyNotZero(null, null) is false.
        /// </summary>
        private static bool AnyNotZero(params decimal?[] values) =>
            values.Any(value => value.HasValue && value != 0);

        private static bool HasMoreThan360DaysInArrears(
    int? interestDays,
    int? principalDays
)
        {
            return interestDays > 360 || principalDays > 360;
        }

        /// <summary>
        /// char.IsLetter accepts letters from any script, so accented and non-Latin names pass;
        /// digits and punctuation fail. An empty name passes.
        /// </summary>
        private static bool HasInvalidNameCharacters(string name) =>
            name.Any(character => !char.IsLetter(character) && character != ' ');

        /// <summary>
        /// Stricter than HasInvalidNameCharacters: only ASCII letters, spaces and the listed
        /// Spanish accented letters are allowed.
        /// </summary>
        private static bool HasInvalidDebtorNameCharacters(string name) =>
            name.Any(character =>
                !char.IsAsciiLetter(character) &&
                character != ' ' &&
                !"ÁÉÍÓÚÜÑáéíóúüñ".Contains(character));

        /// <summary>
        /// Example: grouping 2 with account "140203…" fails because "03" ≠ "02"; accounts shorter
        /// than six characters or with other prefixes are never flagged.
        /// </summary>
        private static bool HasIncorrectAccountGroup(int? group, string account) =>
            group is >= 1 and <= 4
            && account.Length >= 6
            && GetAccountPrefix(account) is "1401" or "1402" or "1403" or "1404" or "1405"
            && account[4..6] != group.Value.ToString("00", CultureInfo.InvariantCulture);

        /// <summary>
        /// Returns the first four characters, or the whole string when it has four or fewer;
        /// callers compare this against four-character prefixes.
        /// </summary>
        private static string GetAccountPrefix(string account) =>
            account.Length <= 4 ? account : account[..4];

        /// <summary>
        /// Every per-credit message has the form "ICC_Credito.txt [row] [id]: code - message",
        /// using the physical line number.
        /// </summary>
        private static void Add(
            List<string> errors,
            Credit credit,
            string code,
            string message
        ) => errors.Add($"ICC_Credito.txt [{credit.Row}] [{credit.Id}]: {code} - {message}");

        /// <summary>
        /// Wraps one split credit line; every accessor takes a 1-based field position and trims
        /// spaces, then double quotes, before parsing.
        /// </summary>
        private sealed record Credit(int Row, string[] Fields)
        {
            /// <summary>
            /// The credit number is field 11; duplicates, links and messages all use this trimmed
            /// value.
            /// </summary>
            public string Id => Value(11);

            public string Value(int position) =>
                Fields[position - 1].Trim().Trim('"');

            public int? Int(int position) =>
                int.TryParse(Value(position), out var value) ? value : null;

            /// <summary>
            /// Parses with invariant culture and NumberStyles.Number, so "1,234.50" reads as
            /// 1234.50; anything unparsable becomes null.
            /// </summary>
            public decimal? Decimal(int position) =>
                decimal.TryParse(
                    Value(position),
                    NumberStyles.Number,
                    CultureInfo.InvariantCulture,
                    out var value
                ) ? value : null;

            /// <summary>
            /// Accepts either compact or dashed year-month-day form; any other format becomes null.
            /// </summary>
            public DateOnly? Date(int position) =>
                DateOnly.TryParseExact(
                    Value(position),
                    ["yyyyMMdd", "yyyy-MM-dd"],
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out var value
                ) ? value : null;

            /// <summary>
            /// Sums fields 37–43 and 46–53 (fifteen fields); returns null if any of them fails to
            /// parse, which callers treat as "cannot check".
            /// </summary>
            public decimal? TotalBalances()
            {
                var values = Enumerable.Range(37, 7)
                    .Concat(Enumerable.Range(46, 8))
                    .Select(Decimal)
                    .ToArray();

                return values.Any(value => value is null)
                    ? null
                    : values.Sum(value => value!.Value);
            }
        }
    }

}
#pragma warning restore CS1591
