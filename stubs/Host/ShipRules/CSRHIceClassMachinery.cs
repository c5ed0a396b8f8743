// Stand-in for the hull application's ice class machinery rules (GALDALOR.ShipRules.Common.IceClassRulesMachinery,
// absent host). The required propulsion output is the host's calculation over its CSIS ship model, which is not here: the call fails
// plainly and the rule base logs it as a failed action.
using System;

namespace GALDALOR.ShipRules.Common
{
    public static class IceClassRulesMachinery
    {
        public static double MachineryRequiredOutputInkW(GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, bool forUpperIceWaterLine)
        {
            throw new NotSupportedException("The ice class machinery output is calculated by the hull application.");
        }
    }
}
