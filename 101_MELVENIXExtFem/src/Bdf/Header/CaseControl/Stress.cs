/*
 * Builds a STRESS output request on OutputEntry with a closed set of describers. Each describer is
 * created by a static factory that returns a new private Literal carrying its keyword text.
 * OutputEntry.Write joins them in the order given, so describers Print and Center with ResType.All
 * write "STRESS(PRINT, CENTER) = ALL".
 */
namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// STRESS output request with its fixed set of describers.
/// </summary>
public sealed class Stress : OutputEntry<Stress.Describer>
{
    /// <summary>
    /// Each call creates a new instance, and Literal does not override Equals, so equal describers
    /// compare by reference, not by text.
    /// </summary>
    public static Describer Corner() => new Literal("CORNER");
    public static Describer Sort1() => new Literal("SORT1");
    public static Describer Sort2() => new Literal("SORT2");
    public static Describer Print() => new Literal("PRINT");
    public static Describer Punch() => new Literal("PUNCH");
    public static Describer Phase() => new Literal("PHASE");
    public static Describer Plot() => new Literal("PLOT");
    public static Describer Psdf() => new Literal("PSDF");
    public static Describer Crms() => new Literal("CRMS");
    public static Describer Rpunch() => new Literal("RPUNCH");
    public static Describer Rall() => new Literal("RALL");
    public static Describer Norprint() => new Literal("NORPRINT");
    public static Describer Real() => new Literal("REAL");
    public static Describer Imag() => new Literal("IMAG");
    public static Describer Atoc() => new Literal("ATOC");
    public static Describer VonMises() => new Literal("VONMISES");
    public static Describer Maxs() => new Literal("MAXS");
    public static Describer Shear() => new Literal("SHEAR");
    public static Describer Center() => new Literal("CENTER");
    public static Describer Cubic() => new Literal("CUBIC");
    public static Describer Sgage() => new Literal("SGAGE");
    public static Describer Bilin() => new Literal("BILIN");
    public static Describer Rprint() => new Literal("RPRINT");

    protected override string Keyword => "STRESS";

    /// <summary>
    /// Without a count the line ends with " = NONE"; pass a long to write " = n" instead.
    /// </summary>
    public Stress(IEnumerable<Describer>? describers = null, ResType result = ResType.None)
        : base(describers, result) { }
    public Stress(IEnumerable<Describer>? describers, long n) : base(describers, n) { }

    /// <summary>
    /// Nested per request type so that the base constraint only lets Stress describers into a
    /// Stress.
    /// </summary>
    public abstract class Describer : DescriberBase { }

    /// <summary>
    /// Private, so every Literal comes from one of the factories above and its text is fixed at
    /// creation.
    /// </summary>
    private sealed class Literal : Describer
    {
        private string _text;
        public Literal(string text) => _text = text;
        public override string Str() => _text;
    }
}
