using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BELFIX - flexible joint / hinge: FIXNO, OPT (<see cref="BelfixOption"/> code), TRANO, (blank),
/// A(1..6).
/// </summary>
public sealed class Belfix : FemCard
{
    public override FemCardType CardType => FemCardType.BELFIX;

    public long Fixno { get; set; }
    public BelfixOption Opt { get; set; }
    public long Trano { get; set; }
    public IList<double> A { get; } = new List<double>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Field 0 is not read; the ten entries sit at fields 1 to 10, so fewer than 11 fields are
        // rejected.
        if (fields.Count < 11)
        {
            throw new FemParseException("BELFIX: Illegal number of entries.");
        }
        // A token that yields null is read as 0.
        Fixno = TokenLong(fields, 1) ?? 0;
        long opt = TokenLong(fields, 2) ?? 0;
        // Codes outside 1..4, including a missing one read as 0, become BelfixOption.Invalid.
        Opt = opt >= 1 && opt <= 4 ? (BelfixOption)opt : BelfixOption.Invalid;
        Trano = TokenLong(fields, 3) ?? 0;
        A.Clear();
        // Field 4 is the blank entry; A always gets exactly six values from fields 5 to 10 and is
        // cleared first, so a second Read replaces rather than appends.
        for (int i = 5; i < 11; i++)
        {
            A.Add(TokenDouble(fields, i) ?? 0.0);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // The empty field keeps A at positions 5 to 10 when the card is read back.
        List<string> data = new()
        {
            FemFormat.FormatInt(Fixno), FemFormat.FormatInt((long)Opt), FemFormat.FormatInt(Trano), FemFormat.EmptyField()
        };
        foreach (double a in A) data.Add(FemFormat.FormatFloat(a));
        WriteFields(writer, Keyword, data);
    }
}
