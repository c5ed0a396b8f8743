/*
 * Reads and writes a GCHAN beam section card: Geono, six doubles, an integer K at index 8 and an
 * optional pair Nloby and Nlobz. Tokens that yield no value become zero. Write repeats Read's
 * order and appends the pair only when it holds a nonzero value.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gchan : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GCHAN;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double By { get; set; }
    public double Tz { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long K { get; set; }
    public long Nloby { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Nine fields cover keyword through K; Nloby and Nlobz at 9 and 10 are optional.
        if (fields.Count < 9)
        {
            throw new FemParseException("GCHAN: Illegal number of entries.");
        }
        Geono = TokenLong(fields, 1) ?? 0;
        Hz = TokenDouble(fields, 2) ?? 0.0;
        Ty = TokenDouble(fields, 3) ?? 0.0;
        By = TokenDouble(fields, 4) ?? 0.0;
        Tz = TokenDouble(fields, 5) ?? 0.0;
        Sfy = TokenDouble(fields, 6) ?? 0.0;
        Sfz = TokenDouble(fields, 7) ?? 0.0;
        // K is an integer, unlike the doubles before it, and Write formats it back with FormatInt.
        K = TokenLong(fields, 8) ?? 0;
        Nloby = TokenLong(fields, 9) ?? 0;
        Nlobz = TokenLong(fields, 10) ?? 0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Geono), FemFormat.FormatFloat(Hz), FemFormat.FormatFloat(Ty), FemFormat.FormatFloat(By),
            FemFormat.FormatFloat(Tz), FemFormat.FormatFloat(Sfy), FemFormat.FormatFloat(Sfz), FemFormat.FormatInt(K)
        };
        // When both are zero the card keeps eight values after the keyword, the same length that a
        // nine-field input had.
        if (Nloby != 0 || Nlobz != 0)
        {
            data.Add(FemFormat.FormatInt(Nloby));
            data.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, data);
    }
}
