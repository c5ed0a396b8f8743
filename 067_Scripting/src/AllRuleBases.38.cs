/*
 * Rule predicates for external-pressure and load-factor values used in hull structural checks.
 * Each method returns a bool success flag and hands its results back through out parameters, which
 * are zeroed first so a failed evaluation leaves them at 0. A method calls its prerequisite
 * predicates in a fixed chain, and each call runs only if the previous one succeeded. Once the
 * chain passes, the result is computed inside a try block whose exceptions are logged, not
 * rethrown. When the runtime service is at Service level, every call is bracketed by
 * EnterPredicate and ExitPredicate with its argument and output values. Envelope methods such as
 * pEDW_OK and pW_IACS_OK try alternative sub-predicates in order and keep the first success.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Common;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis.Core.Attributes;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.Core;
using Allegro.Core.Utilities;
using Allegro.Core.ExtendedTypes;
using GALDALOR.BRIX.Rules.Tasks.Core.Utilities;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Basis.Core.Utilities;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel.Enums;
using GALDALOR.ShipRules.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent.Structures.Panel_FBPanels;
using OBBEBEX.ShipRules.PanelCalcComponent.Common.AttributeClasses;
using GALDALOR.ShipRules.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Model.DrawingPlane.Types;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
public partial class AllRuleBases
{
	///<summary>
	///Shows whether the deck is to be treated as exposed
	/// </summary>	
	public bool IsExposedDeckRet_OK (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, out bool isExposed)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    // Exhaustive evaluation and service-level tracing are both read from rts, and a null rts
	    // disables both.
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    // Tracing is opened here and closed by ExitPredicate just before the return, so every path
	    // between them must fall through to that call rather than return early.
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos"}, new object[] { level1Pos});
		isExposed = false;
		// Marks this predicate as having run, whatever its outcome, in a shared flag on the
		// partial class.
		HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = true;
		try
		{
		isExposed = false;
		}
		catch (Exception _Pre1)
		{
		    _PreActionExceptionLog(_Pre1);
		}
		// The whole result comes from IsExposedDeck_OK: its return value becomes both the return
		// value and isExposed, so the two always agree.
		bool c1 = IsExposedDeck_OK (level1Pos);
		if (c1)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			isExposed = true;
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c1)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "isExposed"}, new object[] { isExposed });
		return b_0;
	}

	/// <summary>
	/// Computes the moonpool pressure at height zl from three prerequisites, each run only if the
	/// one before succeeded: pW_OK (called with two zero arguments after x_dist), Tlci_OK and
	/// ps_OK. If any of them fails, p, pStatic and pDynamic all stay 0 and false is returned.
	/// </summary>
	public bool pMoonpoolPressure_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double zl, double zmax, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p, out double pStatic, out double pDynamic)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "zl", "zmax", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] { shipHM, HSRCommon, x_dist, zl, zmax, rlsdef, HSRDesignLoads, assessment});
		p = (double) 0;
		pStatic = (double) 0;
		pDynamic = (double) 0;
		double pw_1 = (double) 0;
		double tlci_1 = (double) 0;
		double ps_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = true;
		bool c1 = pW_OK (shipHM, HSRCommon, x_dist, 0, 0, rlsdef, HSRDesignLoads, assessment, out pw_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = Tlci_OK (rlsdef, out tlci_1);
		}
		bool c3 = default;
		if (c2)
		{
		    c3 = ps_OK (HSRCommon, zl, tlci_1, out ps_1);
		}
		if (c3)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			// zl is divided by 1000 before the comparison with tlci_1, so zl is in millimetres and
			// tlci_1 in metres. For example, zl = 12000 and tlci_1 = 10 give 12 > 10, so the point
			// lies above tlci_1 and only a dynamic part is kept.
			if (zl / 1000 > tlci_1)
			{
			    pStatic = 0;
			    // tlci_1 is converted back to millimetres to match zl and zmax. The interpolation
			    // is given pw_1 at tlci_1 and 0 at zmax, and the result is clamped at zero on the
			    // next line.
			    InterpolateValue_OK (tlci_1 * 1000, zmax, pw_1, 0, zl, out pDynamic);
			    pDynamic = Math.Max (pDynamic, 0);
			    p = pDynamic;
			}
			else
			{
			    // At or below tlci_1, the components are reported unclamped and only their sum is
			    // floored at zero. For example, ps_1 = 50 and pw_1 = -70 give pStatic 50, pDynamic
			    // -70 and p 0.
			    pStatic = ps_1;
			    pDynamic = pw_1;
			    p = Math.Max (ps_1 + pw_1, 0);
			}
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c3)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic"}, new object[] { p, pStatic, pDynamic });
		return b_0;
	}

	///<summary>
	///Dynamic load factor for the allowable stresses in the Hull Girder
	/// </summary>	
	public bool fA_ULS_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAPInm, short loadScenario, out double fA_ULS)
	{
		// c1 is fixed to true, so this predicate always returns true. If the load call throws, the
		// exception is logged and fA_ULS stays 0 even though true is returned.
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "xAPInm", "loadScenario"}, new object[] { shipHM, xAPInm, loadScenario});
		fA_ULS = (double) 0;
		double loadFactor_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = true;
		try
		{
		loadFactor_1 = 1;
		}
		catch (Exception _Pre1)
		{
		    _PreActionExceptionLog(_Pre1);
		}
		bool c1 = true;
		if (c1)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			// Only ships under either of the two offshore notations get a load-scenario factor.
			// Every other ship gets exactly 1.
			if (shipHM.ApplicableRules.IsOffshoreBenignRestictedTransit || shipHM.ApplicableRules.IsOffshoreHarshEnvironment)
			{
			    loadFactor_1 = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS (xAPInm, loadScenario);
			    if (loadFactor_1 <= 1)
			    {
				fA_ULS = loadFactor_1;
			    }
			    else if (loadFactor_1 >= 1.2)
			    {
				fA_ULS = 1.5;
			    }
			    else
			    {
				fA_ULS = 2.5 * loadFactor_1 - 1.5;
			    }
			}
			else
			{
			    fA_ULS = 1;
			}
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c1)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "fA_ULS"}, new object[] { fA_ULS });
		return b_0;
	}

	///<summary>
	///Dynamic load factor for the allowable stresses in the Hull Girder
	/// </summary>	
	public bool fWV_ULS_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAPInm, short loadScenario, out double fWV_ULS)
	{
		// Returns the unmodified offshore factor for any ship, with no notation check and no
		// piecewise mapping, unlike fA_ULS_OK. c1 is fixed to true, so failures show up only as a
		// logged exception with fWV_ULS left at 0.
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "xAPInm", "loadScenario"}, new object[] { shipHM, xAPInm, loadScenario});
		fWV_ULS = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = true;
		bool c1 = true;
		if (c1)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			fWV_ULS = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS (xAPInm, loadScenario);
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c1)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "fWV_ULS"}, new object[] { fWV_ULS });
		return b_0;
	}

	///<summary>
	///Coefficient "n" of table 8-5 chapter 4 section 5 MELVENIX-CG-0130 Ed 2021
	/// </summary>	
	public bool Coefficient_n_IncreaseTier_OfCh4Sc5_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, MEnumLevel1 level1Pos, int tier, out int increased_tier)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "tier"}, new object[] { shipHM, level1Pos, tier});
		increased_tier = (int) 0;
		double stdHeigtSh_1 = (double) 0;
		double height_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = true;
		try
		{
		// height_1 is depth minus draught. If MainDimensions throws here, height_1 stays 0 and the
		// condition below fails.
		height_1 = shipHM.MainDimensions.D - shipHM.MainDimensions.T;
		}
		catch (Exception _Pre1)
		{
		    _PreActionExceptionLog(_Pre1);
		}
		// The && evaluates StdHeightOfSuperstructure_OK first, so stdHeigtSh_1 is filled before
		// the comparison uses it. When the condition is false, increased_tier is 0 rather than
		// tier, so callers must check the return value.
		bool c1 = StdHeightOfSuperstructure_OK (shipHM, out stdHeigtSh_1) && height_1 > shipHM.MainDimensions.Dll + stdHeigtSh_1;
		if (c1)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			// For side bulkheads the tier rises by the number of whole standard heights that fit
			// in height_1 − Dll, minus one. The (int) cast truncates toward zero. For example,
			// height 8, Dll 2 and standard height 2.3 give 6/2.3 = 2.6, which becomes 2, so tier 1
			// turns into 2. Every other position just adds one tier.
			if (IsSideBulkhead_OK (level1Pos))
			{
			    increased_tier = tier + (int)((height_1 - shipHM.MainDimensions.Dll) / stdHeigtSh_1) - 1;
			}
			else
			{
			    increased_tier = tier + 1;
			}
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c1)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "increased_tier"}, new object[] { increased_tier });
		return b_0;
	}

	///<summary>
	///Pressure coefficient according to 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool CP_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double x1, double x2, double x3, double x4, double x5, out double CP)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment", "x1", "x2", "x3", "x4", "x5"}, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1, x2, x3, x4, x5});
		CP = (double) 0;
		double L_1 = (double) 0;
		double B_1 = (double) 0;
		double cbLC_1 = (double) 0;
		double lref_1 = (double) 0;
		double cw_1 = (double) 0;
		double cwpLC_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = true;
		// All six prerequisites must succeed in order. B, L, the load-condition block coefficient
		// and the load-condition waterplane coefficient feed the formula below, while Lref_OK and
		// Cw_OK only gate it.
		bool c1 = L_OK (shipHM, out L_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = B_OK (shipHM, out B_1);
		}
		bool c3 = default;
		if (c2)
		{
		    c3 = Cb_LC_OK (shipHM, rlsdef, out cbLC_1);
		}
		bool c4 = default;
		if (c3)
		{
		    c4 = Lref_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, out lref_1);
		}
		bool c5 = default;
		if (c4)
		{
		    c5 = Cw_OK (shipHM, lref_1, assessment, out cw_1);
		}
		bool c6 = default;
		if (c5)
		{
		    c6 = Cwp_LC_OK (shipHM, rlsdef, out cwpLC_1);
		}
		if (c6)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			// The linear combination weights x1..x5 come from the caller's coefficient set, and
			// Tlc is taken from the load scenario. For example, with L 200, B 32, Tlc 10, Cb 0.8,
			// Cwp 0.9 and x = (1, 2, −3, 0.5, 0.2): 1 + 0.32 − 0.15 + 0.4 + 0.18 = 1.75.
			CP = x1 + x2 * B_1 / L_1 + x3 * rlsdef.Tlc / L_1 + x4 * cbLC_1 + x5 * cwpLC_1;
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c6)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "CP"}, new object[] { CP });
		return b_0;
	}

	///<summary>
	///Pressure coefficient for longitudinal bulkheads, internal decks and superstructure ends, from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool CPA_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPA)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] { shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
		CPA = (double) 0;
		double x1_1 = (double) 0;
		double x2_1 = (double) 0;
		double x3_1 = (double) 0;
		double x4_1 = (double) 0;
		double x5_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = true;
		// a_coeff_OK picks the five weights for this position, scenario and assessment. CP_OK then
		// writes CPA directly, so if CP_OK fails, CPA holds the 0 that CP_OK assigned first.
		bool c1 = a_coeff_OK (pressCoeffPos, rlsdef, assessment, out x1_1, out x2_1, out x3_1, out x4_1, out x5_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = CP_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1_1, x2_1, x3_1, x4_1, x5_1, out CPA);
		}
		if (c2)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		}
		else if (!c2)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "CPA"}, new object[] { CPA });
		return b_0;
	}

	///<summary>
	///Pressure coefficient for sides and longitudinal vertical bulkheads in forward part, from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool CPB_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPB)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] { shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
		CPB = (double) 0;
		double x1_1 = (double) 0;
		double x2_1 = (double) 0;
		double x3_1 = (double) 0;
		double x4_1 = (double) 0;
		double x5_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = true;
		// Same pattern as CPA_OK, but with the weights taken from b_coeff_OK.
		bool c1 = b_coeff_OK (pressCoeffPos, rlsdef, assessment, out x1_1, out x2_1, out x3_1, out x4_1, out x5_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = CP_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1_1, x2_1, x3_1, x4_1, x5_1, out CPB);
		}
		if (c2)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		}
		else if (!c2)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "CPB"}, new object[] { CPB });
		return b_0;
	}

	///<summary>
	///Pressure coefficient for sides and longitudinal vertical bulkheads in aft part, from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool CPC_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPC)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] { shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
		CPC = (double) 0;
		double x1_1 = (double) 0;
		double x2_1 = (double) 0;
		double x3_1 = (double) 0;
		double x4_1 = (double) 0;
		double x5_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = true;
		// Same pattern as CPA_OK, but with the weights taken from c_coeff_OK.
		bool c1 = c_coeff_OK (pressCoeffPos, rlsdef, assessment, out x1_1, out x2_1, out x3_1, out x4_1, out x5_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = CP_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1_1, x2_1, x3_1, x4_1, x5_1, out CPC);
		}
		if (c2)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		}
		else if (!c2)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "CPC"}, new object[] { CPC });
		return b_0;
	}

	///<summary>
	///Pressure coefficient for inclined decks in forward part, from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool CPD_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPD)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] { shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
		CPD = (double) 0;
		double x1_1 = (double) 0;
		double x2_1 = (double) 0;
		double x3_1 = (double) 0;
		double x4_1 = (double) 0;
		double x5_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = true;
		// Same pattern as CPA_OK, but with the weights taken from d_coeff_OK.
		bool c1 = d_coeff_OK (pressCoeffPos, rlsdef, assessment, out x1_1, out x2_1, out x3_1, out x4_1, out x5_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = CP_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1_1, x2_1, x3_1, x4_1, x5_1, out CPD);
		}
		if (c2)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		}
		else if (!c2)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "CPD"}, new object[] { CPD });
		return b_0;
	}

	///<summary>
	///Pressure coefficient for inclined decks in aft part, from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool CPE_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPE)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] { shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
		CPE = (double) 0;
		double x1_1 = (double) 0;
		double x2_1 = (double) 0;
		double x3_1 = (double) 0;
		double x4_1 = (double) 0;
		double x5_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = true;
		// Same pattern as CPA_OK, but with the weights taken from e_coeff_OK.
		bool c1 = e_coeff_OK (pressCoeffPos, rlsdef, assessment, out x1_1, out x2_1, out x3_1, out x4_1, out x5_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = CP_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1_1, x2_1, x3_1, x4_1, x5_1, out CPE);
		}
		if (c2)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		}
		else if (!c2)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "CPE"}, new object[] { CPE });
		return b_0;
	}

	///<summary>
	///Pressure to CL for the Pressure at CL/BL of deck, from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	public bool Pi_pressure_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Pi)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] { shipHM, x_dist, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
		Pi = (double) 0;
		double L_1 = (double) 0;
		double rho_1 = (double) 0;
		double g_1 = (double) 0;
		double pi_1 = (double) 0;
		double lref_1 = (double) 0;
		double cw_1 = (double) 0;
		double fnl_1 = (double) 0;
		double CPA_1 = (double) 0;
		double CPB_1 = (double) 0;
		double CPC_1 = (double) 0;
		double CPD_1 = (double) 0;
		double CPE_1 = (double) 0;
		double fa_1 = (double) 0;
		double fg_1 = (double) 0;
		double fh_1 = (double) 0;
		double fxl_1 = (double) 0;
		double fBeta_1 = (double) 0;
		double fps_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = true;
		// Eighteen prerequisites run in order, and the first failure skips the rest, leaving Pi at
		// 0 and returning false. fnl, fBeta and fps are required to succeed for every assessment
		// type, even though their values enter the result only for ULS.
		bool c1 = L_OK (shipHM, out L_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = rho_seawater_OK (HSRCommon, out rho_1);
		}
		bool c3 = default;
		if (c2)
		{
		    c3 = g_OK (HSRCommon, out g_1);
		}
		bool c4 = default;
		if (c3)
		{
		    c4 = pi_OK (HSRCommon, out pi_1);
		}
		bool c5 = default;
		if (c4)
		{
		    c5 = Lref_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, out lref_1);
		}
		bool c6 = default;
		if (c5)
		{
		    c6 = Cw_OK (shipHM, lref_1, assessment, out cw_1);
		}
		bool c7 = default;
		if (c6)
		{
		    c7 = fnl_OK (shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl_1);
		}
		bool c8 = default;
		if (c7)
		{
		    c8 = CPA_OK (shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out CPA_1);
		}
		bool c9 = default;
		if (c8)
		{
		    c9 = CPB_OK (shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out CPB_1);
		}
		bool c10 = default;
		if (c9)
		{
		    c10 = CPC_OK (shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out CPC_1);
		}
		bool c11 = default;
		if (c10)
		{
		    c11 = CPD_OK (shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out CPD_1);
		}
		bool c12 = default;
		if (c11)
		{
		    c12 = CPE_OK (shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out CPE_1);
		}
		bool c13 = default;
		if (c12)
		{
		    c13 = f_coeff_OK (pressCoeffPos, rlsdef, assessment, out fa_1);
		}
		bool c14 = default;
		if (c13)
		{
		    c14 = g_coeff_OK (pressCoeffPos, rlsdef, assessment, out fg_1);
		}
		bool c15 = default;
		if (c14)
		{
		    c15 = h_coeff_OK (pressCoeffPos, rlsdef, assessment, out fh_1);
		}
		bool c16 = default;
		if (c15)
		{
		    c16 = fxl_OK (shipHM, x_dist, out fxl_1);
		}
		bool c17 = default;
		if (c16)
		{
		    c17 = fBeta_OK (shipHM, rlsdef, assessment, out fBeta_1);
		}
		bool c18 = default;
		if (c17)
		{
		    c18 = fps_OK (shipHM, rlsdef, out fps_1);
		}
		if (c18)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			// The bracket is a constant, a term linear in fxl_1 and two cosine terms whose phase
			// is set by CPD/CPE and by fg/fh. For example, fxl_1 = CPD_1 makes the first cosine 1,
			// and fxl_1 − CPD_1 = CPE_1/2 makes it −1. A zero CPE_1 or fh_1 yields infinity or NaN
			// in double arithmetic instead of an exception.
			Pi = rho_1 * g_1 * cw_1 * (CPA_1 + CPB_1 * fxl_1 + CPC_1 * Math.Cos (2 * pi_1 * (fxl_1 - CPD_1) / CPE_1) + fa_1 * Math.Cos (2 * pi_1 * (fxl_1 - fg_1) / fh_1));
			// Only the ULS assessment scales the pressure by the fBeta, fps and fnl factors. Any
			// other assessment keeps the unscaled value.
			if (assessment == AssessmentType.ULS)
			{
			    Pi = Pi * fBeta_1 * fps_1 * fnl_1;
			}
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c18)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "Pi"}, new object[] { Pi });
		return b_0;
	}

	///<summary>
	///Coefficient to determine the dynamic pressure due to green sea on the weather deck from 202101 Ch.4 Sec.2 3.5.1
	/// </summary>	
	private bool fz_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, double zl, RLOAD_SCENARIO rlsdef, out double fz)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "zl", "rlsdef"}, new object[] { shipHM, zl, rlsdef});
		fz = (double) 0;
		double zm_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = true;
		try
		{
		// zl is converted from millimetres to metres before it is divided by Tlc.
		zm_1 = zl / 1000;
		}
		catch (Exception _Pre1)
		{
		    _PreActionExceptionLog(_Pre1);
		}
		// Requiring a positive Tlc prevents division by zero. With Tlc ≤ 0, fz stays 0 and false
		// is returned. For example, zl = 5000 and Tlc = 10 give fz = 0.5.
		bool c1 = rlsdef.Tlc > 0;
		if (c1)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			fz = zm_1 / rlsdef.Tlc;
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c1)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "fz"}, new object[] { fz });
		return b_0;
	}

	/// <summary>
	/// Selects pEDW from two alternative sub-predicates, returning true if either one succeeds. If
	/// both fail, pEDW keeps whatever pEDW_OK_Sub1 last assigned to its out parameter.
	/// </summary>
	public bool pEDW_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pEDW)
	{
		  // Envelope method: the alternatives run in order and the first success is kept. In
		  // exhaustive evaluation every alternative runs, and pEDW still holds what the first
		  // success wrote.
		  bool b_0 = false, debugMode = (rts != null ? rts.ExhaustiveEvaluation : false), logEnvelopeMessages = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Service : false);
		// The first alternative writes straight into pEDW, so a later alternative can replace it
		// only while b_0 is still false.
		b_0 = pEDW_OK_Sub1 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW);
		if (!b_0 || debugMode) {
		// Checking the previous result keeps an earlier success, and its pEDW, when a later
		// alternative runs.
		if (pEDW_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pEDW2) && !b_0) { pEDW = pEDW2; b_0 = true; }
		}
		// true means at least one alternative succeeded. In exhaustive mode the second alternative
		// has still been run for tracing.
		return b_0;
	}

	public bool pRoll_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pRoll)
	{
		bool b_0 = false;
	    var debugMode = false;
	    
	    if (rts != null) debugMode = rts.ExhaustiveEvaluation;
	    var is_service = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Service);
	    if (is_service) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
		pRoll = (double) 0;
		double rho_1 = (double) 0;
		double g_1 = (double) 0;
		double pi_1 = (double) 0;
		double fliftc_1 = (double) 0;
		double cYG_1 = (double) 0;
		double ylm_1 = (double) 0;
		HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = true;
		// yl is converted from millimetres to metres. If that throws, ylm_1 stays 0 and a
		// successful evaluation gives a pRoll of 0.
		try
		{
		ylm_1 = yl / 1000;
		}
		catch (Exception _Pre1)
		{
		    _PreActionExceptionLog(_Pre1);
		}
		bool c1 = rho_seawater_OK (HSRCommon, out rho_1);
		bool c2 = default;
		if (c1)
		{
		    c2 = g_OK (HSRCommon, out g_1);
		}
		bool c3 = default;
		if (c2)
		{
		    c3 = pi_OK (HSRCommon, out pi_1);
		}
		bool c4 = default;
		if (c3)
		{
		    // The roll amplitude is returned into fliftc_1 in degrees; it is converted to radians
		    // in the formula below.
		    c4 = RollAmplitude_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out fliftc_1);
		}
		bool c5 = default;
		if (c4)
		{
		    c5 = CYG_OK (shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out cYG_1);
		}
		if (c5)
		{
		    b_0 = true;
		    if (is_service) _TrueLog();
		    try
		    {
			// The leading minus makes the pressure negative for positive yl. For example, rho
			// 1.025, g 9.81, yl 10000 mm, 30° amplitude and cYG 1 give −1.025·9.81·10·0.5236 ≈
			// −52.65.
			pRoll = -rho_1 * g_1 * ylm_1 * (fliftc_1 * pi_1 / 180) * cYG_1;
		    }
		    catch (Exception _True1)
		    {
		        _TrueActionExceptionLog(_True1);
		    }
		}
		else if (!c5)
		{
		    if (is_service) _FalseLog();
		    b_0 = false;
		}
		if (is_service) rts.ExitPredicate(new string[] { "pRoll"}, new object[] { pRoll });
		return b_0;
	}

	///<summary>
	///Wave pressure additional to IACS TONE rules (MSC149 annex 1)
	/// </summary>	
	public bool pW_IACS_OK (GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
	{
		  // Six alternatives are tried in order and evaluation stops at the first success, unless
		  // exhaustive evaluation forces all of them; pW still holds the first success's value.
		  bool b_0 = false, debugMode = (rts != null ? rts.ExhaustiveEvaluation : false), logEnvelopeMessages = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Service : false);
		// The first alternative writes straight into pW, and each later block overwrites it only
		// while no earlier alternative has succeeded.
		b_0 = pW_IACS_OK_Sub1 (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
		if (!b_0 || debugMode) {
		if (pW_IACS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW2) && !b_0) { pW = pW2; b_0 = true; }
		}
		if (!b_0 || debugMode) {
		if (pW_IACS_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW3) && !b_0) { pW = pW3; b_0 = true; }
		}
		if (!b_0 || debugMode) {
		if (pW_IACS_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW4) && !b_0) { pW = pW4; b_0 = true; }
		}
		if (!b_0 || debugMode) {
		if (pW_IACS_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW5) && !b_0) { pW = pW5; b_0 = true; }
		}
		if (!b_0 || debugMode) {
		if (pW_IACS_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW6) && !b_0) { pW = pW6; b_0 = true; }
		}
		// false means all six alternatives failed. pW then holds whatever pW_IACS_OK_Sub1 left in
		// it, because the later alternatives write only to their own locals.
		return b_0;
	}

} // class
} // namespace
