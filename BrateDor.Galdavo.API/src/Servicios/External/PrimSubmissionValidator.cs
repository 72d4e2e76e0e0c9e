/*
 * Checks a folder of pipe-delimited text files against a layout read from a JSON resource embedded
 * in the assembly, and returns every problem it finds as a Spanish message in a list.
 * ValidateAsync loads that layout, takes the submission type with code "01", and for each file it
 * lists checks that the file exists, how its lines end, blank lines, the field count per record,
 * and each value through ValidateField, which picks a checker by the field's configured data type.
 * After these format checks, the messages from PrimBusinessRulesValidator are appended to the same
 * list. A missing folder, resource or type "01" stops the run early with a single message.
 */
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BrateDor.Galdavo.API.Servicios.External;

public sealed class PrimSubmissionValidator
{
    /// <summary>
    /// reportDate is used only by the business-rule pass. An empty file adds no messages, not even
    /// the CR-LF one.
    /// </summary>
    public async Task<IReadOnlyList<string>> ValidateAsync(
        string submissionDirectory,
        DateOnly reportDate,
        CancellationToken cancellationToken)
    {
        if (!Directory.Exists(submissionDirectory))
        {
            return ["La ruta de los archivos PRIM no existe: " + submissionDirectory];
        }

        PrimValidatorConfiguration? configuration;
        try
        {
            await using var source = typeof(PrimSubmissionValidator).Assembly
                .GetManifestResourceStream("BrateDor.Galdavo.API.Prim.config.json");
            if (source is null)
            {
                return ["No se encontró la configuración PRIM integrada en Galdavo."];
            }

            // Only JsonException is caught, so I/O errors and cancellation propagate. A resource
            // that holds the JSON literal null gives a null configuration, which is reported by
            // the type "01" check below.
            configuration = await JsonSerializer.DeserializeAsync<PrimValidatorConfiguration>(
                source,
                cancellationToken: cancellationToken).ConfigureAwait(false);
        }
        catch (JsonException ex)
        {
            return ["La configuración del validador PRIM no es válida: " + ex.Message];
        }

        // SingleOrDefault throws InvalidOperationException when more than one entry has code "01",
        // and that exception is not caught here.
        var type = configuration?.SubmissionTypes?.SingleOrDefault(type => type.Code == "01");
        if (type is null)
        {
            return ["La configuración del validador no contiene el tipo de envío ICC (01)."];
        }

        var errors = new List<string>();
        // When the type lists no files, no file checks run, but the business rules still run.
        foreach (var file in type.Files ?? [])
        {
            cancellationToken.ThrowIfCancellationRequested();
            var processPath = Path.Combine(submissionDirectory, file.Name + ".txt");
            if (!File.Exists(processPath))
            {
                errors.Add(file.Name + ".txt: el archivo no existe.");
                continue;
            }

            var data = await File.ReadAllTextAsync(processPath, cancellationToken).ConfigureAwait(false);
            if (data.Length == 0)
            {
                continue;
            }

            if (!data.EndsWith("\r\n", StringComparison.Ordinal))
            {
                errors.Add(file.Name + ".txt: el último registro debe terminar con CR-LF.");
            }

            var records = (data.EndsWith("\r\n", StringComparison.Ordinal)
                ? data[..^2]
                : data).Split("\r\n", StringSplitOptions.None);
            for (var index = 0; index < records.Length; index++)
            {
                var record = records[index];
                var line = index + 1;
                if (string.IsNullOrWhiteSpace(record))
                {
                    errors.Add($"{file.Name}.txt [{line}]: línea en blanco.");
                    continue;
                }

                // The split does not look at quotes, so a '|' inside a quoted text value raises
                // the field count.
                var values = record.Split('|');
                var fields = file.Fields ?? [];
                // When the count differs, the value checks for that record are skipped, so each
                // bad record gives one count message.
                if (values.Length != fields.Count)
                {
                    errors.Add($"{file.Name}.txt [{line}]: cantidad de campos [{values.Length}] diferente de [{fields.Count}].");
                    continue;
                }

                for (var valueIndex = 0; valueIndex < fields.Count; valueIndex++)
                {
                    var message = ValidateField(values[valueIndex], fields[valueIndex]);
                    if (message is not null)
                    {
                        errors.Add($"{file.Name}.txt [{line}] [{fields[valueIndex].Name}]: {message}");
                    }
                }
            }
        }

        errors.AddRange(await PrimBusinessRulesValidator.ValidateAsync(
            submissionDirectory,
            reportDate,
            cancellationToken));
        return errors;
    }

    private static string? ValidateField(string value, PrimField field)
    {
        return field.DataType switch
        {
            "numeric" => ValidateDecimal(value, field),
            "int" => ValidateInteger(value, field),
            "varchar" => ValidateText(value, field),
            "date" => ValidateDate(value, field),
            _ => "El tipo de dato definido no es válido.",
        };
    }

    /// <summary>
    /// AcceptsNull is not read here, so an empty numeric value is always an error. Length is the
    /// total number of digits and Precision is the number of decimals. With Length 10 and Precision
    /// 2, "-123.45" passes, and the integer part may have up to 8 digits. An empty integer part
    /// counts as "0", so "-.5" is checked as "0" and "5".
    /// </summary>
    private static string? ValidateDecimal(string value, PrimField field)
    {
        if (value.Length == 0)
        {
            return "dato numérico nulo o vacío.";
        }

        var decimalSeparator = value.IndexOf('.');
        var integerPart = decimalSeparator >= 0 ? value[..decimalSeparator] : value;
        var decimalPart = decimalSeparator >= 0 ? value[(decimalSeparator + 1)..] : string.Empty;
        integerPart = integerPart.TrimStart('-');
        if (integerPart.Length == 0)
        {
            integerPart = "0";
        }

        if (!(integerPart + decimalPart).All(char.IsDigit))
        {
            return "dato numérico no contiene solo números.";
        }

        if (decimalPart.Length > field.Precision)
        {
            return "número de decimales mayor a la precisión permitida.";
        }

        return integerPart.Length <= field.Length - field.Precision
            ? null
            : "parte entera con longitud mayor a la permitida.";
    }

    /// <summary>
    /// An empty value passes when AcceptsNull is non-zero, because All is true on an empty string.
    /// A sign is not accepted as a digit.
    /// </summary>
    private static string? ValidateInteger(string value, PrimField field)
    {
        if (value.Length == 0 && field.AcceptsNull == 0)
        {
            return "el campo no puede ser nulo.";
        }

        if (!value.All(char.IsDigit))
        {
            return "dato de tipo entero no válido.";
        }

        return value.Length <= field.Length ? null : $"longitud mayor a la definida [{field.Length}].";
    }

    /// <summary>
    /// Quotes are required even for an empty value, and Length counts only the characters between
    /// them. With Length 5, "\"abcde\"" passes and "\"abcdef\"" does not.
    /// </summary>
    private static string? ValidateText(string value, PrimField field)
    {
        if (value.Length < 2 || value[0] != '"' || value[^1] != '"')
        {
            return "campo de texto debe estar entre comillas dobles.";
        }

        if (value[1..^1].Length > field.Length)
        {
            return "longitud mayor a la permitida.";
        }

        // The null check comes after the length check and treats only "\"\"" as null.
        return field.AcceptsNull == 0 && value == "\"\"" ? "el campo no puede ser nulo." : null;
    }

    /// <summary>
    /// Empty, "1900-01-01" and "19000101" count as null dates, while the text NULL is always
    /// rejected, whatever AcceptsNull says.
    /// </summary>
    private static string? ValidateDate(string value, PrimField field)
    {
        if (value is "NULL" or "null")
        {
            return "el campo fecha no puede tener el valor NULL.";
        }

        if (value is "1900-01-01" or "19000101" or "")
        {
            return field.AcceptsNull != 0 ? null : "el campo fecha no puede ser nulo.";
        }

        if (value.Length != 8 && value.Length != 10)
        {
            return "longitud no corresponde a una fecha.";
        }

        // The value's length picks the single format to try, so "2024-0101" (9 characters) is
        // already rejected above.
        string[] formats = value.Length == 8 ? ["yyyyMMdd"] : ["yyyy-MM-dd"];
        if (!DateOnly.TryParseExact(value, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
        {
            return "formato de fecha no válido.";
        }

        if (date.Year < 1900)
        {
            return "fecha anterior a 1900-01-01 no permitida.";
        }

        try
        {
            // Year, month and day are read again from fixed positions: the first four characters,
            // characters 4–5 (or 5–6 when dashes are present), and the last two.
            var year = int.Parse(value[..4]);
            var month = int.Parse(value.Length == 8 ? value.Substring(4, 2) : value.Substring(5, 2));
            var day = int.Parse(value[^2..]);
            if (year < 1900 || month is < 1 or > 12 || day is < 1 or > 31)
            {
                return "fecha con año, mes o día no válido.";
            }

            if (month == 2 && day > (DateTime.IsLeapYear(year) ? 29 : 28))
            {
                return "fecha de febrero no válida.";
            }
        }
        catch (FormatException)
        {
            return "formato de fecha no válido.";
        }

        return null;
    }

    /// <summary>
    /// These classes map the Spanish keys of the embedded JSON, and missing keys leave nulls, empty
    /// strings or zeros.
    /// </summary>
    private sealed class PrimValidatorConfiguration
    {
        [JsonPropertyName("tipos_envio")]
        public List<PrimSubmissionType>? SubmissionTypes { get; init; }
    }

    private sealed class PrimSubmissionType
    {
        [JsonPropertyName("codigo")]
        public string? Code { get; init; }

        [JsonPropertyName("archivos")]
        public List<PrimFile>? Files { get; init; }
    }

    private sealed class PrimFile
    {
        [JsonPropertyName("nombre")]
        public string Name { get; init; } = string.Empty;

        [JsonPropertyName("campos")]
        public List<PrimField>? Fields { get; init; }
    }

    private sealed class PrimField
    {
        [JsonPropertyName("nombre")]
        public string Name { get; init; } = string.Empty;

        [JsonPropertyName("tipo_dato")]
        public string DataType { get; init; } = string.Empty;

        [JsonPropertyName("longitud")]
        public int Length { get; init; }

        [JsonPropertyName("precision")]
        public int Precision { get; init; }

        /// <summary>
        /// 0 means the field must have a value, and any other number allows it to be empty.
        /// </summary>
        [JsonPropertyName("acepta_nulo")]
        public int AcceptsNull { get; init; }
    }
}
