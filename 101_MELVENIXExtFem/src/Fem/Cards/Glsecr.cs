/*
 * Carries an L-section with a radius and converts it between a token list and a written record. It
 * holds a geometry number, six dimension and factor values, an integer K, the radius R and two
 * optional integer counts. Geono is the inherited BeamPropertyCard property, and Read and Write
 * share one field order.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GLSECR - L-type section with radius.
/// </summary>
public sealed class Glsecr : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GLSECR;

    public double Hz { get; set; }
    public double Ty { get; set; }
    public double By { get; set; }
    public double Tz { get; set; }
    public double Sfy { get; set; }
    public double Sfz { get; set; }
    /// <summary>
    /// Unlike the flag in the L-section card without a radius, K keeps the integer as read, so a
    /// value such as 2 is written back as 2.
    /// </summary>
    public long K { get; set; }
    public double R { get; set; }
    public long Nloby { get; set; }
    public long Nlobz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Ten tokens reach R at index 9. Nloby and Nlobz at 10 and 11 are optional, with null
        // tokens read as 0.
        if (fields.Count < 10)
        {
            throw new FemParseException("GLSECR: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Hz = TokenDouble(fields, 2).GetValueOrDefault();
        Ty = TokenDouble(fields, 3).GetValueOrDefault();
        By = TokenDouble(fields, 4).GetValueOrDefault();
        Tz = TokenDouble(fields, 5).GetValueOrDefault();
        Sfy = TokenDouble(fields, 6).GetValueOrDefault();
        Sfz = TokenDouble(fields, 7).GetValueOrDefault();
        K = TokenLong(fields, 8).GetValueOrDefault();
        R = TokenDouble(fields, 9).GetValueOrDefault();
        Nloby = TokenLong(fields, 10).GetValueOrDefault();
        Nlobz = TokenLong(fields, 11).GetValueOrDefault();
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
            FemFormat.FormatInt(K),
            FemFormat.FormatFloat(R)
        };
        // Both counts are written when either is nonzero, so their positions stay fixed. Both zero
        // ends the record at R.
        if (Nloby != 0 || Nlobz != 0)
        {
            values.Add(FemFormat.FormatInt(Nloby));
            values.Add(FemFormat.FormatInt(Nlobz));
        }
        WriteFields(writer, Keyword, values);
    }
}
