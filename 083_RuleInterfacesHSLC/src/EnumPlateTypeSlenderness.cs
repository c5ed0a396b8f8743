/*
 * Five plate type categories numbered 1 to 5, so zero matches no member.
 */
namespace RuleInterfaces.HSLC;

public enum EnumPlateTypeSlenderness
{
	StrengthDeck = 1,
	HullEnvelope = 2,
	Superstructure = 3,
	DeckHouse = 4,
	InternalStructure = 5
}
