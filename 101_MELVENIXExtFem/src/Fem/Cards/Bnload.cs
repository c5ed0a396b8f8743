using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BNLOAD - nodes with loads: LLC, LOTYP, COMPLX, (blank), NODENO, NDOF, RLOAD(1..NDOF) and, when
/// COMPLX is set, ILOAD(1..NDOF).
/// </summary>
public sealed class Bnload : FemCard
{
    public override FemCardType CardType => FemCardType.BNLOAD;

    public long Llc { get; set; }
    public long Lotyp { get; set; }
    public bool Complx { get; set; }
    public long Nodeno { get; set; }
    public long Ndof { get; set; }
    public IList<double> Rload { get; } = new List<double>();
    public IList<double> Iload { get; } = new List<double>();

    public Bnload() { }

    /// <summary>Real load on a node; Ndof is the number of components given.</summary>
    public Bnload(long llc, long lotyp, long nodeno, IEnumerable<double> rload)
    {
        Llc = llc;
        Lotyp = lotyp;
        Nodeno = nodeno;
        foreach (double v in rload) Rload.Add(v);
        // NDOF counts the given components. COMPLX stays false, so only the real values are
        // written.
        Ndof = Rload.Count;
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 7)
        {
            throw new FemParseException("BNLOAD: Illegal number of entries.");
        }
        Llc = TokenLong(fields, 1) ?? 0;
        Lotyp = TokenLong(fields, 2) ?? 0;
        Complx = (TokenLong(fields, 3) ?? 0) != 0;
        // Field 4 is the blank entry, so NODENO is read from index 5.
        Nodeno = TokenLong(fields, 5) ?? 0;
        Ndof = TokenLong(fields, 6) ?? 0;
        ReadValues(fields, 7, Ndof, Complx, Rload, Iload, "BNLOAD");
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Llc), FemFormat.FormatInt(Lotyp), FemFormat.FormatInt(Complx ? 1 : 0), FemFormat.EmptyField(),
            FemFormat.FormatInt(Nodeno), FemFormat.FormatInt(Ndof)
        };
        AddValues(data, Rload, Iload, Complx);
        WriteFields(writer, Keyword, data);
    }

    /// <summary>Reads NDOF real values from <paramref name="start"/>, then NDOF imaginary values
    /// when complex.</summary>
    internal static void ReadValues(IReadOnlyList<string> fields, int start, long ndof, bool complx,
        IList<double> real, IList<double> imag, string keyword)
    {
        // A complex card needs both halves. For example, NDOF 6 complex from index 7 needs at
        // least 19 fields.
        long count = complx ? 2 * ndof : ndof;
        // The NDOF check comes first because a negative count would otherwise pass the length
        // test.
        if (ndof < 0 || start + count > fields.Count)
        {
            throw new FemParseException(keyword + ": Illegal number of entries.");
        }
        // Both lists are cleared, so reading a card again replaces its values instead of
        // appending.
        real.Clear();
        imag.Clear();
        for (int i = 0; i < ndof; i++)
        {
            // A field that yields no number is taken as 0.0.
            real.Add(TokenDouble(fields, start + i) ?? 0.0);
        }
        if (complx)
        {
            for (int i = 0; i < ndof; i++)
            {
                // Imaginary values come after all real values and are not interleaved. For NDOF 3
                // from index 7, the real values are at 7..9 and the imaginary ones at 10..12.
                imag.Add(TokenDouble(fields, start + (int)ndof + i) ?? 0.0);
            }
        }
    }

    internal static void AddValues(List<string> data, IList<double> real, IList<double> imag, bool complx)
    {
        foreach (double v in real) data.Add(FemFormat.FormatFloat(v));
        // Imaginary values are written only when COMPLX is set, after all real values, matching
        // ReadValues.
        if (complx)
        {
            foreach (double v in imag) data.Add(FemFormat.FormatFloat(v));
        }
    }
}
