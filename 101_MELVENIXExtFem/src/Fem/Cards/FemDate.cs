/*
 * Binds the shared four-integer header and text record layout to the DATE keyword.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class FemDate : DateOrTextCard
{
    public override FemCardType CardType => FemCardType.DATE;
    public override string Keyword => "DATE";
}
