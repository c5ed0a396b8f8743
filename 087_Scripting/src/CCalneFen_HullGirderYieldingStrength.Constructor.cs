/*
 * Gives the partial task-diagram class CCalneFen_HullGirderYieldingStrength, derived from
 * TaskDiagramBase, a public parameterless constructor with an empty body, so creating an instance
 * runs no setup of its own beyond the base constructor.
 */
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using Scripting;

namespace Scripting
{
	public partial class CCalneFen_HullGirderYieldingStrength : TaskDiagramBase
	{
        public CCalneFen_HullGirderYieldingStrength()
        {   
        }
    }
}
