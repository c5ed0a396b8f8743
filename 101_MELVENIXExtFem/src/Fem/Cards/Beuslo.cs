using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BEUSLO - elements with surface loads: LLC, LOTYP, COMPLX, LAYER, ELNO, NDOF, INTNO, SIDE,
/// RLOAD(1..NDOF) and, when COMPLX is set, ILOAD(1..NDOF).
/// </summary>
public sealed class Beuslo : FemCard
{
    public override FemCardType CardType => FemCardType.BEUSLO;

    public long Llc { get; set; }
    public long Lotyp { get; set; }
    public bool Complx { get; set; }
    public long Layer { get; set; }
    public long Elno { get; set; }
    public long Ndof { get; set; }
    public long Intno { get; set; }
    public long Side { get; set; }
    public IList<double> Rload { get; } = new List<double>();
    public IList<double> Iload { get; } = new List<double>();

    /// <summary>
    /// Used when the card is built by Read.
    /// </summary>
    public Beuslo() { }

    /// <summary>Real surface load on one side of an element; Ndof is the number of values given.</summary>
    public Beuslo(long llc, long lotyp, long layer, long elno, long intno, long side, IEnumerable<double> rload)
    {
        Llc = llc;
        Lotyp = lotyp;
        Layer = layer;
        Elno = elno;
        Intno = intno;
        Side = side;
        foreach (double v in rload) Rload.Add(v);
        // Complx stays false here, so only real loads are held and Ndof is their count, e.g. three
        // values give Ndof 3.
        Ndof = Rload.Count;
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Nine fields cover the header up to SIDE at field 8; the load values start at field 9 and
        // Bnload reads Ndof of them, plus Ndof imaginary ones when Complx is set.
        if (fields.Count < 9)
        {
            throw new FemParseException("BEUSLO: Illegal number of entries.");
        }
        Llc = TokenLong(fields, 1) ?? 0;
        Lotyp = TokenLong(fields, 2) ?? 0;
        // Any nonzero COMPLX reads as true and is written back as 1.
        Complx = (TokenLong(fields, 3) ?? 0) != 0;
        Layer = TokenLong(fields, 4) ?? 0;
        Elno = TokenLong(fields, 5) ?? 0;
        Ndof = TokenLong(fields, 6) ?? 0;
        Intno = TokenLong(fields, 7) ?? 0;
        Side = TokenLong(fields, 8) ?? 0;
        Bnload.ReadValues(fields, 9, Ndof, Complx, Rload, Iload, "BEUSLO");
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Llc), FemFormat.FormatInt(Lotyp), FemFormat.FormatInt(Complx ? 1 : 0), FemFormat.FormatInt(Layer),
            FemFormat.FormatInt(Elno), FemFormat.FormatInt(Ndof), FemFormat.FormatInt(Intno), FemFormat.FormatInt(Side)
        };
        Bnload.AddValues(data, Rload, Iload, Complx);
        WriteFields(writer, Keyword, data);
    }
}
