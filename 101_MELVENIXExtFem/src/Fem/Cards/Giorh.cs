/*
 * Carries an I-section and moves it between a token list and a written record. It holds a geometry
 * number, eight dimension and factor values, and three optional integer counts. Geono is stored on
 * the inherited BeamPropertyCard property. Read takes each value from a fixed token position, and
 * Write emits the same order, appending the three counts only as a group.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GIORH - I-type beam section.
/// </summary>
public sealed class Giorh : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GIORH;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double Bt { get; set; }
    public double Tt { get; set; }
    public double Bb { get; set; }
    public double Tb { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long Nlobyt { get; set; }
    public long Nlobyb { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Ten tokens reach Sfz at index 9, and the counts at indices 10 to 12 are optional. A null
        // token for any value becomes 0.
        if (fields.Count < 10)
        {
            throw new FemParseException("GIORH: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Hz = TokenDouble(fields, 2).GetValueOrDefault();
        Ty = TokenDouble(fields, 3).GetValueOrDefault();
        Bt = TokenDouble(fields, 4).GetValueOrDefault();
        Tt = TokenDouble(fields, 5).GetValueOrDefault();
        Bb = TokenDouble(fields, 6).GetValueOrDefault();
        Tb = TokenDouble(fields, 7).GetValueOrDefault();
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
            FemFormat.FormatFloat(Bb),
            FemFormat.FormatFloat(Tb),
            FemFormat.FormatFloat(Sfy),
            FemFormat.FormatFloat(Sfz)
        };
        // The counts are written all or none. With Nlobyt 0, Nlobyb 0 and Nlobz 4, all three go
        // out as 0, 0, 4, so each keeps its position. Three zeros drop them and the record ends at
        // Sfz.
        if (Nlobyt != 0 || Nlobyb != 0 || Nlobz != 0)
        {
            values.Add(FemFormat.FormatInt(Nlobyt));
            values.Add(FemFormat.FormatInt(Nlobyb));
            values.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, values);
    }
}
