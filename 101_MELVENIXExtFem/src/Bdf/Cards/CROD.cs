/*
 * Holds a rod card. Read fills the element ID, the property ID and two grid IDs from a token list
 * whose token 0 is the card name. Write emits them either as one line of 8-character fields or
 * through the large-field writer when LargeField is set. A blank property ID falls back to the
 * element ID, while the other three fields are required.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Rod element (axial + torsion).</summary>
public sealed class Crod : BdfCard
{
    public override CardType CardType => CardType.CROD;

    public int Eid { get; set; }

    public int Pid { get; set; }

    public int G1 { get; set; }

    public int G2 { get; set; }

    public Crod() { }

    public Crod(int eid, int pid, int g1, int g2)
    {
        Eid = eid;
        Pid = pid;
        G1 = g1;
        G2 = g2;
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // Five tokens cover the card name and the four fields, and a shorter list throws before
        // any property is assigned. A blank G1 or G2 throws only after the earlier properties are
        // already set.
        if (tokens.Count < 5)
            throw new BdfParseException("CROD: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CROD: EID required.");
        Pid = TokenInt(tokens, 2) ?? Eid;   // PID may be omitted when it equals EID
        G1 = TokenInt(tokens, 3) ?? throw new BdfParseException("CROD: G1 required.");
        G2 = TokenInt(tokens, 4) ?? throw new BdfParseException("CROD: G2 required.");
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        if (LargeField)
        {
            NastranFormat.WriteLargeFieldCard(writer, "CROD", new[]
            {
                NastranFormat.FormatIntLarge(Eid), NastranFormat.FormatIntLarge(Pid),
                NastranFormat.FormatIntLarge(G1), NastranFormat.FormatIntLarge(G2),
            });
            return;
        }
        writer.Write(NastranFormat.Field8("CROD"));
        writer.Write(NastranFormat.FormatInt(Eid));
        writer.Write(NastranFormat.FormatInt(Pid));
        writer.Write(NastranFormat.FormatInt(G1));
        writer.Write(NastranFormat.FormatInt(G2));
        writer.WriteLine();
    }
}
