/*
 * Builds an SPCFORCES output request on OutputEntry, supplying the keyword and a closed set of
 * describers through static factory methods. Each factory returns a new private Literal holding
 * the keyword text that Str returns.
 */
namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// SPCFORCES output request with its fixed set of describers.
/// </summary>
public sealed class SpcForces : OutputEntry<SpcForces.Describer>
{
    public static Describer Print() => new Literal("PRINT");
    public static Describer Nozprint() => new Literal("NOZPRINT");
    public static Describer Sort2() => new Literal("SORT2");
    public static Describer Punch() => new Literal("PUNCH");
    public static Describer Imag() => new Literal("IMAG");
    public static Describer Phase() => new Literal("PHASE");
    public static Describer Psdf() => new Literal("PSDF");
    public static Describer Crms() => new Literal("CRMS");
    public static Describer Rpunch() => new Literal("RPUNCH");
    public static Describer Rall() => new Literal("RALL");
    public static Describer Norprint() => new Literal("NORPRINT");

    protected override string Keyword => "SPCFORCES";

    public SpcForces(IEnumerable<Describer>? describers = null, ResType result = ResType.None)
        : base(describers, result) { }
    public SpcForces(IEnumerable<Describer>? describers, long n) : base(describers, n) { }

    /// <summary>
    /// Nested so that the base class's type constraint keeps SPCFORCES describers apart from other
    /// request types.
    /// </summary>
    public abstract class Describer : DescriberBase { }

    /// <summary>
    /// Private, so Literal instances come only from the factory methods above.
    /// </summary>
    private sealed class Literal : Describer
    {
        private string _text;
        public Literal(string text) => _text = text;
        public override string Str() => _text;
    }
}
