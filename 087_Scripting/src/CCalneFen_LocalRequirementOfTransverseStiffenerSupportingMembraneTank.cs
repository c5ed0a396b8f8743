/*
 * Supplies the Rules property of this partial class, which returns the shared AllRuleBases
 * instance that the step methods in the other part of the class call as Rules.
 */
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
    public partial class CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank : TaskDiagramBase
    {
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
    }
}
