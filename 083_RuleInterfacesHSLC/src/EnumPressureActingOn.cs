/*
 * Six cases of where pressure acts, numbered 1 to 6, so zero matches no member.
 */
namespace RuleInterfaces.HSLC;

public enum EnumPressureActingOn
{
	StiffenerSide = 1,
	PlateSide = 2,
	Plate = 3,
	OnOppositeSide = 4,
	PressureActingOnBoth = 5,
	PressureActingOnNone = 6
}
