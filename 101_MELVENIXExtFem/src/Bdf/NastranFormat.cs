/*
 * Formats and parses values for fixed-column cards: text is left-aligned in 8 or 16 columns,
 * integers are right-aligned, and reals are fitted by trying the general form first and then
 * scientific forms of falling precision. The CompressScientific flag, held in an AsyncLocal and
 * set temporarily through BeginCompressedScientific, removes the E from exponents and keeps or
 * adds the sign. ChooseRealRepresentation parses its own output back with ParseDouble, whose
 * exponent-marker repair reads these compressed forms. The two card writers lay out fields that
 * are already formatted, adding continuation lines.
 */
using System.Globalization;

namespace MELVENIX.ExtFem.Bdf;

/// <summary>
/// Fixed-width card formatting helpers.
/// </summary>
public static class NastranFormat
{
    public const int SmallFieldWidth = 8;
    public const int LargeFieldWidth = 16;

    /// <summary>
    /// Left-aligns text in 8 columns: shorter text is padded with spaces on the right, longer text
    /// is cut to its first 8 characters, and null counts as empty.
    /// </summary>
    public static string Field8(string? value)
    {
        var s = value ?? string.Empty;
        if (s.Length == SmallFieldWidth)
            return s;
        return s.Length > SmallFieldWidth ? s[..SmallFieldWidth] : s.PadRight(SmallFieldWidth);
    }

    public static string Field16(string? value)
    {
        var s = value ?? string.Empty;
        if (s.Length == LargeFieldWidth)
            return s;
        return s.Length > LargeFieldWidth ? s[..LargeFieldWidth] : s.PadRight(LargeFieldWidth);
    }

    /// <summary>
    /// Null gives a blank field; numbers wider than 8 characters, such as -123456789, are returned
    /// longer than the field and are not cut.
    /// </summary>
    public static string FormatInt(int? value)
    {
        if (value is null)
            return new string(' ', SmallFieldWidth);
        return value.Value.ToString(CultureInfo.InvariantCulture).PadLeft(SmallFieldWidth);
    }

    public static string FormatDouble(double? value)
    {
        if (value is null)
            return new string(' ', SmallFieldWidth);
        return ChooseRealRepresentation(value.Value, SmallFieldWidth, 3, true);
    }

    /// <summary>
    /// Toggles compressed scientific notation formatting for the current async flow.
    /// </summary>
    public static bool CompressScientific
    {
        get => _compressScientific.Value;
        set => _compressScientific.Value = value;
    }

    /// <summary>
    /// Temporarily enables compressed scientific notation for the current logical thread/async flow.
    /// </summary>
    public static IDisposable BeginCompressedScientific(bool enabled = true) => new CompressScientificScope(enabled);

    /// <summary>
    /// AsyncLocal keeps the flag per async flow: a value set before an await or task start is seen
    /// by the continuation, while changes made inside a child flow do not reach the caller.
    /// </summary>
    private static readonly AsyncLocal<bool> _compressScientific = new();

    public static string FormatIntLarge(int? value)
    {
        if (value is null)
            return new string(' ', LargeFieldWidth);
        return value.Value.ToString(CultureInfo.InvariantCulture).PadLeft(LargeFieldWidth);
    }

    public static string FormatDoubleLarge(double? value)
    {
        if (value is null)
            return new string(' ', LargeFieldWidth);
        return ChooseRealRepresentation(value.Value, LargeFieldWidth, 9, true);
    }

    private static string ChooseRealRepresentation(double v, int width, int scientificMaxPrec, bool truncateOnOverflow)
    {
        // Round-trip check: if the chosen text does not parse back to exactly the same bits, the
        // choice is redone from the rounded value. With compression on, 123456789 first yields
        // "1.23+008", which parses to 123000000, and the second pass settles on that same text.
        var attempt = PickFittingRepresentation(v, width, scientificMaxPrec, truncateOnOverflow);
        var attemptValue = ParseDouble(attempt) ?? 0.0;
        if (BitConverter.DoubleToInt64Bits(attemptValue) == BitConverter.DoubleToInt64Bits(v))
            return attempt;

        return PickFittingRepresentation(attemptValue, width, scientificMaxPrec, truncateOnOverflow);
    }

    private static string PickFittingRepresentation(double v, int width, int scientificMaxPrec, bool truncateOnOverflow)
    {
        var plain = EnsureRealMarker(v.ToString("G", CultureInfo.InvariantCulture));
        plain = MaybeCompressScientific(plain);
        // The shortest round-trip text wins when it fits; for example, 1.0 becomes "1." padded to
        // "      1.".
        if (plain.Length <= width)
            return plain.PadLeft(width);

        // Scientific forms are tried from the highest precision down; with compression off,
        // 123456789 in 8 columns fails as 1.235E+008 and 1.23E+008 and fits as 1.2E+008.
        for (var prec = scientificMaxPrec; prec >= 1; prec--)
        {
            var sci = MaybeCompressScientific(v.ToString($"E{prec.ToString(CultureInfo.InvariantCulture)}", CultureInfo.InvariantCulture));
            if (sci.Length <= width)
                return sci.PadLeft(width);
        }

        var minimalSci = MaybeCompressScientific(v.ToString("E1", CultureInfo.InvariantCulture));
        if (minimalSci.Length <= width)
            return minimalSci.PadLeft(width);

        if (!truncateOnOverflow)
            return minimalSci;

        // Dropping the E before the signed exponent saves one column and keeps every digit.
        var compactSci = minimalSci.Replace("E", string.Empty, StringComparison.Ordinal);
        // For -1.5E-300, which is nine characters, this gives -1.5-300, which fits in eight
        // columns.
        if (compactSci.Length <= width)
            return compactSci.PadLeft(width);

        return minimalSci[..width];
    }

    private static string EnsureRealMarker(string s)
    {
        if (s.Length == 0)
            return s;

        foreach (var ch in s)
        {
            if (ch is '.' or 'E' or 'e')
                return s;
        }

        return s + ".";
    }

    private static string MaybeCompressScientific(string s)
    {
        // Turns E+010 into +010 and E10 into +10, so a sign always follows the mantissa directly;
        // strings with no exponent, or ending in E, are left alone.
        if (!CompressScientific || s.Length == 0)
            return s;

        var expIdx = s.IndexOfAny(['E', 'e']);
        if (expIdx < 0 || expIdx == s.Length - 1)
            return s;

        var next = s[expIdx + 1];
        if (next is '+' or '-')
            return s[..expIdx] + s[(expIdx + 1)..];

        return s[..expIdx] + "+" + s[(expIdx + 1)..];
    }

    /// <summary>
    /// Writes a large-field card for long scalar fields.
    /// </summary>
    public static void WriteLargeFieldCard(TextWriter writer, string keyword, IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(writer);
        ArgumentNullException.ThrowIfNull(keyword);
        ArgumentNullException.ThrowIfNull(fields);

        // Trailing blank fields are dropped; when no field is non-blank, only the keyword line is
        // written.
        var lastNonBlank = -1;
        for (var i = fields.Count - 1; i >= 0; i--)
        {
            if (!string.IsNullOrWhiteSpace(fields[i]))
            {
                lastNonBlank = i;
                break;
            }
        }

        // The asterisk after the keyword marks the large-field form. Fields are written as given,
        // so callers pad them to 16 columns themselves; four go on each line, and each further
        // line begins with "*" in 8 columns.
        writer.Write(Field8(keyword + "*"));
        if (lastNonBlank < 0)
        {
            writer.WriteLine();
            return;
        }

        for (var i = 0; i <= lastNonBlank; i++)
        {
            if (i > 0 && i % 4 == 0)
            {
                writer.WriteLine();
                writer.Write(Field8("*"));
            }

            writer.Write(fields[i]);
        }

        writer.WriteLine();
    }

    /// <summary>
    /// Writes a small-field card: eight 8-column fields per line, each further line beginning with
    /// a blank 8-column continuation field. Trailing blank fields are not written.
    /// </summary>
    public static void WriteSmallFieldCard(TextWriter writer, string keyword, IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(writer);
        ArgumentNullException.ThrowIfNull(keyword);
        ArgumentNullException.ThrowIfNull(fields);

        var lastNonBlank = -1;
        for (var i = fields.Count - 1; i >= 0; i--)
        {
            if (!string.IsNullOrWhiteSpace(fields[i]))
            {
                lastNonBlank = i;
                break;
            }
        }

        writer.Write(Field8(keyword));
        for (var i = 0; i <= lastNonBlank; i++)
        {
            if (i > 0 && i % 8 == 0)
            {
                writer.WriteLine();
                writer.Write(Field8(string.Empty));
            }

            writer.Write(fields[i]);
        }

        writer.WriteLine();
    }

    public static int? ParseInt(string token)
    {
        if (string.IsNullOrWhiteSpace(token))
            return null;

        // Non-numeric text makes int.Parse throw FormatException; surrounding spaces are trimmed
        // first.
        return int.Parse(token.Trim(), CultureInfo.InvariantCulture);
    }

    public static double? ParseDouble(string token)
    {
        if (string.IsNullOrWhiteSpace(token))
            return null;

        var normalized = token.Trim();
        if (double.TryParse(normalized, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            return value;

        // Some decks omit the exponent marker (e.g. 1.00000+004).
        var repaired = InsertExponentMarker(normalized);
        return double.Parse(repaired, NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    private static string InsertExponentMarker(string token)
    {
        // Starts at index 1 so a leading sign is kept; only the first sign not already preceded by
        // E gets the marker, e.g. -2.5-3 becomes -2.5E-3.
        for (var i = 1; i < token.Length; i++)
        {
            var ch = token[i];
            if ((ch == '+' || ch == '-') && token[i - 1] is not ('E' or 'e'))
                return token[..i] + "E" + token[i..];
        }

        return token;
    }

    /// <summary>
    /// Restores the flag seen at creation on the first Dispose only; later Dispose calls do
    /// nothing, so nested scopes unwind correctly when disposed in reverse order.
    /// </summary>
    private sealed class CompressScientificScope : IDisposable
    {
        private readonly bool _previous;
        private bool _disposed;

        public CompressScientificScope(bool enabled)
        {
            _previous = CompressScientific;
            CompressScientific = enabled;
        }

        public void Dispose()
        {
            if (_disposed)
                return;

            CompressScientific = _previous;
            _disposed = true;
        }
    }
}
