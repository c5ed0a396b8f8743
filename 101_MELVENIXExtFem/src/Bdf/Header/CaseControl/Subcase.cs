/*
 * Writes "SUBCASE n"; a static maximum shared by all instances lets the parameterless constructor
 * pick the next number, so after new Subcase(10), new Subcase() gets 11.
 */
using System.Globalization;
using System.Threading;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>SUBCASE n</summary>
public sealed class Subcase : HeaderEntry
{
    private static long _maxN;

    public long N { get; set; }

    public Subcase(long n)
    {
        N = n;
        if (n > _maxN) _maxN = n;
    }

    public Subcase() : this(Interlocked.Increment(ref _maxN)) { }

    public override void Write(TextWriter writer) => writer.WriteLine(string.Create(CultureInfo.InvariantCulture, $"SUBCASE {N}"));
}
