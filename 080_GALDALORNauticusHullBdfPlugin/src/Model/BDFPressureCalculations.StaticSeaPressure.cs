/*
 * Gets static sea pressure ps by setting inputs on a dynamically bound rule object from the
 * client, then reading its result.
 */
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool pS_OK(RuleInprocClient client, object hsrCommon, double zl, double Tlc, out double ps)
        {
            dynamic rules = client.Rules.ps_OK;
            rules.HSRCommon = hsrCommon;
            rules.zl = zl;
            rules.Tlci = Tlc;
            // Read only after all three inputs are assigned; the method returns true whatever
            // value comes back.
            ps = rules.ps;
            return true;
        }
    }
}
