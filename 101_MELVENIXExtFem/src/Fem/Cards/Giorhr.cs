/*
 * Carries an I-section with two radius values and converts it between a token list and a written
 * record. It holds a geometry number, ten dimension, factor and radius values, and three optional
 * integer counts. Geono is the inherited BeamPropertyCard property. Read and Write share one field
 * order, with Rt and Rb sitting between Sfz and the counts.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GIORHR - I-type beam section with radii.
/// </summary>
public sealed class Giorhr : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GIORHR;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double Bt { get; set; }
    public double Tt { get; set; }
    public double Bb { get; set; }
    public double Tb { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public double Rt { get; set; }
    public double Rb { get; set; }
    public long Nlobyt { get; set; }
    public long Nlobyb { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Twelve tokens reach Rb at index 11, and the counts at indices 12 to 14 are optional. A
        // null token for any value reads as 0.
        if (fields.Count < 12)
        {
            throw new FemParseException("GIORHR: Illegal number of entries.");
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
        Rt = TokenDouble(fields, 10).GetValueOrDefault();
        Rb = TokenDouble(fields, 11).GetValueOrDefault();
        Nlobyt = TokenLong(fields, 12).GetValueOrDefault();
        Nlobyb = TokenLong(fields, 13).GetValueOrDefault();
        Nlobz = TokenLong(fields, 14).GetValueOrDefault();
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // Rt and Rb are always written, even when zero, because Read takes the counts from fixed
        // positions right after them.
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
            FemFormat.FormatFloat(Sfz),
            FemFormat.FormatFloat(Rt),
            FemFormat.FormatFloat(Rb)
        };
        // The three counts go out together or not at all. If any is nonzero, all are written so
        // each keeps its position; for example, 0, 3, 0 writes all three. All zero ends the record
        // at Rb.
        if (Nlobyt != 0 || Nlobyb != 0 || Nlobz != 0)
        {
            values.Add(FemFormat.FormatInt(Nlobyt));
            values.Add(FemFormat.FormatInt(Nlobyb));
            values.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, values);
    }
}
