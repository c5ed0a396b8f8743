/*
 * Shared base for case control output requests: a derived class supplies the keyword, and Write
 * emits the keyword, an optional parenthesised describer list and a result suffix. The
 * self-referencing constraint makes each derived class accept only its own nested Describer type.
 */
using System.Globalization;
using System.Text;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// Common base for STRESS, SPCFORCES and similar output request lines.
/// Format: KEYWORD[(describers...)][ = n | = ALL | = NONE]
/// </summary>
public abstract class OutputEntry<TDescriber> : HeaderEntry where TDescriber : OutputEntry<TDescriber>.DescriberBase
{
    public abstract class DescriberBase
    {
        public abstract string Str();
    }

    public IList<TDescriber> Describers { get; }
    public ResType Result { get; set; }
    public long ResultN { get; set; }

    protected OutputEntry(IEnumerable<TDescriber>? describers, ResType result, long resultN)
    {
        Describers = describers?.ToList() ?? new List<TDescriber>();
        Result = result;
        ResultN = resultN;
    }

    /// <summary>
    /// Without a count the result defaults to None, so the line ends with " = NONE"; the long
    /// overload sets Result to N.
    /// </summary>
    protected OutputEntry(IEnumerable<TDescriber>? describers, ResType result = ResType.None) : this(describers, result, 0) { }
    protected OutputEntry(IEnumerable<TDescriber>? describers, long n) : this(describers, ResType.N, n) { }

    public override void Write(TextWriter writer)
    {
        var sb = new StringBuilder(Keyword);
        if (Describers.Count > 0)
        {
            sb.Append('(');
            bool first = true;
            foreach (var d in Describers)
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(d.Str());
            }
            sb.Append(')');
        }
        // ResultN is written only for N, and any other Result value adds no suffix: describers
        // SORT1 and VONMISES with N = 5 give "STRESS(SORT1, VONMISES) = 5".
        switch (Result)
        {
            case ResType.N:   sb.Append(" = ").Append(ResultN.ToString(CultureInfo.InvariantCulture)); break;
            case ResType.All: sb.Append(" = ALL"); break;
            case ResType.None: sb.Append(" = NONE"); break;
        }
        writer.WriteLine(sb.ToString());
    }

    protected abstract string Keyword { get; }
}
