namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Quadrilateral plate element.</summary>
public sealed class Cquad4 : BdfCard
{
    /// <summary>How the element angle is specified.</summary>
    public enum AngleMode
    {
        /// <summary>The angle is given directly as a real (degrees).</summary>
        Theta,
        /// <summary>The angle is the ID of a coordinate system.</summary>
        Mcid,
        /// <summary>The angle field is left blank.</summary>
        None,
    }

    public override CardType CardType => CardType.CQUAD4;

    public int Eid { get; set; }

    public int Pid { get; set; }

    public int G1 { get; set; }
    public int G2 { get; set; }
    public int G3 { get; set; }
    public int G4 { get; set; }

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
    public double? T4 { get; set; }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        if (tokens.Count < 7)
            throw new BdfParseException("CQUAD4: illegal number of entries.");

        Eid = TokenInt(tokens, 1) ?? throw new BdfParseException("CQUAD4: EID required.");
        // A blank PID defaults to the element ID.
        Pid = TokenInt(tokens, 2) ?? Eid;
        G1 = TokenInt(tokens, 3) ?? throw new BdfParseException("CQUAD4: G1 required.");
        G2 = TokenInt(tokens, 4) ?? throw new BdfParseException("CQUAD4: G2 required.");
        G3 = TokenInt(tokens, 5) ?? throw new BdfParseException("CQUAD4: G3 required.");
        G4 = TokenInt(tokens, 6) ?? throw new BdfParseException("CQUAD4: G4 required.");

        // Field 7 is THETA (a real) or MCID (an integer); a decimal point or an
        // exponent marks the real form.
        string? angle = Token(tokens, 7);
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

        // Token 9 (the continuation's field 2) is skipped: tokens 10 onward are the
        // continuation's TFLAG and thicknesses, as for CTRIA3.
        Zoffs = TokenDouble(tokens, 8);
        Tflag = TokenInt(tokens, 10);
        T1 = TokenDouble(tokens, 11);
        T2 = TokenDouble(tokens, 12);
        T3 = TokenDouble(tokens, 13);
        T4 = TokenDouble(tokens, 14);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        if (LargeField)
        {
            WriteLarge(writer);
            return;
        }

        // CQUAD4, EID, PID, G1, G2, G3, G4, THETA/MCID, ZOFFS, +, +
        // CONT+, TFLAG, T1, T2, T3, T4
        writer.Write(NastranFormat.Field8("CQUAD4"));
        writer.Write(NastranFormat.FormatInt(Eid));
        writer.Write(NastranFormat.FormatInt(Pid));
        writer.Write(NastranFormat.FormatInt(G1));
        writer.Write(NastranFormat.FormatInt(G2));
        writer.Write(NastranFormat.FormatInt(G3));
        writer.Write(NastranFormat.FormatInt(G4));
        // Only the member chosen by AngleSpec is written; a Theta or Mcid set under another mode
        // is dropped.
        switch (AngleSpec)
        {
            case AngleMode.Theta:
                writer.Write(NastranFormat.FormatDouble(Theta));
                break;
            case AngleMode.Mcid:
                writer.Write(NastranFormat.FormatInt(Mcid));
                break;
            default:
                writer.Write(NastranFormat.Field8(string.Empty));
                break;
        }
        writer.Write(NastranFormat.FormatDouble(Zoffs));
        writer.WriteLine();

        // The continuation line is written only when some thickness data is set.
        if (Tflag is not null || T1 is not null || T2 is not null || T3 is not null || T4 is not null)
        {
            // Two blank fields (continuation name plus field 2) put TFLAG in field 3 of the second
            // line, matching token 10 on read.
            writer.Write(NastranFormat.Field8(string.Empty));
            writer.Write(NastranFormat.Field8(string.Empty));
            writer.Write(NastranFormat.FormatInt(Tflag));
            writer.Write(NastranFormat.FormatDouble(T1));
            writer.Write(NastranFormat.FormatDouble(T2));
            writer.Write(NastranFormat.FormatDouble(T3));
            writer.Write(NastranFormat.FormatDouble(T4));
            writer.WriteLine();
        }
    }

    private void WriteLarge(TextWriter writer)
    {
        var f = new List<string>
        {
            NastranFormat.FormatIntLarge(Eid),
            NastranFormat.FormatIntLarge(Pid),
            NastranFormat.FormatIntLarge(G1),
            NastranFormat.FormatIntLarge(G2),
            NastranFormat.FormatIntLarge(G3),
            NastranFormat.FormatIntLarge(G4),
            AngleSpec switch
            {
                AngleMode.Theta => NastranFormat.FormatDoubleLarge(Theta),
                AngleMode.Mcid => NastranFormat.FormatIntLarge(Mcid),
                _ => NastranFormat.Field16(string.Empty),
            },
            NastranFormat.FormatDoubleLarge(Zoffs),
        };
        // The blank entry keeps TFLAG at the same position (token 10) as in the short form.
        if (Tflag is not null || T1 is not null || T2 is not null || T3 is not null || T4 is not null)
        {
            f.Add(NastranFormat.Field16(string.Empty));
            f.Add(NastranFormat.FormatIntLarge(Tflag));
            f.Add(NastranFormat.FormatDoubleLarge(T1));
            f.Add(NastranFormat.FormatDoubleLarge(T2));
            f.Add(NastranFormat.FormatDoubleLarge(T3));
            f.Add(NastranFormat.FormatDoubleLarge(T4));
        }
        NastranFormat.WriteLargeFieldCard(writer, "CQUAD4", f);
    }
}
