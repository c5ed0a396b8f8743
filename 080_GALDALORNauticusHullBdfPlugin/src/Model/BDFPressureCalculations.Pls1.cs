/*
 * Computes P_ls_1 by setting compartment, load, height, watertightness, assessment type, zTop and
 * Ppv on a dynamic rule object taken from the client, then reading its P_ls_1 value; the method
 * always returns true.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
	public partial class BDFPressureCalculations
	{
		public static bool P_ls_1_Param_OK(RuleInprocClient client, DNVRV5CompartmentData compData, Object hsrCommon, DNVRV5CompartmentLoad compLoad, double zl_mm, bool isWaterTight, int loadScenario, int loadCaseNo, double Tlc, double iDisplLC, double iAwLC, double iKr
			, double iGM, bool isStrengthAssessment, double zTop, double Ppv, out double P_ls_1)
		{
			dynamic rules = client.Rules.P_ls_1_Param_OK;
			rules.HSRCommon = hsrCommon;
			rules.compData = compData;
			rules.compLoad = compLoad;
			rules.zl = zl_mm;
			rules.isWaterTight = isWaterTight;

			// True selects the client's Strength assessment type; false selects Fatigue.
			rules.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
			rules.zTop = zTop;
			rules.Ppv = Ppv;

			P_ls_1 = rules.P_ls_1;
			return true;
		}
	}
}
