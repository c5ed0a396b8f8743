namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// MORSMEL – Linear orthotropic material. Applicable to A and RED commands (50;12).
/// </summary>
public sealed class Morsmel : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.MORSMEL;

    /// <summary>Material reference number (MATNOR).</summary>
    public long Matno { get; set; }

    /// <summary>Orientation A (Q1). Default 0.0.</summary>
    public double Q1 { get; set; }

    /// <summary>Orientation B (Q2). Default 0.0.</summary>
    public double Q2 { get; set; }

    /// <summary>Orientation C (Q3). Default 0.0.</summary>
    public double Q3 { get; set; }

    /// <summary>Density (RMD).</summary>
    public double Rho { get; set; }

    /// <summary>D11 constitutive matrix term.</summary>
    public double D11 { get; set; }

    /// <summary>D21 constitutive matrix term.</summary>
    public double D21 { get; set; }

    /// <summary>D22 constitutive matrix term.</summary>
    public double D22 { get; set; }

    /// <summary>D31 constitutive matrix term.</summary>
    public double D31 { get; set; }

    /// <summary>D32 constitutive matrix term.</summary>
    public double D32 { get; set; }

    /// <summary>D33 constitutive matrix term.</summary>
    public double D33 { get; set; }

    /// <summary>Thermal expansion coefficient 1 (Ps1). Value of 0.0d implies not set.</summary>
    public double Ps1 { get; set; }

    /// <summary>Thermal expansion coefficient 2 (Ps2). Value of 0.0d implies not set.</summary>
    public double Ps2 { get; set; }

    /// <summary>Non-structural damping coefficient 1 (DAMP1). Value of 0.0d implies not set.</summary>
    public double Damp1 { get; set; }

    /// <summary>Non-structural damping coefficient 2 (DAMP2). Value of 0.0d implies not set.</summary>
    public double Damp2 { get; set; }

    /// <summary>Dummy 1 (ALPHA1). Value of 0.0d implies not set.</summary>
    public double Alpha1 { get; set; }

    /// <summary>Dummy 2 (ALPHA2). Value of 0.0d implies not set.</summary>
    public double Alpha2 { get; set; }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // Index 0 is never read; data fields start at index 1.
        ArgumentNullException.ThrowIfNull(fields);

        // Seventeen values at indices 1 to 17 are required, so the list needs 18 entries.
        if (fields.Count < 18)
        {
            throw new FemParseException("MORSMEL: Illegal number of entries.");
        }

        // Order is Matno, the three orientations, Rho, the six D terms, and then the eight
        // optional coefficients.
        Matno = TokenLong(fields, 1).GetValueOrDefault();
        Q1 = TokenDouble(fields, 2).GetValueOrDefault();
        Q2 = TokenDouble(fields, 3).GetValueOrDefault();
        Q3 = TokenDouble(fields, 4).GetValueOrDefault();
        Rho = TokenDouble(fields, 5).GetValueOrDefault();
        // The D terms run through the lower triangle row by row: D11, D21, D22, D31, D32, D33.
        D11 = TokenDouble(fields, 6).GetValueOrDefault();
        D21 = TokenDouble(fields, 7).GetValueOrDefault();
        D22 = TokenDouble(fields, 8).GetValueOrDefault();
        D31 = TokenDouble(fields, 9).GetValueOrDefault();
        D32 = TokenDouble(fields, 10).GetValueOrDefault();
        D33 = TokenDouble(fields, 11).GetValueOrDefault();
        // Optional terms at indices 12 to 17 count as not set when their value is 0.0. That is
        // also what a value TokenDouble returns as null becomes here.
        Ps1 = TokenDouble(fields, 12).GetValueOrDefault();
        Ps2 = TokenDouble(fields, 13).GetValueOrDefault();
        Damp1 = TokenDouble(fields, 14).GetValueOrDefault();
        Damp2 = TokenDouble(fields, 15).GetValueOrDefault();
        Alpha1 = TokenDouble(fields, 16).GetValueOrDefault();
        Alpha2 = TokenDouble(fields, 17).GetValueOrDefault();
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // The order must match Read exactly, because positions and not names identify each value.
        string[] fields = [
            FemFormat.FormatInt(Matno),
            FemFormat.FormatFloat(Q1),
            FemFormat.FormatFloat(Q2),
            FemFormat.FormatFloat(Q3),
            FemFormat.FormatFloat(Rho),
            FemFormat.FormatFloat(D11),
            FemFormat.FormatFloat(D21),
            FemFormat.FormatFloat(D22),
            FemFormat.FormatFloat(D31),
            FemFormat.FormatFloat(D32),
            FemFormat.FormatFloat(D33),
            FemFormat.FormatFloat(Ps1),
            FemFormat.FormatFloat(Ps2),
            FemFormat.FormatFloat(Damp1),
            FemFormat.FormatFloat(Damp2),
            FemFormat.FormatFloat(Alpha1),
            FemFormat.FormatFloat(Alpha2),
        ];
        WriteFields(writer, Keyword, fields);
    }
}
