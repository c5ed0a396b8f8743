/*
 * Holds one CBUSH element and converts it between tokens and a fixed-field card. Unlike the bar
 * and beam cards, only fields 1 to 4 are mandatory. An absent field 5 is recorded by Read as
 * Undefined orientation and reproduced by Write as three blank fields. Write formats fields 1 to
 * 13 in card order at the width LargeField selects.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// CBUSH - element data: a generalized spring / dashpot element.
/// </summary>
public sealed class Cbush : BdfCard
{
    public enum DirectionMode
    {
        Vector = 0,
        Grid = 1,
        Undefined = 2
    }

    public override CardType CardType => CardType.CBUSH;

    public int Eid { get; set; }
    public int Pid { get; set; }
    public int Ga { get; set; }
    public int Gb { get; set; }

    /// <summary>
    /// Undefined by default, so a card built with the parameterless constructor and never read
    /// writes no orientation.
    /// </summary>
    public DirectionMode Direction { get; set; } = DirectionMode.Undefined;
    public double? X1 { get; set; }
    public double? X2 { get; set; }
    public double? X3 { get; set; }
    public int? Go { get; set; }

    public int? Cid { get; set; }
    public double? S { get; set; }
    public int? Ocid { get; set; }
    public double? OffS1 { get; set; }
    public double? OffS2 { get; set; }
    public double? OffS3 { get; set; }

    public Cbush() { }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // Five tokens are the minimum because field 5, the orientation, is optional here.
        if (tokens.Count < 5)
            throw new BdfParseException("CBUSH: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CBUSH: EID required.");
        Pid = TokenInt(tokens, 2) ?? throw new BdfParseException("CBUSH: PID required.");
        Ga  = TokenInt(tokens, 3) ?? throw new BdfParseException("CBUSH: GA required.");
        Gb  = TokenInt(tokens, 4) ?? throw new BdfParseException("CBUSH: GB required.");

        // Absent gives Undefined, a value with '.', 'E' or 'e' gives Vector ("0.0" sets X1 = 0.0
        // and reads X2 and X3 from tokens 6 and 7), and any other text is parsed as the grid point
        // Go.
        var field5 = Token(tokens, 5);
        if (field5 is null)
        {
            Direction = DirectionMode.Undefined;
        }
        else if (field5.Contains('.') || field5.Contains('E') || field5.Contains('e'))
        {
            Direction = DirectionMode.Vector;
            X1 = NastranFormat.ParseDouble(field5);
            X2 = TokenDouble(tokens, 6);
            X3 = TokenDouble(tokens, 7);
        }
        else
        {
            Direction = DirectionMode.Grid;
            Go = NastranFormat.ParseInt(field5);
        }

        // Tokens 8 to 13 are read the same way in every orientation mode.
        Cid = TokenInt(tokens, 8);
        S   = TokenDouble(tokens, 9);
        Ocid = TokenInt(tokens, 10);
        OffS1 = TokenDouble(tokens, 11);
        OffS2 = TokenDouble(tokens, 12);
        OffS3 = TokenDouble(tokens, 13);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
        Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
        Func<string?, string> s = LargeField ? NastranFormat.Field16 : NastranFormat.Field8;
        // CBUSH, EID, PID, GA, GB, X1/GO, X2, X3, CID, +, S, OCID, S1, S2, S3
        var fields = new[]
        {
            i(Eid), i(Pid), i(Ga), i(Gb),
            Direction switch { DirectionMode.Vector => d(X1), DirectionMode.Grid => i(Go), _ => s(null) },
            Direction == DirectionMode.Vector ? d(X2) : s(null),
            Direction == DirectionMode.Vector ? d(X3) : s(null),
            i(Cid), d(S), i(Ocid), d(OffS1), d(OffS2), d(OffS3),
        };
        // The switch writes blank text for Undefined, and X2 and X3 are blank unless Direction is
        // Vector, so values stored there are ignored in the other modes.
        if (LargeField)
            NastranFormat.WriteLargeFieldCard(writer, "CBUSH", fields);
        else
            NastranFormat.WriteSmallFieldCard(writer, "CBUSH", fields);
    }
}
