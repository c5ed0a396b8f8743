/*
 * Three stiffener categories numbered 1 to 3, so zero matches no member.
 */
namespace RuleInterfaces.HSLC;

public enum EnumStiffenerCategory
{
	Longitudinal = 1,
	Transverse = 2,
	PSM = 3
}
