/*
 * Carries a beam section with a plate flange and moves it between a token list and a written
 * record. It holds a geometry number, eight dimension and factor values including Bp and Tp, and
 * three optional integer counts. Geono is the inherited BeamPropertyCard property. Read takes each
 * value from a fixed token position, and Write repeats that order, appending the counts only as a
 * group.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GTONP - Beam section with plate flange.
/// </summary>
public sealed class Gtonp : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GTONP;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double Bt { get; set; }
    public double Tt { get; set; }
    public double Bp { get; set; }
    public double Tp { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long Nlobyt { get; set; }
    public long Nlobyb { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Ten tokens reach Sfz at index 9. Nlobyt, Nlobyb and Nlobz at 10 to 12 are optional, with
        // null tokens read as 0.
        if (fields.Count < 10)
        {
            throw new FemParseException("GTONP: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Hz = TokenDouble(fields, 2).GetValueOrDefault();
        Ty = TokenDouble(fields, 3).GetValueOrDefault();
        Bt = TokenDouble(fields, 4).GetValueOrDefault();
        Tt = TokenDouble(fields, 5).GetValueOrDefault();
        Bp = TokenDouble(fields, 6).GetValueOrDefault();
        Tp = TokenDouble(fields, 7).GetValueOrDefault();
        Sfy = TokenDouble(fields, 8).GetValueOrDefault();
        Sfz = TokenDouble(fields, 9).GetValueOrDefault();
        Nlobyt = TokenLong(fields, 10).GetValueOrDefault();
        Nlobyb = TokenLong(fields, 11).GetValueOrDefault();
        Nlobz = TokenLong(fields, 12).GetValueOrDefault();
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        var values = new List<string>
        {
            FemFormat.FormatInt(Geono),
            FemFormat.FormatFloat(Hz),
            FemFormat.FormatFloat(Ty),
            FemFormat.FormatFloat(Bt),
            FemFormat.FormatFloat(Tt),
            FemFormat.FormatFloat(Bp),
            FemFormat.FormatFloat(Tp),
            FemFormat.FormatFloat(Sfy),
            FemFormat.FormatFloat(Sfz)
        };
        // All three counts go out when any is nonzero. For example, 2, 0, 0 writes 2, 0, 0, so the
        // zeros hold the later positions. All zero ends the record at Sfz.
        if (Nlobyt != 0 || Nlobyb != 0 || Nlobz != 0)
        {
            values.Add(FemFormat.FormatInt(Nlobyt));
            values.Add(FemFormat.FormatInt(Nlobyb));
            values.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, values);
    }
}
