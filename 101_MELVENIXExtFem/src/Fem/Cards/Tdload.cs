namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// TDLOAD – Load and load set identification (21).
/// </summary>
public sealed class Tdload : NamedTextCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.TDLOAD;

    /// <summary>Load reference number (ILREF). Alias for <see cref="NamedTextCard.Reference"/>.</summary>
    public long Ilref { get => Reference; set => Reference = value; }

    /// <summary>Character name of the load (same as <see cref="NamedTextCard.Name"/>).</summary>
    public string SetName { get => Name; set => Name = value; }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // The keyword is only used in the parse error message.
        ReadCommon(fields, "TDLOAD");
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        WriteCommon(writer);
    }
}
