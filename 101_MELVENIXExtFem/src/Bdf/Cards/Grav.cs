/*
 * Holds an acceleration-load card: a set ID, an optional coordinate-system ID, a scale factor,
 * three direction components and an optional MB field. Read requires SID and A and turns blank
 * components into 0.0. Write emits either large or short fields and appends MB only when it is
 * set.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Acceleration vector load.</summary>
public sealed class Grav : BdfCard
{
    public override CardType CardType => CardType.GRAV;

    public int Sid { get; set; }

    public int? Cid { get; set; }

    /// <summary>Scale factor applied to the acceleration vector.</summary>
    public double A { get; set; }

    /// <summary>Direction of the acceleration vector in the <see cref="Cid"/> frame.</summary>
    public double N1 { get; set; }

    public double N2 { get; set; }

    public double N3 { get; set; }

    public int? Mb { get; set; }

    public Grav() { }

    public Grav(int sid, double a, double n1, double n2, double n3)
    {
        Sid = sid;
        A = a;
        N1 = n1;
        N2 = n2;
        N3 = n3;
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // Seven tokens cover the name through N3, so the three direction tokens must be in the
        // list even when blank. MB at token 7 is optional.
        if (tokens.Count < 7)
            throw new BdfParseException("GRAV: illegal number of entries.");

        Sid = TokenInt(tokens, 1) ?? throw new BdfParseException("GRAV: SID required.");
        Cid = TokenInt(tokens, 2);
        A = TokenDouble(tokens, 3) ?? throw new BdfParseException("GRAV: A required.");
        // Blank direction components become 0.0. Example: a card that gives only N3 = -1. reads as
        // the vector (0, 0, -1).
        N1 = TokenDouble(tokens, 4) ?? 0.0;
        N2 = TokenDouble(tokens, 5) ?? 0.0;
        N3 = TokenDouble(tokens, 6) ?? 0.0;
        Mb = TokenInt(tokens, 7);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        if (LargeField)
        {
            var fields = new List<string>
            {
                NastranFormat.FormatIntLarge(Sid), NastranFormat.FormatIntLarge(Cid),
                NastranFormat.FormatDoubleLarge(A), NastranFormat.FormatDoubleLarge(N1),
                NastranFormat.FormatDoubleLarge(N2), NastranFormat.FormatDoubleLarge(N3),
            };
            // A null MB is left out rather than written as a blank field, so the card ends after
            // N3.
            if (Mb is not null)
                fields.Add(NastranFormat.FormatIntLarge(Mb));
            NastranFormat.WriteLargeFieldCard(writer, "GRAV", fields);
            return;
        }
        writer.Write(NastranFormat.Field8("GRAV"));
        writer.Write(NastranFormat.FormatInt(Sid));
        writer.Write(NastranFormat.FormatInt(Cid));
        writer.Write(NastranFormat.FormatDouble(A));
        writer.Write(NastranFormat.FormatDouble(N1));
        writer.Write(NastranFormat.FormatDouble(N2));
        writer.Write(NastranFormat.FormatDouble(N3));
        if (Mb is not null)
            writer.Write(NastranFormat.FormatInt(Mb));
        writer.WriteLine();
    }
}
