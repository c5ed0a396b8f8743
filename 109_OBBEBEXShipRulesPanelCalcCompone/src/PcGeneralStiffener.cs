/*
 * Declares PcGeneralStiffener as an empty class without any members.
 */
using GALDALOR.Nauticus.Hull.Model;
using CrossSection = GALDALOR.Nauticus.Hull.CrossSection;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public class PcGeneralStiffener
    {
    }
}
