// Stand-in for the hull application's panel object (GALDALOR.Nauticus.Hull.CrossSection.MPanelObject, absent host):
// what the RU_NAV tasks read of a cross-section plate through it, its start and end points.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public interface MPanelObject
    {
        MPoint StartPoint { get; }
        MPoint EndPoint { get; }
    }

    public partial class MPlate : MPanelObject
    {
    }
}
