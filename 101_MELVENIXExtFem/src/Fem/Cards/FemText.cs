/*
 * Binds the shared four-integer header and text record layout to the TEXT keyword.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class FemText : DateOrTextCard
{
    public override FemCardType CardType => FemCardType.TEXT;
    public override string Keyword => "TEXT";
}
