/*
 * Names two hull girder strength positions: Bottom is 1 and Deck is 2.
 */
namespace RuleInterfaces.HSLC;

public enum EnumHullGirderStrengthPos
{
	Deck = 2,
	Bottom = 1
}
