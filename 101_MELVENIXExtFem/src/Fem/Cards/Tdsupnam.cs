namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// TDSUPNAM – Suppression identification (26).
/// </summary>
public sealed class Tdsupnam : NamedTextCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.TDSUPNAM;

    /// <summary>Suppz reference number (IHREF). Alias for <see cref="NamedTextCard.Reference"/>.</summary>
    public long Ihref { get => Reference; set => Reference = value; }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // The keyword is only used in the parse error message.
        ReadCommon(fields, "TDSUPNAM");
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        WriteCommon(writer);
    }
}
