namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// TDSETNAM – Identification of node set or substructure boundary (local system) (22).
/// </summary>
public sealed class Tdsetnam : NamedTextCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.TDSETNAM;

    /// <summary>Set reference number (ISREF). Alias for <see cref="NamedTextCard.Reference"/>.</summary>
    public long Isref { get => Reference; set => Reference = value; }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // The keyword is only used in the parse error message.
        ReadCommon(fields, "TDSETNAM");
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        WriteCommon(writer);
    }
}
