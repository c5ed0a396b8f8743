/*
 * Holds a scalar mass card. The required element ID and mass are followed by optional S1 and S2,
 * which are read as nullable integers. Write uses short fields only and leaves out trailing null
 * fields.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Scalar lumped mass without rotational degrees of freedom.</summary>
public sealed class Cmass4 : BdfCard
{
    public override CardType CardType => CardType.CMASS4;

    public int Eid { get; set; }

    public double M { get; set; }

    public int? S1 { get; set; }

    public int? S2 { get; set; }

    public Cmass4() { }

    public Cmass4(int eid, double m)
    {
        Eid = eid;
        M = m;
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        if (tokens.Count < 3)
            throw new BdfParseException("CMASS4: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CMASS4: EID required.");
        M = TokenDouble(tokens, 2) ?? throw new BdfParseException("CMASS4: M required.");
        S1 = TokenInt(tokens, 3);
        S2 = TokenInt(tokens, 4);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        writer.Write(NastranFormat.Field8("CMASS4"));
        writer.Write(NastranFormat.FormatInt(Eid));
        writer.Write(NastranFormat.FormatDouble(M));
        // S1 is formatted whenever either field is set, so a lone S2 still lands in the fifth
        // field position. S2 is omitted only when it is null. Example: S1 null and S2 = 7 writes
        // FormatInt(null) for S1, then 7.
        if (S1 is not null || S2 is not null)
        {
            writer.Write(NastranFormat.FormatInt(S1));
            if (S2 is not null)
                writer.Write(NastranFormat.FormatInt(S2));
        }
        writer.WriteLine();
    }
}
