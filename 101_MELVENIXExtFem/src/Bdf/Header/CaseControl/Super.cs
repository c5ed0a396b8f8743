/*
 * Writes "SUPER = ALL" when All is set, as the parameterless constructor does, otherwise "SUPER =
 * n" with n in invariant culture.
 */
using System.Globalization;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>SUPER = n | ALL</summary>
public sealed class Super : HeaderEntry
{
    public bool All { get; set; }
    public long N { get; set; }

    public Super() { All = true; }
    public Super(long n) { All = false; N = n; }

    public override void Write(TextWriter writer) =>
        writer.WriteLine(All ? "SUPER = ALL" : string.Create(CultureInfo.InvariantCulture, $"SUPER = {N}"));
}
