using System;
using System.Globalization;
using System.Text;

namespace MELVENIX.ExtFem.Fem;


/// <summary>
/// Parser/formatter for the 80-column fixed-6 FEM format. All helpers are
/// pure, thread-safe, and exposed as <c>static</c> so cards and the
/// container can call them without constructing parser instances.
/// </summary>
public static class FemFormat
{
    /// <summary>Width of the fixed-6 head cell (columns 1-8).</summary>
    public const int HeadWidth = 8;
    /// <summary>Width of each fixed-6 value cell.</summary>
    public const int FieldWidth = 16;
    /// <summary>Values per card line.</summary>
    public const int FieldsPerLine = 4;

    /// <summary>Right-pad / truncate <paramref name="name"/> to the fixed
    /// 8-character head width. Shorter names get trailing spaces; longer names
    /// lose their trailing columns to match the on-disk slot width.</summary>
    public static string FormatHead(string name)
    {
        // A null name is treated as empty, which gives an all-blank head.
        string s = name ?? string.Empty;
        if (s.Length == HeadWidth) return s;
        return s.Length < HeadWidth ? s.PadRight(HeadWidth) : s[..HeadWidth];
    }

    /// <summary>Blank head cell — 8 spaces. Used for continuation lines so the
    /// reader can re-assemble multi-line cards back into one set of fields.</summary>
    public static string EmptyHead() => new(' ', HeadWidth);

    /// <summary>
    /// Fixed-6 float formatter. Writes an explicit sign followed by the
    /// invariant scientific form with nine decimals and a lower-case exponent,
    /// then pads or truncates to 16 chars.
    /// </summary>
    public static string FormatFloat(double value)
    {
        string sign = value < 0 ? "-" : "+";
        double abs = Math.Abs(value);
        // Nine decimals plus the exponent; for example 1.5 becomes "1.500000000E+00", which with
        // its sign is 16 characters.
        string sci = abs.ToString("0.000000000E+00", CultureInfo.InvariantCulture);
        if (sci.Length > FieldWidth - 1) sci = abs.ToString("0.00000000E+00", CultureInfo.InvariantCulture);
        // Converts the capital E in definitions to small letter for writing to file compatibility
        sci = sign + sci.Replace("E", "e");
        if (sci.Length == FieldWidth) return sci;
        // Exponents with three digits are written with eight decimals above, so they also keep
        // 16.
        return sci.Length < FieldWidth ? sci.PadRight(FieldWidth) : sci[..FieldWidth];
    }

    /// <summary>Formats an integer as a fixed-6 float (integers are stored
    /// that way too — no separate integer slot layout in this format family).</summary>
    public static string FormatInt(long value) => FormatFloat(value);

    /// <summary>Blank 16-column field.</summary>
    public static string EmptyField() => new(' ', FieldWidth);

    /// <summary>Parses a fixed-6 field as a double. The token <c>0.00</c> is
    /// read as zero. Returns <c>null</c> for empty/whitespace-only fields.</summary>
    public static double? ParseFloat(string? token)
    {
        if (string.IsNullOrWhiteSpace(token)) return null;
        string text = token.Trim();
        // The literal "0.00" is handled first as an exact zero.
        if (text == "0.00") return 0.0;
        // Non-numeric text throws FormatException from double.Parse; null is returned only for
        // blank input.
        return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    /// <summary>Parses a fixed-6 token as an integer (delegates through
    /// <see cref="ParseFloat"/> and rounds to the nearest 64-bit value so
    /// a stored <c>+5.000000E+00</c> becomes <c>5</c>).</summary>
    public static long? ParseInt(string? token)
    {
        double? d = ParseFloat(token);
        // Math.Round uses banker's rounding, so 2.5 gives 2 and 3.5 gives 4.
        return d is null ? null : (long)Math.Round(d.Value);
    }

    /// <summary>Concatenates up to four string slots, each padded or truncated
    /// to 16 columns — used by bulk string cards (where the slot is raw text
    /// rather than a floating-point payload).</summary>
    public static string ConcatStringFields(string? f1, string? f2, string? f3, string? f4)
    {
        var sb = new StringBuilder(64);
        // PadRight and then slicing makes every slot exactly 16 characters, cutting longer text.
        sb.Append((f1 ?? string.Empty).PadRight(FieldWidth)[..FieldWidth]);
        sb.Append((f2 ?? string.Empty).PadRight(FieldWidth)[..FieldWidth]);
        sb.Append((f3 ?? string.Empty).PadRight(FieldWidth)[..FieldWidth]);
        sb.Append((f4 ?? string.Empty).PadRight(FieldWidth)[..FieldWidth]);
        return sb.ToString();
    }
}
