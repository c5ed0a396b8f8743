/*
 * Reads and writes a GBARM beam section card: an integer Geono, five doubles and an optional
 * trailing pair of integers, Nloby and Nlobz. Numeric tokens that yield no value become zero. The
 * trailing pair is written back only when it carries a nonzero value.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gbarm : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GBARM;

    public double Hz { get; set; }
    public double Bt { get; set; }
    public double Bb { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long Nloby { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Seven fields reach Sfz at index 6. Indices 7 and 8 are read without a count check and
        // fall back to 0 when TokenLong yields null.
        if (fields.Count < 7)
        {
            throw new FemParseException("GBARM: Illegal number of entries.");
        }
        Geono = TokenLong(fields, 1) ?? 0;
        Hz = TokenDouble(fields, 2) ?? 0.0;
        Bt = TokenDouble(fields, 3) ?? 0.0;
        Bb = TokenDouble(fields, 4) ?? 0.0;
        Sfy = TokenDouble(fields, 5) ?? 0.0;
        Sfz = TokenDouble(fields, 6) ?? 0.0;
        Nloby = TokenLong(fields, 7) ?? 0;
        Nlobz = TokenLong(fields, 8) ?? 0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Geono), FemFormat.FormatFloat(Hz), FemFormat.FormatFloat(Bt), FemFormat.FormatFloat(Bb),
            FemFormat.FormatFloat(Sfy), FemFormat.FormatFloat(Sfz)
        };
        // When both values are zero the pair is dropped, so a card read without indices 7 and 8 is
        // written back as six values after the keyword.
        if (Nloby != 0 || Nlobz != 0)
        {
            data.Add(FemFormat.FormatInt(Nloby));
            data.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, data);
    }
}
