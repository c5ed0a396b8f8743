/*
 * Three stiffener end support cases numbered 1 to 3, so zero matches no member.
 */
namespace RuleInterfaces.HSLC;

public enum EnumStiffenerEndSupport
{
	Simply = 1,
	FixedFixed = 2,
	SimplyFixed = 3
}
