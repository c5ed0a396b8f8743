/*
 * Builds a DISPLACEMENT output request out of typed describers. The static factories return
 * private Literal instances, which render a fixed word, or Filter instances, which render a name
 * and a number as "NAME = value". Those describers go to the OutputEntry base through the two
 * constructors, together with either a ResType or a long, and Keyword gives the base the statement
 * name.
 */
using System.Collections.Generic;
using System.Globalization;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// DISPLACEMENT output selection (describers + result).
/// </summary>
public sealed class Displacement : OutputEntry<Displacement.Describer>
{
    public static Describer Sort1() => new Literal("SORT1");
    public static Describer Sort2() => new Literal("SORT2");
    public static Describer Print() => new Literal("PRINT");
    public static Describer Punch() => new Literal("PUNCH");
    public static Describer Plot() => new Literal("PLOT");
    public static Describer Real() => new Literal("REAL");
    public static Describer Imag() => new Literal("IMAG");
    public static Describer Phase() => new Literal("PHASE");
    public static Describer Psdf() => new Literal("PSDF");
    public static Describer Atoc() => new Literal("ATOC");
    public static Describer Crms() => new Literal("CRMS");
    public static Describer Rall() => new Literal("RALL");
    public static Describer Rprint() => new Literal("RPRINT");
    public static Describer Noprint() => new Literal("NOPRINT");
    public static Describer Rpunch() => new Literal("rpunch");
    public static Describer Cid() => new Literal("CID");
    /// <summary>
    /// Filter values are printed with the invariant culture, so T1(0.5) renders as "T1 = 0.5" on
    /// every machine and never with a comma as the decimal separator.
    /// </summary>
    public static Describer Tm(double value) => new Filter("TM", value);
    public static Describer T1(double value) => new Filter("T1", value);
    public static Describer T2(double value) => new Filter("T2", value);
    public static Describer T3(double value) => new Filter("T3", value);
    public static Describer Rm(double value) => new Filter("RM", value);
    public static Describer R1(double value) => new Filter("R1", value);
    public static Describer R2(double value) => new Filter("R2", value);
    public static Describer R3(double value) => new Filter("R3", value);
    public static Describer F(double value) => new Filter("F", value);

    protected override string Keyword => "DISPLACEMENT";

    /// <summary>
    /// A null describer sequence is accepted here and passed on unchanged; result defaults to
    /// ResType.None.
    /// </summary>
    public Displacement(
        IEnumerable<Describer>? describers = null,
        ResType result = ResType.None)
        : base(describers, result)
    {
    }

    /// <summary>
    /// Unlike the first constructor, this one requires describers and passes a number instead of a
    /// ResType.
    /// </summary>
    public Displacement(
        IEnumerable<Describer> describers,
        long n)
        : base(describers, n)
    {
    }

    /// <summary>
    /// Typed DISPLACEMENT output describer.
    /// </summary>
    public abstract class Describer : DescriberBase
    {
    }

    /// <summary>
    /// Private, so fixed-word describers can only be obtained through the factory methods above.
    /// </summary>
    private sealed class Literal : Describer
    {
        private readonly string _text;

        public Literal(string text)
        {
            _text = text;
        }

        public override string Str() => _text;
    }

    private sealed class Filter : Describer
    {
        private readonly string _name;
        private readonly double _value;

        public Filter(string name, double value)
        {
            _name  = name;
            _value = value;
        }

        public override string Str()
            => $"{_name} = {_value.ToString(CultureInfo.InvariantCulture)}";
    }
}
