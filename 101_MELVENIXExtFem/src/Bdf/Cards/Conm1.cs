/*
 * Holds a concentrated mass card with an element ID, a grid ID, an optional coordinate-system ID
 * and 21 mass entries in a fixed array. Read fills every array slot, so only the first three
 * tokens are checked for presence. Write emits either a large-field card or short fields that wrap
 * onto continuation lines.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Concentrated mass element, general form with a full symmetric matrix.</summary>
public sealed class Conm1 : BdfCard
{
    public override CardType CardType => CardType.CONM1;

    public int Eid { get; set; }

    public int G { get; set; }

    public int? Cid { get; set; }

    /// <summary>The 21 mass matrix entries in the card's field order.</summary>
    public double[] M { get; } = new double[21];

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // CONM1, EID, G, CID, M11, M21, M31, M41, M51, M61, M22, ..., M66 — 25 fields.
        if (tokens.Count < 3)
            throw new BdfParseException("CONM1: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CONM1: EID required.");
        G = TokenInt(tokens, 2) ?? throw new BdfParseException("CONM1: G required.");
        Cid = TokenInt(tokens, 3);
        // Tokens 4 to 24 map to M[0] through M[20], and any entry whose token yields no number
        // becomes 0.0.
        for (int i = 0; i < 21; i++)
            M[i] = TokenDouble(tokens, 4 + i) ?? 0.0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        if (LargeField)
        {
            var fields = new List<string>
            {
                NastranFormat.FormatIntLarge(Eid),
                NastranFormat.FormatIntLarge(G),
                NastranFormat.FormatIntLarge(Cid),
            };
            for (int i = 0; i < 21; i++)
                fields.Add(NastranFormat.FormatDoubleLarge(M[i]));
            NastranFormat.WriteLargeFieldCard(writer, "CONM1", fields);
            return;
        }
        writer.Write(NastranFormat.Field8("CONM1"));
        writer.Write(NastranFormat.FormatInt(Eid));
        writer.Write(NastranFormat.FormatInt(G));
        writer.Write(NastranFormat.FormatInt(Cid));
        // The counter starts at 4 for the name, EID, G and CID fields. After five matrix values
        // the line holds nine fields, so it breaks, a blank name field opens the next line, and
        // the counter resets to 1. The i + 1 < 21 test prevents an empty continuation after the
        // last value. Example: values 1–5 go on line one, 6–13 on line two and 14–21 on line
        // three.
        int written = 4;
        for (int i = 0; i < 21; i++)
        {
            writer.Write(NastranFormat.FormatDouble(M[i]));
            written++;
            if (written == 9 && i + 1 < 21)
            {
                writer.WriteLine();
                writer.Write(NastranFormat.Field8(string.Empty));
                written = 1;
            }
        }
        writer.WriteLine();
    }
}
