// Stand-in for the hull application's domain enumerations (GALDALOR.Nauticus.Hull.CsisModel.Enums and
// GALDALOR.Nauticus.Hull.Basis, absent host): the members the rule bases name. CSRCompartmentTypeEnum is in
// ../RuleInterfaces/HullModelEnums.cs.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum VesselAreaEnum
    {
        FORECASTLE,
        DECKHOUSE
    }

    public enum LoadingTypeEnum
    {
        Ballast,
        Flood
    }

    public enum MEnumLevel1
    {
        Bhd,
        BhdCrossDeck,
        BhdFront,
        Centerline,
        InnerBottom,
        Side,
        SideDeckhouse,
        SideInner,
        SideStringer
    }

    public enum MEnumLevel2
    {
        Plate
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    public class ListCSRCompartmentTypeEnum : List<CSRCompartmentTypeEnum>
    {
    }
}
