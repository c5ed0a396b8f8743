/*
 * Reads and writes a boolean field stored as a number. Parse turns a zero-length input into the
 * bound's default, checks the text shape with BoolRe, then maps exactly 1.0 to true and 0.0 to
 * false. Format writes right-aligned +1.00 or +0.00, which Parse accepts back.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Fixed-6 boolean field (stored as +1.00/+0.00). Uses the BoolRe
/// validator so hand-edited bool columns that deviate from the canonical
/// pattern throw rather than silently coerce.
/// </summary>
public sealed class BoolEntry : IFemEntry
{
    private static readonly Regex BoolRe = new(
        @"^\s*[\s+\-]?[01]\.0*([eE][+\-]\d{2,3})?\s*$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }
    public BoolBound Bounds { get; }
    public FemTypeKind Kind => FemTypeKind.Bool;

    public BoolEntry(string name, BoolBound? bounds = null) { Name = name ?? string.Empty; Bounds = bounds ?? BoolBound.Empty; }

    public bool Parse(string input)
    {
        // Only a zero-length input picks the default; an all-blank field fails BoolRe and throws.
        if (input.Length == 0)
        {
            if (!Bounds.HasDefault)
                throw new FemTypesException(Name, "empty entry without default", Kind);
            return Bounds.Default;
        }
        if (!BoolRe.IsMatch(input))
            throw new FemTypesException(Name, "illegal input (\"" + input + "\"), no bool!", Kind);

        double value = double.Parse(input.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        // Exponent-scaled text such as 1.0e+01 passes BoolRe but parses to 10, so it falls through
        // to the throw below.
        if (value == 1.0) return true;
        if (value == 0.0) return false;
        throw new FemTypesException(Name, $"boundary condition violated ({Name})\n(\"{input}\")", Kind);
    }

    public static string Format(bool value) => value ? "           +1.00" : "           +0.00";
}
