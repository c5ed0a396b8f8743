/*
 * Passes the forward-end impact inputs, prepared by Set_end_connection_fwd_data, to the impact
 * connection strength rule task, reordering them to match that task's signature. Every value is
 * passed by ref, so changes the task makes to CSDataImpact or weldingCSResult are visible to the
 * caller. It returns true regardless of the outcome.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;

namespace Scripting
{
	partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel
	{
		public static bool Call_CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel_190001d8687d11_24aa_4adf_880a_6aebe13247e2( ref Ship Ship, ref double XPositionInmm, ref PrStiffener prStiffener, ref double psmWebAngleToAttachedPlate, ref double tw, ref double tc, ref double lc, ref double w, ref double ld, ref ConnectionStrengthDataImpact CSDataImpact, ref double S1, ref double twWebStiff, ref WeldingStiffenerResults weldingCSResult, ref EnumSlotType SlotType, ref double S2, IRuleService Service = null )
		{
			CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel.RunLinkCompiled(ref prStiffener, ref S1, ref S2, ref XPositionInmm, ref CSDataImpact, ref SlotType, ref ld, ref lc, ref w, ref tw, ref tc, ref twWebStiff, ref weldingCSResult, ref Ship, ref psmWebAngleToAttachedPlate, Service );
			return true;
		}
	}
}
