namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// MISOSEL – Linear isotropic material. Applicable to A and RED commands (50;12).
/// </summary>
public sealed class Misosel : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.MISOSEL;

    /// <summary>Material reference number (MATNOR).</summary>
    public long Matno { get; set; }

    /// <summary>Young's modulus (EMOD).</summary>
    public double Young { get; set; }

    /// <summary>Poisson's ratio (POISS).</summary>
    public double Poiss { get; set; }

    /// <summary>Density (RMD).</summary>
    public double Rho { get; set; }

    /// <summary>Non-structural damping coefficient (GS).</summary>
    public double Damp { get; set; }

    /// <summary>Thermal expansion coefficient (ALPT).</summary>
    public double Alpha { get; set; }

    /// <summary>Dummy (ALPH). Used for mixed elements.</summary>
    public double Dummy { get; set; }

    /// <summary>
    /// Yield stress limit (EYXT). Value of 0.0d implies not set.
    /// </summary>
    public double Yield { get; set; }

    public Misosel()
    {
    }

    /// <summary>
    /// Dummy and yld default to 0.0, which for Yield means not set.
    /// </summary>
    public Misosel(long matno, double young, double poiss, double rho, double damp, double alpha,
        double dummy = 0.0d, double yld = 0.0d)
    {
        Matno = matno;
        Young = young;
        Poiss = poiss;
        Rho = rho;
        Damp = damp;
        Alpha = alpha;
        Dummy = dummy;
        Yield = yld;
    }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // Index 0 is never read; data fields start at index 1.
        ArgumentNullException.ThrowIfNull(fields);

        // This count covers indices up to 6, that is Matno through Alpha.
        if (fields.Count < 7)
        {
            throw new FemParseException("MISOSEL: Illegal number of entries.");
        }

        // Index order is Matno, Young, Poiss, Rho, Damp, Alpha, Dummy, Yield. This must match the
        // two written records.
        Matno = TokenLong(fields, 1).GetValueOrDefault();
        Young = TokenDouble(fields, 2).GetValueOrDefault();
        Poiss = TokenDouble(fields, 3).GetValueOrDefault();
        Rho = TokenDouble(fields, 4).GetValueOrDefault();
        Damp = TokenDouble(fields, 5).GetValueOrDefault();
        Alpha = TokenDouble(fields, 6).GetValueOrDefault();
        Dummy = TokenDouble(fields, 7).GetValueOrDefault();
        Yield = TokenDouble(fields, 8).GetValueOrDefault();
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // Two records of four fields each.
        WriteRecord(writer, Keyword, [
            FemFormat.FormatInt(Matno),
            FemFormat.FormatFloat(Young),
            FemFormat.FormatFloat(Poiss),
            FemFormat.FormatFloat(Rho)
        ]);
        // A null keyword makes this record a continuation of the one above.
        WriteRecord(writer, null, [
            FemFormat.FormatFloat(Damp),
            FemFormat.FormatFloat(Alpha),
            FemFormat.FormatFloat(Dummy),
            FemFormat.FormatFloat(Yield)
        ]);
    }
}
