/*
 * Fills the general fatigue data for a tool with load conditions built for a ship. RunLinkCompiled
 * reads L_Rule from the general data and passes it with the ship to the load condition builder,
 * which returns the list of conditions and the values f_0 and fe through ref parameters;
 * get_results then copies them into the general data. The three steps must run in this order
 * because each reads what the one before it set.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.MathLibrary;
using GALDALOR.Nauticus.Hull.FatigueComponent.Enumerations;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.ClassNotations;
using GALDALOR.Nauticus.Hull.FatigueComponent.Enumerations;
using GALDALOR.ShipRules.CADData.SpatialFunctions;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.FatigueComponent.StrengthAssessment;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.Model;
using Scripting;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.MathLibrary;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.ClassNotations;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Containers;
using GALDALOR.Nauticus.Hull.FatigueComponent.Enumerations;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using Scripting;

namespace Scripting
{
    public class CDNVGL_FEMFatigue_OBBEBEX_GenerateLoadConditionsForTool : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static AllRuleBases Rules 
        {
            get { return AllRuleBases.Instance; }
        }
        /// <summary>Initialize</summary>
        public static bool Initialize(ref FEMFatigueGeneralData generalData, ref double L_Rule, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        #line 30 "FEMFatigue\Link_GenerateLoadConds.sgr"
        // L_Rule is the only value taken from generalData before the builder runs.
        L_Rule = generalData.L_Rule;
        return true;
        }

        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_CreateLoadConds_190001(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref ListFEMLoadCondition theLoadConds, ref double L_Rule, ref double f_0, ref double fe, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // theLoadConds enters as null from RunLinkCompiled, so the builder must assign it
            // before get_results counts it.
            CDNVGL_FEMFatigue_OBBEBEX_CreateLoadConds.RunLinkCompiled(ref theShip, ref theLoadConds, ref L_Rule, ref f_0, ref fe, Service);
            return true;
        }
        /// <summary>Results</summary>
        public static bool get_results(ref FEMFatigueGeneralData generalData, ref ListFEMLoadCondition theLoadConds, ref double f_0, ref double fe, ref int iCount, ref FEMFatigueLoadCondition loadCond, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        #line 55 "FEMFatigue\Link_GenerateLoadConds.sgr"
        // f_0 and fe come back from the builder and are stored as the sea-time fraction and the
        // environmental factor.
        generalData.fractionOfTimeAtSea = f_0;

        #line 62 "FEMFatigue\Link_GenerateLoadConds.sgr"
        generalData.environmentalFactor = fe;

        #line 64 "FEMFatigue\Link_GenerateLoadConds.sgr"
        iCount = 0;

        #line 65 "FEMFatigue\Link_GenerateLoadConds.sgr"
        // One new entry per built condition, holding its name and time fraction alpha_j; example:
        // three built conditions add three entries.
        while (iCount < theLoadConds.Count)
        {
        #line 67 "FEMFatigue\Link_GenerateLoadConds.sgr"
            loadCond = new FEMFatigueLoadCondition();

        #line 68 "FEMFatigue\Link_GenerateLoadConds.sgr"
            loadCond.Name = theLoadConds[iCount].LoadCond;

        #line 69 "FEMFatigue\Link_GenerateLoadConds.sgr"
            loadCond.FractionOfTime = theLoadConds[iCount].alpha_j;

        #line 71 "FEMFatigue\Link_GenerateLoadConds.sgr"
            // Entries are appended without clearing the list, so any conditions already present
            // stay in front of the new ones.
            generalData.LoadConditions.Add(loadCond);

        #line 73 "FEMFatigue\Link_GenerateLoadConds.sgr"
            iCount = iCount + 1;
        }
        return true;
        }
        /// <summary>Graphical rule calling the .cs file</summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.FEMFatigueGeneralData generalData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service is replaced by the global service before any step runs.
            GALDALOR.ShipRules.Common.IRuleService ruleService = Service;
            if (Service == null)
            {
                ruleService = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            Service = ruleService;
            // Locals shared between the steps through ref parameters; iCount and loadCond are
            // working variables of get_results.
            ListFEMLoadCondition theLoadConds = null;
        #line 26 "FEMFatigue\Link_GenerateLoadConds.sgr"
            double L_Rule = 0;
        #line 26 "FEMFatigue\Link_GenerateLoadConds.sgr"
            double f_0 = 0;
        #line 26 "FEMFatigue\Link_GenerateLoadConds.sgr"
            double fe = 0;
        #line 26 "FEMFatigue\Link_GenerateLoadConds.sgr"
            int iCount = 0;
        #line 26 "FEMFatigue\Link_GenerateLoadConds.sgr"
            FEMFatigueLoadCondition loadCond = null;

        #line 28 "FEMFatigue\Link_GenerateLoadConds.sgr"
            Initialize(ref generalData, ref L_Rule, Service);

        #line 39 "FEMFatigue\Link_GenerateLoadConds.sgr"
            Call_CDNVGL_FEMFatigue_OBBEBEX_CreateLoadConds_190001(ref theShip, ref theLoadConds, ref L_Rule, ref f_0, ref fe, Service);

        #line 40 "FEMFatigue\Link_GenerateLoadConds.sgr"
            get_results(ref generalData, ref theLoadConds, ref f_0, ref fe, ref iCount, ref loadCond, Service);
        return true;
        }
    }
}
