/*
 * Represents an ECHO case control line as an ordered list of operations. Each operation renders
 * its own text through Str, and Write joins these texts with commas after "ECHO = ". Plain
 * keywords are fixed strings, SORT wraps a list of named entries that may carry an EXCEPT prefix,
 * and PUNCH adds an optional parenthesised option list.
 */
using System.Text;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>ECHO = UNSORT | BOTH | NONE | FILE | SORT(CDNI...) | PUNCH(OPTIONS...)</summary>
public sealed class Echo : HeaderEntry
{
    public IList<Describer> Operations { get; }
    public Echo(IEnumerable<Describer>? operations = null)
    {
        // The input is copied into a new list, and an empty or missing list becomes a single None,
        // so a new Echo with no arguments writes "ECHO = NONE".
        var list = operations?.ToList() ?? new List<Describer>();
        if (list.Count == 0) list.Add(new None());
        Operations = list;
    }

    public override void Write(TextWriter writer)
    {
        var sb = new StringBuilder("ECHO = ");
        bool first = true;
        foreach (var op in Operations)
        {
            // A separator goes before every item but the first: Unsort then Both gives "ECHO =
            // UNSORT, BOTH".
            if (!first) sb.Append(", ");
            first = false;
            sb.Append(op.Str());
        }
        writer.WriteLine(sb.ToString());
    }

    public abstract class Describer { public abstract string Str(); }
    public sealed class Unsort : Describer { public override string Str() => "UNSORT"; }
    public sealed class Both : Describer { public override string Str() => "BOTH"; }
    public sealed class None : Describer { public override string Str() => "NONE"; }
    public sealed class FileOption : Describer { public override string Str() => "FILE"; }

    public sealed class Sort : Describer
    {
        public IList<CdniEntry> Cdni { get; }
        public Sort(IEnumerable<CdniEntry> cdni) => Cdni = cdni.ToList();
        /// <summary>
        /// Entries ("GRID") and ("CBAR", except: true) give "SORT(GRID, EXCEPT CBAR)".
        /// </summary>
        public override string Str()
        {
            var sb = new StringBuilder("SORT(");
            bool first = true;
            foreach (var c in Cdni)
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(c.Str());
            }
            sb.Append(')');
            return sb.ToString();
        }
        public sealed class CdniEntry
        {
            public string Name { get; }
            public bool Except { get; }
            public CdniEntry(string name, bool except = false) { Name = name; Except = except; }
            public string Str() => Except ? "EXCEPT " + Name : Name;
        }
    }

    public sealed class Punch : Describer
    {
        public enum OptionType { Sort, Both, NewBulk }
        public IList<OptionType> Options { get; }
        public Punch(IEnumerable<OptionType>? options = null) => Options = options?.ToList() ?? new List<OptionType>();

        public override string Str()
        {
            // With no options the bare keyword is written without parentheses; options Sort and
            // NewBulk give "PUNCH(SORT, NEWBULK)".
            if (Options.Count == 0) return "PUNCH";
            var sb = new StringBuilder("PUNCH(");
            bool first = true;
            foreach (var o in Options)
            {
                if (!first) sb.Append(", ");
                first = false;
                // The default arm throws ExtFemException for any value outside the three named
                // members, such as an integer cast to OptionType.
                sb.Append(o switch
                {
                    OptionType.Sort => "SORT",
                    OptionType.Both => "BOTH",
                    OptionType.NewBulk => "NEWBULK",
                    _ => throw new ExtFemException($"HEAD: unknown ECHO PUNCH option {o}"),
                });
            }
            sb.Append(')');
            return sb.ToString();
        }
    }
}
