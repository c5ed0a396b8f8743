/*
 * Carries an unsymmetric I-section and moves it between a token list and a written record. It
 * holds a geometry number, ten dimension and factor values including B1 and B2, and three optional
 * integer counts. Geono is the inherited BeamPropertyCard property. Read and Write share one field
 * order, with B1 after Bt and B2 after Bb.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GUSYI - Unsymmetric I-type section.
/// </summary>
public sealed class Gusyi : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GUSYI;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double Bt { get; set; }
    public double B1 { get; set; }
    public double Tt { get; set; }
    public double Bb { get; set; }
    public double B2 { get; set; }
    public double Tb { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long Nlobyt { get; set; }
    public long Nlobyb { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Twelve tokens reach Sfz at index 11, and the counts at 12 to 14 are optional. A null
        // token for any value reads as 0.
        if (fields.Count < 12)
        {
            throw new FemParseException("GUSYI: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Hz = TokenDouble(fields, 2).GetValueOrDefault();
        Ty = TokenDouble(fields, 3).GetValueOrDefault();
        Bt = TokenDouble(fields, 4).GetValueOrDefault();
        B1 = TokenDouble(fields, 5).GetValueOrDefault();
        Tt = TokenDouble(fields, 6).GetValueOrDefault();
        Bb = TokenDouble(fields, 7).GetValueOrDefault();
        B2 = TokenDouble(fields, 8).GetValueOrDefault();
        Tb = TokenDouble(fields, 9).GetValueOrDefault();
        Sfy = TokenDouble(fields, 10).GetValueOrDefault();
        Sfz = TokenDouble(fields, 11).GetValueOrDefault();
        Nlobyt = TokenLong(fields, 12).GetValueOrDefault();
        Nlobyb = TokenLong(fields, 13).GetValueOrDefault();
        Nlobz = TokenLong(fields, 14).GetValueOrDefault();
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // B1 and B2 sit among the flange values here exactly as in Read, so moving either breaks
        // the round trip.
        var values = new List<string>
        {
            FemFormat.FormatInt(Geono),
            FemFormat.FormatFloat(Hz),
            FemFormat.FormatFloat(Ty),
            FemFormat.FormatFloat(Bt),
            FemFormat.FormatFloat(B1),
            FemFormat.FormatFloat(Tt),
            FemFormat.FormatFloat(Bb),
            FemFormat.FormatFloat(B2),
            FemFormat.FormatFloat(Tb),
            FemFormat.FormatFloat(Sfy),
            FemFormat.FormatFloat(Sfz)
        };
        // The counts are written as a group when any is nonzero. For example, 0, 0, 6 writes all
        // three, so 6 stays in the Nlobz position. All zero ends the record at Sfz.
        if (Nlobyt != 0 || Nlobyb != 0 || Nlobz != 0)
        {
            values.Add(FemFormat.FormatInt(Nlobyt));
            values.Add(FemFormat.FormatInt(Nlobyb));
            values.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, values);
    }
}
