// Stand-in for the hull application's panel object (GALDALOR.Nauticus.Hull.CrossSection.MPanelObject, absent host):
// the named object of a cross-section panel that plates and stiffeners are, as the RU_NAV and HSLC tasks read them:
// its panel, where it sits and, for a plate, its start and end points (a point object starts and ends where it sits).
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MPanelObject : MPilotObject
    {
        /// <summary>The panel the object belongs to.</summary>
        public MPanel Panel { get; set; }
        /// <summary>Where the object sits in the section [mm].</summary>
        public MPoint Position { get; set; }

        public virtual MPoint StartPoint => Position;
        public virtual MPoint EndPoint => Position;
    }

    public partial class MPlate : MPanelObject
    {
    }
}
