/*
 * Holds one CBEAM beam element and converts it between tokens and a fixed-field card. Read
 * classifies field 5 as a vector component or a grid point, and field 8 as an OFFT code, a real
 * BIT value or absent, recording these choices in Direction and Mode. Write uses both modes to
 * pick which stored values reach the card and how they are formatted, in small or large width per
 * LargeField.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// CBEAM - element data: a two-node beam element.
/// </summary>
public sealed class Cbeam : BdfCard
{
    public enum DirectionMode
    {
        Vector = 0,
        Grid = 1
    }

    public enum OfftBitMode
    {
        Offt = 0,
        Bit = 1,
        None = 2
    }

    public override CardType CardType => CardType.CBEAM;

    public int Eid { get; set; }
    public int Pid { get; set; }
    public int Ga { get; set; }
    public int Gb { get; set; }

    public DirectionMode Direction { get; set; }
    public double? X1 { get; set; }
    public double? X2 { get; set; }
    public double? X3 { get; set; }
    public int? G0 { get; set; }

    /// <summary>Offset/Bit mode selected by the content of token 8.</summary>
    public OfftBitMode Mode { get; set; } = OfftBitMode.None;
    /// <summary>
    /// Offt and Bit are alternatives: Write emits only the one matching Mode and leaves the field
    /// blank for None.
    /// </summary>
    public string? Offt { get; set; }
    public double? Bit { get; set; }

    public int? Pa { get; set; }
    public int? Pb { get; set; }

    public double? W1A { get; set; }
    public double? W2A { get; set; }
    public double? W3A { get; set; }
    public double? W1B { get; set; }
    public double? W2B { get; set; }
    public double? W3B { get; set; }

    public int? Sa { get; set; }
    public int? Sb { get; set; }

    public Cbeam() { }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // With fewer than six tokens field 5 does not exist, and the card is rejected.
        if (tokens.Count < 6)
            throw new BdfParseException("CBEAM: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CBEAM: EID required.");
        Pid = TokenInt(tokens, 2) ?? throw new BdfParseException("CBEAM: PID required.");
        Ga  = TokenInt(tokens, 3) ?? throw new BdfParseException("CBEAM: GA required.");
        Gb  = TokenInt(tokens, 4) ?? throw new BdfParseException("CBEAM: GB required.");

        var field5 = Token(tokens, 5);
        // Only the characters decide the branch: a field containing '.', 'E' or 'e' is parsed as
        // X1, and anything else, including an absent field, goes to NastranFormat.ParseInt as G0.
        if (field5 is not null && (field5.Contains('.') || field5.Contains('E') || field5.Contains('e')))
        {
            Direction = DirectionMode.Vector;
            X1 = NastranFormat.ParseDouble(field5);
            X2 = TokenDouble(tokens, 6);
            X3 = TokenDouble(tokens, 7);
        }
        else
        {
            Direction = DirectionMode.Grid;
            G0 = NastranFormat.ParseInt(field5);
        }

        // Token 8 is classified like field 5: absent gives None, text with a decimal point or
        // exponent letter gives Bit ("0.5" sets Bit = 0.5), and other text such as "GGG" is stored
        // verbatim as Offt.
        var field9 = Token(tokens, 8);
        if (field9 is null)
        {
            Mode = OfftBitMode.None;
        }
        else if (field9.Contains('.') || field9.Contains('E') || field9.Contains('e'))
        {
            Mode = OfftBitMode.Bit;
            Bit = NastranFormat.ParseDouble(field9);
        }
        else
        {
            Mode = OfftBitMode.Offt;
            Offt = field9;
        }

        Pa = TokenInt(tokens, 9);
        Pb = TokenInt(tokens, 10);
        W1A = TokenDouble(tokens, 11);
        W2A = TokenDouble(tokens, 12);
        W3A = TokenDouble(tokens, 13);
        W1B = TokenDouble(tokens, 14);
        W2B = TokenDouble(tokens, 15);
        W3B = TokenDouble(tokens, 16);
        Sa = TokenInt(tokens, 17);
        Sb = TokenInt(tokens, 18);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // The three formatters are chosen once from LargeField, so the field array needs no
        // per-field width checks.
        Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
        Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
        Func<string?, string> s = LargeField ? NastranFormat.Field16 : NastranFormat.Field8;
        // CBEAM, EID, PID, GA, GB, X1/G0, X2, X3, OFFT/BIT, +, PA, PB, W1A..W3B, +, SA, SB
        var fields = new[]
        {
            i(Eid), i(Pid), i(Ga), i(Gb),
            Direction == DirectionMode.Vector ? d(X1) : i(G0),
            Direction == DirectionMode.Vector ? d(X2) : s(null),
            Direction == DirectionMode.Vector ? d(X3) : s(null),
            Mode switch { OfftBitMode.Offt => s(Offt), OfftBitMode.Bit => d(Bit), _ => s(null) },
            i(Pa), i(Pb), d(W1A), d(W2A), d(W3A), d(W1B), d(W2B), d(W3B),
            i(Sa), i(Sb),
        };
        // In Grid mode X2 and X3 are emitted as blank text whatever they hold, so only G0
        // describes the orientation; the array carries 18 fields in card order, ending with SA and
        // SB, without continuation markers.
        if (LargeField)
            NastranFormat.WriteLargeFieldCard(writer, "CBEAM", fields);
        else
            NastranFormat.WriteSmallFieldCard(writer, "CBEAM", fields);
    }
}
