/*
 * Writes an output request whose keyword and describers are plain strings, using the same layout
 * as OutputEntry: the keyword, then any describers joined by ", " in parentheses, then a suffix
 * chosen by Result. Its properties have no setters.
 */
using System.Globalization;
using System.Text;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// Generic Case Control output request preserved for formats not yet elaborated.
/// </summary>
public sealed class RawOutputRequest : HeaderEntry
{
    public string Keyword { get; }
    public IReadOnlyList<string> Describers { get; }
    public ResType Result { get; }
    public long ResultN { get; }

    public RawOutputRequest(string keyword, IEnumerable<string>? describers, ResType result, long resultN = 0)
    {
        // A null, empty or whitespace keyword throws here.
        ArgumentException.ThrowIfNullOrWhiteSpace(keyword);
        Keyword = keyword;
        Describers = describers?.ToList() ?? new List<string>();
        Result = result;
        ResultN = resultN;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        var sb = new StringBuilder(Keyword);
        if (Describers.Count > 0)
        {
            sb.Append('(');
            bool first = true;
            foreach (var d in Describers)
            {
                if (!first) sb.Append(", ");
                first = false;
                // Describers are appended verbatim, without checks.
                sb.Append(d);
            }
            sb.Append(')');
        }
        // For example keyword "FORCE", describer "PRINT" and ResType.All give "FORCE(PRINT) =
        // ALL".
        switch (Result)
        {
            case ResType.N:    sb.Append(" = ").Append(ResultN.ToString(CultureInfo.InvariantCulture)); break;
            case ResType.All:  sb.Append(" = ALL"); break;
            case ResType.None: sb.Append(" = NONE"); break;
        }
        writer.WriteLine(sb.ToString());
    }
}
