/*
 * Stores a node record: an external and an internal node number, a degree-of-freedom count, and
 * the list of freedoms. The record carries the freedoms packed as the decimal digits of one
 * integer. Read unpacks that integer digit by digit into Odof, and Write packs Odof back into one
 * number. The constructor sorts the freedoms and derives Ndof from their count, while Read keeps
 * Ndof exactly as read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GNODE - Node numbers and degrees of freedom.
/// </summary>
public sealed class Gnode : FemCard
{
    public override FemCardType CardType => FemCardType.GNODE;

    public long Nodex { get; set; }
    public long Nodeno { get; set; }
    public long Ndof { get; set; }
    public IList<int> Odof { get; } = new List<int>();

    public Gnode() { }

    public Gnode(long nodex, long nodeno, IEnumerable<int> odof)
    {
        Nodex = nodex;
        Nodeno = nodeno;
        foreach (var value in odof)
        {
            Odof.Add(value);
        }
        // This replaces the list from the initializer with a sorted copy, giving a fixed packed
        // form. For example, odof 3, 1, 2 becomes 1, 2, 3 with Ndof 3, and Write emits 123.
        Odof = Odof.OrderBy(x => x).ToList();
        Ndof = Odof.Count;
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 5)
        {
            throw new FemParseException("GNODE: Illegal number of entries.");
        }

        var nodex = TokenLong(fields, 1);
        // Both node numbers are mandatory. The other fields fall back to 0 when their token is
        // null.
        if (!nodex.HasValue)
        {
            throw new FemParseException("GNODE: NODEX is required.");
        }
        Nodex = nodex.Value;

        var nodeno = TokenLong(fields, 2);
        if (!nodeno.HasValue)
        {
            throw new FemParseException("GNODE: NODENO is required.");
        }
        Nodeno = nodeno.Value;

        var ndof = TokenLong(fields, 3);
        Ndof = ndof.GetValueOrDefault();

        Odof.Clear();

        // A null token becomes an empty string, which neither parse accepts, so Odof stays empty.
        var odofText = Token(fields, 4) ?? string.Empty;
        if (long.TryParse(odofText, NumberStyles.Float, CultureInfo.InvariantCulture, out var asLong))
        {
            // Each digit character of the number becomes one freedom: 1235 gives 1, 2, 3, 5. A
            // minus sign fails the digit test and is skipped.
            var rounded = (long)Math.Round((double)asLong);
            var text = rounded.ToString(CultureInfo.InvariantCulture);
            for (var i = 0; i < text.Length; i++)
            {
                var ch = text[i];
                if (char.IsDigit(ch))
                {
                    Odof.Add(ch - '0');
                }
            }
            return;
        }

        // Text that the integer parse rejects but the floating parse accepts, such as 1234.6, is
        // rounded before splitting (here to 1235, giving 1, 2, 3, 5).
        if (double.TryParse(odofText, NumberStyles.Float, CultureInfo.InvariantCulture, out var asDouble))
        {
            var text = ((long)Math.Round(asDouble)).ToString(CultureInfo.InvariantCulture);
            for (var i = 0; i < text.Length; i++)
            {
                var ch = text[i];
                if (char.IsDigit(ch))
                {
                    Odof.Add(ch - '0');
                }
            }
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        long odofNumeric = 0;
        // Digits are concatenated in list order: 1, 2, 3, 5 gives ((1*10+2)*10+3)*10+5 = 1235.
        foreach (var dof in Odof)
        {
            odofNumeric = (odofNumeric * 10) + dof;
        }

        WriteRecord(
            writer,
            Keyword,
            FemFormat.FormatInt(Nodex),
            FemFormat.FormatInt(Nodeno),
            FemFormat.FormatInt(Ndof),
            FemFormat.FormatInt(odofNumeric));
    }
}
