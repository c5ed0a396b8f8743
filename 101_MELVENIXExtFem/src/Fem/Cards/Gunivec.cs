/*
 * Stores a transformation number with three vector components, read from tokens at fixed positions
 * and written as one four-value record; the constructor sets all four at once.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GUNIVEC - Unit vector.
/// </summary>
public sealed class Gunivec : FemCard
{
    public Gunivec() { }

    public Gunivec(long transno, double ux, double uy, double uz)
    {
        Transno = transno;
        Unix = ux;
        Uniy = uy;
        Uniz = uz;
    }

    public override FemCardType CardType => FemCardType.GUNIVEC;

    public long Transno { get; set; }
    public double Unix { get; set; }
    public double Uniy { get; set; }
    public double Uniz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // All four values must be present as tokens, yet a null one still reads as 0, so a blank
        // component gives a zero component rather than an error.
        if (fields.Count < 5)
        {
            throw new FemParseException("GUNIVEC: Illegal number of entries.");
        }

        Transno = TokenLong(fields, 1).GetValueOrDefault();
        Unix = TokenDouble(fields, 2).GetValueOrDefault();
        Uniy = TokenDouble(fields, 3).GetValueOrDefault();
        Uniz = TokenDouble(fields, 4).GetValueOrDefault();
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // Components are written exactly as stored; nothing in this method scales them or checks
        // their length.
        WriteRecord(
            writer,
            Keyword,
            FemFormat.FormatInt(Transno),
            FemFormat.FormatFloat(Unix),
            FemFormat.FormatFloat(Uniy),
            FemFormat.FormatFloat(Uniz));
    }
}
