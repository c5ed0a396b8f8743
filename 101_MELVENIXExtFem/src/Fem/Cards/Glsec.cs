/*
 * Carries an L-section and moves it between a token list and a written record in one field order.
 * It holds a geometry number, six dimension and factor values, a flag and two optional integer
 * counts. Geono is the inherited BeamPropertyCard property.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GLSEC - L-type section.
/// </summary>
public sealed class Glsec : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GLSEC;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double By { get; set; }
    public double Tz { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public bool K { get; set; }
    public long Nloby { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Nine tokens reach the flag at index 8. The counts at 9 and 10 are optional and read as 0
        // when their token is null.
        if (fields.Count < 9)
        {
            throw new FemParseException("GLSEC: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Hz = TokenDouble(fields, 2).GetValueOrDefault();
        Ty = TokenDouble(fields, 3).GetValueOrDefault();
        By = TokenDouble(fields, 4).GetValueOrDefault();
        Tz = TokenDouble(fields, 5).GetValueOrDefault();
        Sfy = TokenDouble(fields, 6).GetValueOrDefault();
        Sfz = TokenDouble(fields, 7).GetValueOrDefault();
        // Any nonzero integer becomes true, so a token of 2 reads as true and is written back as
        // 1.
        K = TokenLong(fields, 8).GetValueOrDefault() != 0;
        Nloby = TokenLong(fields, 9).GetValueOrDefault();
        Nlobz = TokenLong(fields, 10).GetValueOrDefault();
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        var values = new List<string>
        {
            FemFormat.FormatInt(Geono),
            FemFormat.FormatFloat(Hz),
            FemFormat.FormatFloat(Ty),
            FemFormat.FormatFloat(By),
            FemFormat.FormatFloat(Tz),
            FemFormat.FormatFloat(Sfy),
            FemFormat.FormatFloat(Sfz),
            FemFormat.FormatInt(K ? 1 : 0)
        };
        // Nloby and Nlobz go out as a pair when either is nonzero; for example, 0 and 5 write 0,
        // 5. Both zero ends the record at the flag.
        if (Nloby != 0 || Nlobz != 0)
        {
            values.Add(FemFormat.FormatInt(Nloby));
            values.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, values);
    }
}
