/*
 * Declares a class whose only members are three private fields: an evaluator type, task utilities
 * and rule runtime services. None of them is given a value where it is declared.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Services;
using GALDALOR.Nauticus.Hull.HullModel.Constants;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.FatigueComponent.Interfaces;
using GALDALOR.Nauticus.Hull.HullModel.Integrity;
using GALDALOR.BRIX.Units;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Interfaces;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;

namespace Scripting
{
	public class CybeTro
  {

    #region Class data

    Evaluator.Type OwnerType;
  	GALDALOR.BRIX.Rules.Tasks.TaskUtilities u;
  	/// <summary>
  	/// An interface-typed field with no initializer, so it holds null until something assigns it.
  	/// </summary>
  	IRuleRuntimeServices rts;
    #endregion

  }  // End of rule tasks class.
}
