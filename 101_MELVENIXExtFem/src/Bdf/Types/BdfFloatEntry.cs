/*
 * Reads a real field. Input is trimmed and upper-cased, and empty input yields null, the default
 * or an error. Otherwise the text must match FloatRe; a bare exponent sign gets an E, a leading
 * dot gets a 0, and the number is parsed and checked against Bounds. Format renders through
 * NastranFormat or "E" notation and checks the field width.
 */
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// Named floating-point entry with bounds.
/// </summary>
public sealed class BdfFloatEntry : IBdfEntry
{
    /// <summary>
    /// A decimal point is required, so 5 and 01.5 are rejected, while 1.5, -.5, 1.5E-3 and 1.5+3
    /// pass.
    /// </summary>
    private static readonly Regex FloatRe = new(
        @"^([+\-]?((0|([1-9][0-9]*))?\.[0-9]*)|\.[0-9]+)(((E[+\-]?)|[+\-])[0-9]+)?$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    /// <summary>
    /// Matches only a sign directly after the mantissa: 1.5+3 becomes 1.5E+3, while 1.5E+3 is left
    /// as it is.
    /// </summary>
    private static readonly Regex FloatExpRe = new(@"^([+\-]?[.0-9]+)([+\-][0-9]+)$", RegexOptions.Compiled | RegexOptions.CultureInvariant);
    private static readonly Regex FloatLeadDot = new(@"^[+\-]?\.[0-9]+", RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }

    public BdfBound<double> Bounds { get; }

    public BdfTypeKind Kind => BdfTypeKind.Float;

    public BdfFloatEntry(string name, BdfBound<double>? bounds = null)
    {
        Name = name ?? string.Empty;
        Bounds = bounds ?? BdfBound<double>.Empty;
    }

    public double? Parse(string? input)
    {
        // Upper-casing lets a lowercase e pass FloatRe, which only knows E.
        var trimmed = (input ?? string.Empty).Trim().ToUpperInvariant();

        if (trimmed.Length == 0)
        {
            if (Bounds.AllowEmpty)
                return null;
            if (!Bounds.HasDefault)
                throw new BdfTypesException(Name, "empty entry without default", Kind);
            return Bounds.Default;
        }

        if (!FloatRe.IsMatch(trimmed))
            throw new BdfTypesException(Name, $"illegal input, no float; !{trimmed}!", Kind);

        var expMatch = FloatExpRe.Match(trimmed);
        if (expMatch.Success)
            trimmed = $"{expMatch.Groups[1].Value}E{expMatch.Groups[2].Value}";

        if (FloatLeadDot.IsMatch(trimmed))
        {
            var iDot = trimmed.IndexOf('.');
            trimmed = trimmed.Insert(iDot, "0");
        }

        var value = double.Parse(trimmed, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);

        if (!Bounds.InBounds(value))
            throw new BdfTypesException(Name, "boundary condition violated", Kind);

        return value;
    }

    /// <summary>
    /// Free gives six decimals, e.g. 1.5 as 1.500000E+000; Short and Long go through NastranFormat
    /// and must come back exactly 8 or 16 wide.
    /// </summary>
    public string Format(double value, OutForm outForm = OutForm.Short)
    {
        return outForm switch
        {
            OutForm.Free => value.ToString("E", System.Globalization.CultureInfo.InvariantCulture),
            OutForm.Short => CheckWidth(NastranFormat.FormatDouble(value), 8, value),
            OutForm.Long => CheckWidth(NastranFormat.FormatDoubleLarge(value), 16, value),
            _ => value.ToString(System.Globalization.CultureInfo.InvariantCulture),
        };
    }

    private string CheckWidth(string s, int width, double value)
    {
        if (s.Length != width)
        {
            throw new BdfTypesException(
                Name,
                $"output string for value {value} of incorrect size, got length of {s.Length} instead of allowed length of {width}.",
                Kind);
        }

        return s;
    }
}
