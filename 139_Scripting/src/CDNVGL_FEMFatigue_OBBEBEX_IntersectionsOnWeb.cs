/*
 * Sets the x-shift of an FEM hot spot from t_3 and Xwt; RunLinkCompiled resolves the rule service
 * and calls Xshift once, which updates the hot spot object in place.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace Scripting
{
    public class CDNVGL_FEMFatigue_OBBEBEX_IntersectionsOnWeb : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules 
        {
            get { return AllRuleBases.Instance; }
        }
        /// <summary>X-shift is half the thickness of the web plus height of fillet weld</summary>
        public static bool Xshift(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        #line 24 "FEMFatigue\Link_Intersections.sgr"
        // Example: t_3 of 12 and Xwt of 6 give 12 / 2 + 6 = 12.
        theHS.x_shift = theHS.t_3 / 2 + theHS.Xwt;
        return true;
        }

        /// <summary>Graphical rule calling the .cs file</summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service is replaced by the global service before the call.
            GALDALOR.ShipRules.Common.IRuleService ruleService = Service;
            if (Service == null)
            {
                ruleService = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            Service = ruleService;

        #line 19 "FEMFatigue\Link_Intersections.sgr"
            {
            #line 19 "FEMFatigue\Link_Intersections.sgr"
                Xshift(ref theHS, Service);
            }
        return true;
        }
    }
}
