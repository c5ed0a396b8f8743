using System.Globalization;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>SPC = n (SID of SPC or SPC1 Bulk card)</summary>
public sealed class Spc : HeaderEntry
{
    public long N { get; set; }
    public Spc(long n) => N = n;
    /// <summary>
    /// The invariant culture keeps the set id free of locale formatting.
    /// </summary>
    public override void Write(TextWriter writer) => writer.WriteLine(string.Create(CultureInfo.InvariantCulture, $"SPC = {N}"));
}
