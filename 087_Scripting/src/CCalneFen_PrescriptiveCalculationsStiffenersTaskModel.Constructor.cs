#pragma warning disable
#region Using Directives

using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;


#endregion



namespace Scripting
{
	#region Task Model

	public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
	{
		// For internal use only
		#region Model Construction
public CCalneFen_PrescriptiveCalculationsStiffenersTaskModel() : base()
{
}
		#endregion
	}
	#endregion

}
