/*
 * Holds a 4x4 transformation matrix tagged with NFIELD and ITREF, and reads and writes it as one
 * flat list of fields in the same order, so a read followed by a write keeps the layout.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// HSUPTRAN – PARAMETERS FOR TRANSFORMATION BETWEEN LOCAL STATES (130).
/// </summary>
public sealed class Hsuptran : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.HSUPTRAN;

    /// <summary>Number of data fields on the card (NFIELD).</summary>
    public long Nfield { get; set; }

    /// <summary>Transformation table reference (ITREF).</summary>
    public long Itref { get; set; }

    /// <summary>Transformation matrix (T).</summary>
    public double[,] T { get; } = new double[4, 4];

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);

        // Nineteen fields are needed: the leading slot, NFIELD, ITREF and the sixteen matrix
        // terms.
        if (fields.Count < 19)
        {
            throw new FemParseException("HSUPTRAN: Illegal number of entries.");
        }

        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Itref = TokenLong(fields, 2).GetValueOrDefault();

        // Terms fill T row by row from field 3, so fields 3 to 6 become row 0, field 7 is T[1,0]
        // and field 18 is T[3,3]; blank fields become 0.
        int n = 3;
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                T[i, j] = TokenDouble(fields, n++).GetValueOrDefault();
            }
        }
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // Terms are written in the same row-major order that Read uses, so 18 fields follow the
        // keyword.
        var fields = new List<string>(18)
        {
            FemFormat.FormatInt(Nfield),
            FemFormat.FormatInt(Itref),
        };
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                fields.Add(FemFormat.FormatFloat(T[i, j]));
            }
        }

        WriteFields(writer, Keyword, fields);
    }
}
