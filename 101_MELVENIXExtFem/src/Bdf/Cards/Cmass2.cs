/*
 * Holds a scalar mass card with an element ID, a mass value and up to two grid/component pairs.
 * Read requires the ID and the mass and reads each connection field as a nullable integer. Write
 * always uses short fields and drops the trailing connection fields that are null, so the line
 * ends after the last pair in use.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Lumped mass without rotational inertia.</summary>
public sealed class Cmass2 : BdfCard
{
    public override CardType CardType => CardType.CMASS2;

    public int Eid { get; set; }

    public double M { get; set; }

    // Connection information — grid points and components.
    public int? G1 { get; set; }
    public int? C1 { get; set; }
    public int? G2 { get; set; }
    public int? C2 { get; set; }

    public Cmass2() { }

    public Cmass2(int eid, double m)
    {
        Eid = eid;
        M = m;
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        if (tokens.Count < 3)
            throw new BdfParseException("CMASS2: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CMASS2: EID required.");
        M = TokenDouble(tokens, 2) ?? throw new BdfParseException("CMASS2: M required.");

        G1 = TokenInt(tokens, 3);
        C1 = TokenInt(tokens, 4);
        G2 = TokenInt(tokens, 5);
        C2 = TokenInt(tokens, 6);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        writer.Write(NastranFormat.Field8("CMASS2"));
        writer.Write(NastranFormat.FormatInt(Eid));
        writer.Write(NastranFormat.FormatDouble(M));
        // Example: with G1 = 5, C1 = 3 and no second pair, the card is CMASS2, EID, M, 5, 3. With
        // all four connection fields null, only the name, EID and M are written.
        bool anyConn = G1.HasValue || C1.HasValue || G2.HasValue || C2.HasValue;
        if (anyConn)
        {
            writer.Write(NastranFormat.FormatInt(G1));
            writer.Write(NastranFormat.FormatInt(C1));
            // G2/C2 are skipped when unused.
            if (G2 is not null || C2 is not null)
            {
                writer.Write(NastranFormat.FormatInt(G2));
                writer.Write(NastranFormat.FormatInt(C2));
            }
        }
        writer.WriteLine();
    }
}
