/*
 * Holds a symmetric mass matrix identified by a matrix number. The file stores only its upper
 * triangle; Read expands it into a full square array, and Write emits it again in the same
 * row-major order.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// MGMASS – Matrix generalized mass and damping. Applicable to RED commands (12).
/// </summary>
public sealed class Mgmass : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.MGMASS;

    /// <summary>Generalized matrix number (MATNOR).</summary>
    public long Matno { get; set; }

    /// <summary>Number of degrees of freedom (M, G, or K).</summary>
    public long Ndof { get; set; }

    /// <summary>Mass matrix (M). Square, Ndof x Ndof.</summary>
    public double[,] M { get; private set; } = new double[0, 0];

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);

        if (fields.Count < 4)
        {
            throw new FemParseException("MGMASS: Illegal number of entries.");
        }

        Matno = TokenLong(fields, 1).GetValueOrDefault();
        Ndof = TokenLong(fields, 2).GetValueOrDefault();
        // Negative sizes are rejected, and bounding Ndof by the field count keeps the triangle
        // product from overflowing. The last test demands Ndof*(Ndof+1)/2 values after field 3;
        // for example, Ndof 3 needs 6 values and so at least 9 fields.
        if (Ndof < 0 || Ndof > fields.Count || Ndof * (Ndof + 1) / 2 > fields.Count - 3)
        {
            throw new FemParseException("MGMASS: Illegal number of entries.");
        }
        int n = (int)Ndof;

        M = new double[n, n];
        int p = 3;
        for (int i = 0; i < n; i++)
        {
            // Lower terms are mirrored from rows already filled. For Ndof 3, row 1 copies M[0,1]
            // into M[1,0], then reads fields 6 and 7 into M[1,1] and M[1,2].
            for (int j = 0; j < i; j++)
            {
                M[i, j] = M[j, i];
            }
            for (int j = i; j < n; j++)
            {
                M[i, j] = TokenDouble(fields, p++).GetValueOrDefault();
            }
        }
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        int n = (int)Ndof;
        var fields = new List<string>(2 + n * (n + 1) / 2)
        {
            FemFormat.FormatInt(Matno),
            FemFormat.FormatInt(Ndof),
        };
        for (int i = 0; i < n; i++)
        {
            for (int j = i; j < n; j++)
            {
                fields.Add(FemFormat.FormatFloat(M[i, j]));
            }
        }

        WriteFields(writer, Keyword, fields);
    }
}
