/*
 * Holds one CBAR bar element and converts it between a token list and a fixed-field card. Read
 * fills the properties from tokens 1 to 16 and decides from field 5 whether the orientation is a
 * vector (X1, X2, X3) or a grid point (G0), recording that choice in Direction. Write uses
 * Direction to format field 5 as a real or an integer, at the field width LargeField selects.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// CBAR - element data: A two-node bar/beam element.
/// </summary>
public sealed class Cbar : BdfCard
{
    /// <summary>
    /// Write reads this to decide whether field 5 is printed as the real X1 or as the integer G0.
    /// </summary>
    public enum DirectionMode
    {
        /// <summary>Element directions are given as a vector.</summary>
        Vector = 0,
        /// <summary>Element directions are given as an orientation node.</summary>
        Grid = 1
    }

    public override CardType CardType => CardType.CBAR;

    public int Eid { get; set; }
    public int Pid { get; set; }
    public int Ga { get; set; }
    public int Gb { get; set; }

    public DirectionMode Direction { get; set; }
    public double? X1 { get; set; }
    public double? X2 { get; set; }
    public double? X3 { get; set; }
    public int? G0 { get; set; }

    public string? Offt { get; set; }
    public int? Pa { get; set; }
    public int? Pb { get; set; }

    public double? W1A { get; set; }
    public double? W2A { get; set; }
    public double? W3A { get; set; }
    public double? W1B { get; set; }
    public double? W2B { get; set; }
    public double? W3B { get; set; }

    public Cbar() { }

    public Cbar(int eid, int pid, int ga, int gb, double x1, double x2, double x3)
    {
        Eid = eid; Pid = pid; Ga = ga; Gb = gb;
        Direction = DirectionMode.Vector;
        X1 = x1; X2 = x2; X3 = x3;
    }

    public Cbar(int eid, int pid, int ga, int gb, int g0)
    {
        Eid = eid; Pid = pid; Ga = ga; Gb = gb;
        Direction = DirectionMode.Grid;
        G0 = g0;
    }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        if (tokens.Count < 6)
            throw new BdfParseException("CBAR: illegal number of entries.");

        // A missing required field throws BdfParseException; properties assigned before it keep
        // their new values.
        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CBAR: EID is required.");
        Pid = TokenInt(tokens, 2) ?? throw new BdfParseException("CBAR: PID is required.");
        Ga  = TokenInt(tokens, 3) ?? throw new BdfParseException("CBAR: GA is required.");
        Gb  = TokenInt(tokens, 4) ?? throw new BdfParseException("CBAR: GB is required.");

        // Field 5 counts as a vector component only if it parses as a real and also contains a
        // decimal point or exponent letter: "1.0" gives Vector with X1 = 1.0, while "17" goes to
        // the grid branch as G0 = 17 even if it would parse as a real.
        var field5 = Token(tokens, 5);
        double? x1 = field5 is null ? null : TryParseDouble(field5);
        if (x1 is not null && (field5!.Contains('.') || field5.Contains('E') || field5.Contains('e')))
        {
            Direction = DirectionMode.Vector;
            X1 = x1;
            X2 = TokenDouble(tokens, 6);
            X3 = TokenDouble(tokens, 7);
            // Clearing the other branch's values keeps the object consistent when an existing
            // instance is read again.
            G0 = null;
        }
        else
        {
            Direction = DirectionMode.Grid;
            var g0 = NastranFormat.ParseInt(field5);
            // A field 5 that is neither a marked real nor an integer is rejected here.
            if (g0 is null) throw new BdfParseException("CBAR: invalid direction field (X1 or G0).");
            G0 = g0;
            X1 = null;
            X2 = null;
            X3 = null;
        }

        Offt = Token(tokens, 8);
        Pa = TokenInt(tokens, 9);
        Pb = TokenInt(tokens, 10);
        W1A = TokenDouble(tokens, 11);
        W2A = TokenDouble(tokens, 12);
        W3A = TokenDouble(tokens, 13);
        W1B = TokenDouble(tokens, 14);
        W2B = TokenDouble(tokens, 15);
        W3B = TokenDouble(tokens, 16);
    }

    /// <summary>
    /// Turns a FormatException into null so that a field 5 which is not a real sends Read to the
    /// grid branch instead of failing; other exceptions still propagate.
    /// </summary>
    private static double? TryParseDouble(string token)
    {
        try { return NastranFormat.ParseDouble(token); }
        catch (FormatException) { return null; }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
        Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
        Func<string?, string> s = LargeField ? NastranFormat.Field16 : NastranFormat.Field8;
        // CBAR, EID, PID, GA, GB, X1/G0, X2, X3, OFFT, +, PA, PB, W1A, W2A, W3A, W1B, W2B, W3B
        var fields = new[]
        {
            i(Eid), i(Pid), i(Ga), i(Gb),
            Direction == DirectionMode.Vector ? d(X1) : i(G0), d(X2), d(X3), s(Offt),
            i(Pa), i(Pb), d(W1A), d(W2A), d(W3A), d(W1B), d(W2B), d(W3B),
        };
        // The array holds fields 1 to 16 in card order with no continuation markers; the chosen
        // writer lays them out on the card.
        if (LargeField)
            NastranFormat.WriteLargeFieldCard(writer, "CBAR", fields);
        else
            NastranFormat.WriteSmallFieldCard(writer, "CBAR", fields);
    }
}
