/*
 * Holds the PSHELL shell property and converts it between a token list and card text. Read fills
 * every property from fixed token positions and rejects the card unless PID and MID1 are present.
 * Write emits the 8-character fixed layout, or hands the same values to WriteLarge when LargeField
 * is set. Both writers use the same field order as Read. The trailing Z1, Z2 and MID4 fields are
 * written only when at least one of them has a value.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>PSHELL – thin-shell property.</summary>
public sealed class Pshell : BdfCard
{
    /// <inheritdoc />
    public override CardType CardType => CardType.PSHELL;

    /// <summary>Given property ID.</summary>
    public int Pid { get; set; }

    /// <summary>First material ID reference.</summary>
    public int Mid1 { get; set; }

    /// <summary>Thickness of the element.</summary>
    public double? T { get; set; }

    /// <summary>Second material ID reference.</summary>
    public int? Mid2 { get; set; }

    /// <summary>Ratio of bending inertia to membrane inertia.</summary>
    public double? BendingRatio { get; set; }

    /// <summary>Third material ID reference.</summary>
    public int? Mid3 { get; set; }

    /// <summary>Ratio of shear to bending inertia.</summary>
    public double? TsT { get; set; }

    /// <summary>Non-structural mass per unit area.</summary>
    public double? Nsm { get; set; }

    /// <summary>Fiber distance for normal results 1.</summary>
    public double? Z1 { get; set; }

    /// <summary>Fiber distance for normal results 2.</summary>
    public double? Z2 { get; set; }

    /// <summary>Fourth material ID reference.</summary>
    public int? Mid4 { get; set; }

    /// <summary>Creates a new instance.</summary>
    public Pshell() { }

    /// <summary>Creates an instance with the given values.</summary>
    public Pshell(int pid, int mid1, double t)
    {
        // Only PID, MID1 and thickness are set here; every other optional property stays null.
        Pid = pid;
        Mid1 = mid1;
        T = t;
    }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // PID sits at index 1 and MID1 at index 2, so fewer than three tokens cannot supply both
        // required fields.
        if (tokens.Count < 3) throw new BdfParseException("PSHELL: illegal number of entries.");
        Pid = TokenInt(tokens, 1) ?? throw new BdfParseException("PSHELL: PID required.");
        Mid1 = TokenInt(tokens, 2) ?? throw new BdfParseException("PSHELL: MID1 required.");
        // From index 3 on, a null returned by the token helpers is stored as null rather than
        // rejected, leaving that property unset.
        T = TokenDouble(tokens, 3);
        Mid2 = TokenInt(tokens, 4);
        BendingRatio = TokenDouble(tokens, 5);
        Mid3 = TokenInt(tokens, 6);
        TsT = TokenDouble(tokens, 7);
        Nsm = TokenDouble(tokens, 8);
        Z1 = TokenDouble(tokens, 9);
        Z2 = TokenDouble(tokens, 10);
        Mid4 = TokenInt(tokens, 11);
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // Large-field output is built entirely by WriteLarge, so the fixed-width lines below are
        // skipped.
        if (LargeField) { WriteLarge(writer); return; }
        writer.Write(NastranFormat.Field8("PSHELL"));
        writer.Write(NastranFormat.FormatInt(Pid));
        writer.Write(NastranFormat.FormatInt(Mid1));
        writer.Write(NastranFormat.FormatDouble(T));
        writer.Write(NastranFormat.FormatInt(Mid2));
        writer.Write(NastranFormat.FormatDouble(BendingRatio));
        writer.Write(NastranFormat.FormatInt(Mid3));
        writer.Write(NastranFormat.FormatDouble(TsT));
        writer.Write(NastranFormat.FormatDouble(Nsm));
        writer.WriteLine();
        // The continuation line is added if any one of its three fields is set. For example, with
        // only Mid4 = 7, Z1 and Z2 still take their columns through FormatDouble before the 7.
        if (Z1.HasValue || Z2.HasValue || Mid4.HasValue)
        {
            // An empty first field comes first, so Z1 lands in the second field of the
            // continuation line.
            writer.Write(NastranFormat.Field8(string.Empty));
            writer.Write(NastranFormat.FormatDouble(Z1));
            writer.Write(NastranFormat.FormatDouble(Z2));
            writer.Write(NastranFormat.FormatInt(Mid4));
            writer.WriteLine();
        }
    }

    private void WriteLarge(TextWriter writer)
    {
        var fields = new List<string>
        {
            NastranFormat.FormatIntLarge(Pid),
            NastranFormat.FormatIntLarge(Mid1),
            NastranFormat.FormatDoubleLarge(T),
            NastranFormat.FormatIntLarge(Mid2),
            NastranFormat.FormatDoubleLarge(BendingRatio),
            NastranFormat.FormatIntLarge(Mid3),
            NastranFormat.FormatDoubleLarge(TsT),
            NastranFormat.FormatDoubleLarge(Nsm),
        };
        // The same any-of-three rule as the fixed-width writer decides whether the last three
        // fields are appended.
        if (Z1.HasValue || Z2.HasValue || Mid4.HasValue)
        {
            fields.Add(NastranFormat.FormatDoubleLarge(Z1));
            fields.Add(NastranFormat.FormatDoubleLarge(Z2));
            fields.Add(NastranFormat.FormatIntLarge(Mid4));
        }
        NastranFormat.WriteLargeFieldCard(writer, "PSHELL", fields);
    }
}
