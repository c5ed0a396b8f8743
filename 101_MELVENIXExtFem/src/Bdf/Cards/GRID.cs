/*
 * Holds a grid-point card with an ID, optional coordinate-system IDs, three coordinates and
 * optional PS and SEID fields. Read requires the ID and treats blank coordinates as 0.0. Write
 * formats all eight fields with either the large or the short formatter pair and passes them to
 * the matching card writer.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// Geometric grid point.
/// </summary>
public sealed class Grid : BdfCard
{
    public override CardType CardType => CardType.GRID;

    public int Id { get; set; }

    public int? Cp { get; set; }

    public double X1 { get; set; }

    public double X2 { get; set; }

    public double X3 { get; set; }

    public int? Cd { get; set; }

    public int? Ps { get; set; }

    public int? Seid { get; set; }

    public Grid() { }

    public Grid(int id, double x1, double x2, double x3, int? cp = null)
    {
        Id = id;
        X1 = x1;
        X2 = x2;
        X3 = x3;
        Cp = cp;
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        if (tokens.Count < 6)
            throw new BdfParseException("GRID: illegal number of entries.");

        Id = TokenInt(tokens, 1) ?? throw new BdfParseException("GRID: ID is required.");
        Cp = TokenInt(tokens, 2);
        X1 = TokenDouble(tokens, 3) ?? 0.0;
        X2 = TokenDouble(tokens, 4) ?? 0.0;
        X3 = TokenDouble(tokens, 5) ?? 0.0;
        Cd = TokenInt(tokens, 6);
        Ps = TokenInt(tokens, 7);
        Seid = TokenInt(tokens, 8);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // The formatter delegates are chosen once, so one field list serves both formats. The
        // array order ID, CP, X1–X3, CD, PS, SEID must match the token indices that Read uses.
        Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
        Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
        // GRID, ID, CP, X1, X2, X3, CD, PS, SEID
        var fields = new[] { i(Id), i(Cp), d(X1), d(X2), d(X3), i(Cd), i(Ps), i(Seid) };
        if (LargeField)
            NastranFormat.WriteLargeFieldCard(writer, "GRID", fields);
        else
            NastranFormat.WriteSmallFieldCard(writer, "GRID", fields);
    }
}
