/*
 * Carries a pipe section and moves it between a token list and a written record in one field
 * order. It holds a geometry number, five dimension and factor values, and two optional integer
 * counts. Geono is the inherited BeamPropertyCard property.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GPIPE - Pipe section.
/// </summary>
public sealed class Gpipe : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GPIPE;

    public double Di { get; set; }
    public double Dy { get; set; }
    public double T { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long Ncir { get; set; }
    public long Nrad { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Seven tokens reach Sfz at index 6. Ncir and Nrad at 7 and 8 are optional and read as 0
        // when their token is null.
        if (fields.Count < 7)
        {
            throw new FemParseException("GPIPE: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Di = TokenDouble(fields, 2).GetValueOrDefault();
        Dy = TokenDouble(fields, 3).GetValueOrDefault();
        T = TokenDouble(fields, 4).GetValueOrDefault();
        Sfy = TokenDouble(fields, 5).GetValueOrDefault();
        Sfz = TokenDouble(fields, 6).GetValueOrDefault();
        Ncir = TokenLong(fields, 7).GetValueOrDefault();
        Nrad = TokenLong(fields, 8).GetValueOrDefault();
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        var values = new List<string>
        {
            FemFormat.FormatInt(Geono),
            FemFormat.FormatFloat(Di),
            FemFormat.FormatFloat(Dy),
            FemFormat.FormatFloat(T),
            FemFormat.FormatFloat(Sfy),
            FemFormat.FormatFloat(Sfz)
        };
        // The pair is written whole if either is nonzero; for example, Ncir 16 with Nrad 0 writes
        // 16, 0. Both zero ends the record at Sfz.
        if (Ncir != 0 || Nrad != 0)
        {
            values.Add(FemFormat.FormatInt(Ncir));
            values.Add(FemFormat.FormatInt(Nrad));
        }
        WriteFields(writer, Keyword, values);
    }
}
