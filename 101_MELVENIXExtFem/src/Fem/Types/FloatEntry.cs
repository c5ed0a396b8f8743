/*
 * Reads and writes a float field in 16-column scientific notation. For a zero-length input, Parse
 * takes the bound's default. Otherwise it requires FloatRe's mantissa-and-exponent shape. Either
 * way, it checks the value against the inclusive bounds. Format delegates to
 * FemFormat.FormatFloat.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Fixed-6 float field (16 columns). Supports bound checking and always
/// emits a 16-char token.
/// </summary>
public sealed class FloatEntry : IFemEntry
{
    /// <summary>
    /// Demands an exponent, so plain decimals such as 1.5 or 0.00 throw; -2.500000000e+00, as
    /// Format writes it, matches.
    /// </summary>
    private static readonly Regex FloatRe = new(
        @"^\s*[\s+\-]?\d\.\d+[eE][+\-]\d{2,3}\s*$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }
    public Bound<double> Bounds { get; }
    public FemTypeKind Kind => FemTypeKind.Float;

    public FloatEntry(string name, Bound<double>? bounds = null) { Name = name ?? string.Empty; Bounds = bounds ?? Bound<double>.Empty; }

    public double Parse(string input)
    {
        double value;
        if (input.Length == 0)
        {
            if (!Bounds.HasDefault)
                throw new FemTypesException(Name, "empty entry without default", Kind);
            // The default still goes through the bound check below, so a default outside [min,
            // max] throws.
            value = Bounds.Default;
        }
        else
        {
            if (!FloatRe.IsMatch(input))
                throw new FemTypesException(Name, "illegal input, (\"" + input + "\"), no float!", Kind);
            value = double.Parse(input.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        if (!Bounds.InBounds(value))
            throw new FemTypesException(Name, $"boundary condition violated ({Name})\n(\"{input}\")", Kind);
        return value;
    }

    public string Format(double value)
    {
        // For -2.5 this gives -2.500000000e+00, exactly 16 columns.
        string s = FemFormat.FormatFloat(value);
        if (s.Length != FemFormat.FieldWidth)
            throw new FemTypesException(Name, $"output string for value {value} of incorrect size, got length of {s.Length} instead of allowed length of {FemFormat.FieldWidth}.", Kind);
        return s;
    }
}
