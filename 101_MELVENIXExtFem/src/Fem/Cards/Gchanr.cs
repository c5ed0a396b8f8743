/*
 * Reads and writes a GCHANR beam section card: Geono, six doubles, a skipped field at index 8,
 * then K, R and an optional pair Nloby and Nlobz. Write fills the skipped slot with an empty
 * field, so every value lands at the index Read expects.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gchanr : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GCHANR;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double By { get; set; }
    public double Tz { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    public long K { get; set; }
    public double R { get; set; }
    public long Nloby { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Eleven fields reach R at index 10. Nloby and Nlobz at 11 and 12 may be absent, in which
        // case they fall back to 0.
        if (fields.Count < 11)
        {
            throw new FemParseException("GCHANR: Illegal number of entries.");
        }
        Geono = TokenLong(fields, 1) ?? 0;
        Hz = TokenDouble(fields, 2) ?? 0.0;
        Ty = TokenDouble(fields, 3) ?? 0.0;
        By = TokenDouble(fields, 4) ?? 0.0;
        Tz = TokenDouble(fields, 5) ?? 0.0;
        Sfy = TokenDouble(fields, 6) ?? 0.0;
        Sfz = TokenDouble(fields, 7) ?? 0.0;
        // Index 8 is not read; K comes from index 9.
        K = TokenLong(fields, 9) ?? 0;
        R = TokenDouble(fields, 10) ?? 0.0;
        Nloby = TokenLong(fields, 11) ?? 0;
        Nlobz = TokenLong(fields, 12) ?? 0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Geono), FemFormat.FormatFloat(Hz), FemFormat.FormatFloat(Ty), FemFormat.FormatFloat(By),
            FemFormat.FormatFloat(Tz), FemFormat.FormatFloat(Sfy), FemFormat.FormatFloat(Sfz), FemFormat.EmptyField(),
            FemFormat.FormatInt(K), FemFormat.FormatFloat(R)
        };
        // The pair is appended only if one of them is nonzero, giving ten or twelve values after
        // the keyword.
        if (Nloby != 0 || Nlobz != 0)
        {
            data.Add(FemFormat.FormatInt(Nloby));
            data.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, data);
    }
}
