




/*
 * Seven location kinds numbered 1 to 7, so a default value of zero matches no member.
 */
namespace RuleInterfaces.HSLC;

public enum EnumPSMLocation
{
	DblBottCenterGirder = 1,
	LowerStrakeOfCLWashBulkhead = 2,
	OtherBottGirder = 3,
	BottomFloor = 4,
	PSMOnTankBoundary = 5,
	OtherPrimarySupport = 6,
	SideStringer = 7
}
