/*
 * Reads and writes a GECCEN card: an eccentricity number followed by three offset components,
 * which are always all present. Tokens that yield no value become zero. The four-argument
 * constructor lets code build the card before calling Write.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Geccen : FemCard
{
    public override FemCardType CardType => FemCardType.GECCEN;

    public long Eccno { get; set; }
    public double Ex { get; set; }
    public double Ey { get; set; }
    public double Ez { get; set; }

    public Geccen()
    {
    }

    public Geccen(long eccno, double ex, double ey, double ez)
    {
        Eccno = eccno;
        Ex = ex;
        Ey = ey;
        Ez = ez;
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Five fields cover the keyword, Eccno, and Ex, Ey and Ez at indices 2 to 4.
        if (fields.Count < 5)
        {
            throw new FemParseException("GECCEN: Illegal number of entries.");
        }
        Eccno = TokenLong(fields, 1) ?? 0;
        Ex = TokenDouble(fields, 2) ?? 0.0;
        Ey = TokenDouble(fields, 3) ?? 0.0;
        Ez = TokenDouble(fields, 4) ?? 0.0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        WriteRecord(writer, Keyword, new[]
        {
            FemFormat.FormatInt(Eccno), FemFormat.FormatFloat(Ex), FemFormat.FormatFloat(Ey), FemFormat.FormatFloat(Ez)
        });
    }
}
