/*
 * Four scantling areas numbered 1 to 4, so a default of zero matches no member.
 */
namespace RuleInterfaces.HSLC;

public enum EnumScantlingArea
{
	MachinerySpace = 1,
	ForwardPart = 2,
	AftPart = 3,
	Elsewhere = 4
}
