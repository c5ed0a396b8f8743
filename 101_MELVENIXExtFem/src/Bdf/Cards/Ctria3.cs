/*
 * Holds a triangular plate card. It carries three required grids and a property ID that defaults
 * to the element ID. Its angle field may hold either a real angle or an integer coordinate-system
 * ID, followed by an offset and a continuation with a flag and three thicknesses. AngleSpec
 * records which angle form was read, so Write emits the same form. Write uses short fields only
 * and adds the second line only when a continuation value is set.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Triangular plate element.</summary>
public sealed class Ctria3 : BdfCard
{
    /// <summary>How the element angle is specified.</summary>
    public enum AngleMode
    {
        Theta,
        Mcid,
        None,
    }

    public override CardType CardType => CardType.CTRIA3;

    public int Eid { get; set; }

    public int Pid { get; set; }

    public int G1 { get; set; }

    public int G2 { get; set; }

    public int G3 { get; set; }

    /// <summary>How <see cref="Theta"/>/<see cref="Mcid"/> should be written.</summary>
    public AngleMode AngleSpec { get; set; } = AngleMode.None;

    public double? Theta { get; set; }

    public int? Mcid { get; set; }

    public double? Zoffs { get; set; }

    // Second line continuation.
    public int? Tflag { get; set; }
    public double? T1 { get; set; }
    public double? T2 { get; set; }
    public double? T3 { get; set; }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // Six tokens cover the name, EID, PID and the three grids. The angle, the offset and the
        // continuation values are optional and are read as nullable values.
        if (tokens.Count < 6)
            throw new BdfParseException("CTRIA3: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CTRIA3: EID required.");
        Pid = TokenInt(tokens, 2) ?? Eid;
        G1 = TokenInt(tokens, 3) ?? throw new BdfParseException("CTRIA3: G1 required.");
        G2 = TokenInt(tokens, 4) ?? throw new BdfParseException("CTRIA3: G2 required.");
        G3 = TokenInt(tokens, 5) ?? throw new BdfParseException("CTRIA3: G3 required.");

        // Field 6 is THETA (a real) or MCID (an integer); a decimal point or an
        // exponent marks the real form.
        string? angle = Token(tokens, 6);
        if (angle is null)
        {
            AngleSpec = AngleMode.None;
        }
        else if (angle.IndexOfAny(['.', 'E', 'e']) >= 0)
        {
            AngleSpec = AngleMode.Theta;
            Theta = NastranFormat.ParseDouble(angle);
        }
        else
        {
            AngleSpec = AngleMode.Mcid;
            Mcid = NastranFormat.ParseInt(angle);
        }

        Zoffs = TokenDouble(tokens, 7);
        // TFLAG is read from token 10, so tokens 8 and 9 are never read. Write puts two blank
        // fields before TFLAG on the continuation line.
        Tflag = TokenInt(tokens, 10);
        T1 = TokenDouble(tokens, 11);
        T2 = TokenDouble(tokens, 12);
        T3 = TokenDouble(tokens, 13);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // CTRIA3, EID, PID, G1, G2, G3, THETA/MCID, ZOFFS, +, +
        // CONT+, TFLAG, T1, T2, T3
        writer.Write(NastranFormat.Field8("CTRIA3"));
        writer.Write(NastranFormat.FormatInt(Eid));
        writer.Write(NastranFormat.FormatInt(Pid));
        writer.Write(NastranFormat.FormatInt(G1));
        writer.Write(NastranFormat.FormatInt(G2));
        writer.Write(NastranFormat.FormatInt(G3));
        switch (AngleSpec)
        {
            case AngleMode.Theta:
                writer.Write(NastranFormat.FormatDouble(Theta));
                break;
            case AngleMode.Mcid:
                writer.Write(NastranFormat.FormatInt(Mcid));
                break;
            default:
                // The None mode writes a blank 8-character field, so ZOFFS keeps its position on
                // the line.
                writer.Write(NastranFormat.Field8(string.Empty));
                break;
        }
        writer.Write(NastranFormat.FormatDouble(Zoffs));
        writer.WriteLine();

        // The continuation line is written only if at least one of its four values is set.
        // Otherwise the card ends after ZOFFS.
        if (Tflag is not null || T1 is not null || T2 is not null || T3 is not null)
        {
            // The first blank fills the continuation's name field and the second fills field 2, so
            // TFLAG lands in field 3.
            writer.Write(NastranFormat.Field8(string.Empty));
            writer.Write(NastranFormat.Field8(string.Empty));
            writer.Write(NastranFormat.FormatInt(Tflag));
            writer.Write(NastranFormat.FormatDouble(T1));
            writer.Write(NastranFormat.FormatDouble(T2));
            writer.Write(NastranFormat.FormatDouble(T3));
            writer.WriteLine();
        }
    }
}
