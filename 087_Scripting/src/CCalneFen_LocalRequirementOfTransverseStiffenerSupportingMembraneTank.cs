using Allegro.Core.DataTypes;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Brix.Rules;
using GALDALOR.Nauticus.Hull.CsisModel.Services.Serialization;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rule_Helpers.GrossAndNetScantlings.CalcCategories;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Basis.Common.MessageHandling;
using GALDALOR.Nauticus.Hull.CsisModel.Model;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using HullPoints = GALDALOR.Nauticus.Hull.CsisModel.Services;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
    public partial class CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank : TaskDiagramBase
    {
        /// <summary>
        /// Shared entry point to the rule functions. Every step in this class calls its rule
        /// formulas through this property, so all of them use the single AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
    }
}
