/*
 * Holds a load-combination card: a set ID, an overall scale S, and parallel lists of coefficients
 * and load-set IDs that Add and Read keep in step. Read pairs tokens from index 3 onward and stops
 * at the first incomplete pair. Write uses short fields and wraps onto continuation lines.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Defines a static load as a linear combination of load sets.</summary>
public sealed class Load : BdfCard
{
    public override CardType CardType => CardType.LOAD;

    public int Sid { get; set; }

    /// <summary>Overall scale factor applied to every contributing load set.</summary>
    public double S { get; set; } = 1.0;

    /// <summary>Coefficients of the contributing load sets.</summary>
    public List<double> Si { get; } = [];

    /// <summary>IDs of the contributing load sets.</summary>
    public List<int> Li { get; } = [];

    public Load() { }

    public Load(int sid, double s)
    {
        Sid = sid;
        S = s;
    }

    public void Add(double si, int li)
    {
        Si.Add(si);
        Li.Add(li);
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // Five tokens are the minimum for SID, S and one coefficient/ID pair.
        if (tokens.Count < 5)
            throw new BdfParseException("LOAD: illegal number of entries.");

        Sid = TokenInt(tokens, 1) ?? throw new BdfParseException("LOAD: SID required.");
        S = TokenDouble(tokens, 2) ?? throw new BdfParseException("LOAD: S required.");
        Si.Clear();
        Li.Clear();
        // Pairs are taken two tokens at a time. The loop stops at the first pair whose coefficient
        // or ID yields no value, and a single leftover token is ignored. Example: 2.0, 10, then a
        // blank coefficient keeps only the pair (2.0, 10).
        for (int i = 3; i + 1 < tokens.Count; i += 2)
        {
            double? si = TokenDouble(tokens, i);
            int? li = TokenInt(tokens, i + 1);
            if (si is null || li is null)
                break;
            Si.Add(si.Value);
            Li.Add(li.Value);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        writer.Write(NastranFormat.Field8("LOAD"));
        writer.Write(NastranFormat.FormatInt(Sid));
        writer.Write(NastranFormat.FormatDouble(S));
        int written = 3;
        for (int i = 0; i < Si.Count; i++)
        {
            writer.Write(NastranFormat.FormatDouble(Si[i]));
            writer.Write(NastranFormat.FormatInt(Li[i]));
            written += 2;
            // The first line holds the name, SID, S and three pairs, which makes nine fields. Each
            // continuation line holds a blank name field plus four pairs. Example: five pairs put
            // three on line one and two on line two.
            if (written >= 9 && i + 1 < Si.Count)
            {
                writer.WriteLine();
                writer.Write(NastranFormat.Field8(string.Empty));
                written = 1;
            }
        }
        writer.WriteLine();
    }
}
