using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace Scripting
{
	/// <summary>
	/// This class declares only fields. Nothing in it assigns or reads them. rts here is separate
	/// from the runtime services used by AllRuleBases.
	/// </summary>
	public class CybeTro
  {

    #region Class data

    Evaluator.Type OwnerType;
  	GALDALOR.BRIX.Rules.Tasks.TaskUtilities u;
  	IRuleRuntimeServices rts;
    #endregion

  }  // End of rule tasks class.
}
