#region Auto generated code
namespace Scripting
{
	using System;
	using System.Linq;

	using GALDALOR.Nauticus.Hull.Model;

	using RuleInterfaces.MELVENIX_RV5;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;

	
	public partial class AllRuleBases
	{
#region AllRuleBases

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		public bool pWWL_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
		{
			bool isPredicateOK = false;
			// With no runtime service attached, evaluation stops at the first variant that
			// succeeds and no tracing is done.
			bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);
			
			isPredicateOK = pWWL_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p);
			// Each variant is tried in order until one succeeds. When exhaustive evaluation is on,
			// all of them run and the result is true if any one passed, and p holds what the first
			// variant to pass wrote.
			if (!isPredicateOK || isExhaustive) if (pWWL_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p2) && !isPredicateOK) { p = p2; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (pWWL_OK_Sub3(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p3) && !isPredicateOK) { p = p3; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (pWWL_OK_Sub4(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p4) && !isPredicateOK) { p = p4; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (pWWL_OK_Sub5(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p5) && !isPredicateOK) { p = p5; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (pWWL_OK_Sub6(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p6) && !isPredicateOK) { p = p6; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (pWWL_OK_Sub7(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p7) && !isPredicateOK) { p = p7; isPredicateOK = true; }
			return isPredicateOK;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool hW_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double hW, out double pWWL)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });hW = 0d;pWWL = 0d;/* PredicateBase.LocalVars */
			double rho = 0d;
			double g = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = true;
			// The chain short-circuits, so rho and g are only looked up when pWWL succeeds. hW
			// then turns a pressure into a head, for example 10.05 / 1.025 / 9.81 ≈ 1.0.
			isPredicateOK = pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL) && rho_seawater_OK(HSRCommon, out rho) && g_OK(HSRCommon, out g);
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				hW = pWWL/rho/g;
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "hW", "pWWL" }, new object[] { hW, pWWL });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool zWaterLine_OK(RLOAD_SCENARIO rlsdef, out double z)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });z = 0d;/* PredicateBase.LocalVars */ 
			HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = true;
			// A draught of zero or less fails the predicate and leaves z at 0.
			isPredicateOK = rlsdef.Tlc > 0;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				z = rlsdef.Tlc;
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "z" }, new object[] { z });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK(Ship shipHM, out double a)
		{
			bool isPredicateOK = false;
			bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);
			
			// The same first-success fallback applies here: Sub2 is tried only if Sub1 fails,
			// unless exhaustive evaluation is on.
			isPredicateOK = CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(shipHM, out a);
			if (!isPredicateOK || isExhaustive) if (CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(shipHM, out var a2) && !isPredicateOK) { a = a2; isPredicateOK = true; }
			return isPredicateOK;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool Coefficient_n_OfCh4Sc5_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool isPredicateOK = false;
			bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);
			
			// The variants are tried in order and n comes from the first one that succeeds, so
			// changing their order can change n.
			isPredicateOK = Coefficient_n_OfCh4Sc5_OK_Sub1(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n);
			if (!isPredicateOK || isExhaustive) if (Coefficient_n_OfCh4Sc5_OK_Sub2(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n2) && !isPredicateOK) { n = n2; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (Coefficient_n_OfCh4Sc5_OK_Sub3(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n3) && !isPredicateOK) { n = n3; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (Coefficient_n_OfCh4Sc5_OK_Sub4(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n4) && !isPredicateOK) { n = n4; isPredicateOK = true; }
			if (!isPredicateOK || isExhaustive) if (Coefficient_n_OfCh4Sc5_OK_Sub5(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n5) && !isPredicateOK) { n = n5; isPredicateOK = true; }
			return isPredicateOK;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		public bool pExposedDeckDistributedLoad_OK(Ship shipHM, HSRCommonType HSRCommon, MEnumLevel1 level1Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isDynamicLoadScenario, bool useEnvelopeAcc, out double xG, out double yG, out double aZ, out double p_dl_s, out double p_dl_d)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment", "isDynamicLoadScenario", "useEnvelopeAcc" }, new object[] { shipHM, HSRCommon, level1Pos, rlsdef, HSRDesignLoads, assessment, isDynamicLoadScenario, useEnvelopeAcc });xG = 0d;yG = 0d;aZ = 0d;p_dl_s = 0d;p_dl_d = 0d;/* PredicateBase.LocalVars */ 
			double aZenv = 0d;
			double g = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = true;
			// All preconditions must hold before any pressure is calculated. If the load is not a
			// distributed load, every output stays 0.
			isPredicateOK = IsDistributedLoad_OK(HSRDesignLoads) && pStaticPressure_OK(HSRDesignLoads, level1Pos, out p_dl_s) && xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) && yG_DistributedLoad_OK(HSRDesignLoads, out yG) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZenv) && g_OK(HSRCommon, out g);
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// The dynamic part scales the static pressure by the ratio of vertical
				// acceleration to g. For example, aZ = 2.45 and g = 9.81 with p_dl_s = 10 gives
				// about 2.5. Non-dynamic scenarios return 0 for this part.
				if (isDynamicLoadScenario) {
					if (useEnvelopeAcc) {
						p_dl_d = ((aZenv)/g)*p_dl_s;
						// aZ is overwritten with the envelope value so that the reported
						// acceleration matches the one actually used.
						aZ = aZenv;
					} else {
						p_dl_d = ((aZ)/g)*p_dl_s;
					}
				} else {
					p_dl_d = 0;
				}
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "xG", "yG", "aZ", "p_dl_s", "p_dl_d" }, new object[] { xG, yG, aZ, p_dl_s, p_dl_d });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool pStaticPressure_OK(HSRDesignLoadsType HSRDesignLoads, MEnumLevel1 level1Pos, out double pS)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads", "level1Pos" }, new object[] { HSRDesignLoads, level1Pos });pS = 0d;/* PredicateBase.LocalVars */ 
			HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;
			// This always succeeds, and the designer-defined value is passed through without any
			// check.
			isPredicateOK = true;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				pS = HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck;
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "pS" }, new object[] { pS });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		public bool F_ExposedDeckUnitLoad_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double F)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });F = 0d;/* PredicateBase.LocalVars */ 
			double Fn = 0d;
			double Fz = 0d;
			double MU = 0d;
			double g = 0d;
			double xG1 = 0d;
			double yG1 = 0d;
			double aZ1 = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = true;
			// The unit load reuses the distributed-load centre of gravity to look up its
			// acceleration.
			isPredicateOK = IsUnitLoad_OK(HSRDesignLoads) && mU_OK(HSRDesignLoads, out MU) && g_OK(HSRCommon, out g) && xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG1) && yG_DistributedLoad_OK(HSRDesignLoads, out yG1) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG1, yG1, out aZ1);
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				Fn = MU*g;
				
				Fz = MU*aZ1;
				
				// Worked example: mU=2, g=9.81, aZ=2 gives F = 19.62 + 4 = 23.62.
				F = Fn + Fz;
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "F" }, new object[] { F });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool mU_OK(HSRDesignLoadsType HSRDesignLoads, out double mU)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });mU = 0d;/* PredicateBase.LocalVars */ 
			HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = true;
			// This always succeeds. mU is taken as given, including zero or negative values.
			isPredicateOK = true;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				mU = HSRDesignLoads.mU;
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "mU" }, new object[] { mU });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool CoefficientForPressureOnExposedDecks_OK(double z_dk, double z_fdk, double pDmin, out double chi)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "z_dk", "z_fdk", "pDmin" }, new object[] { z_dk, z_fdk, pDmin });chi = 0d;/* PredicateBase.LocalVars */ 
			double j = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = true;
			isPredicateOK = true;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// A pDmin of zero or below forces chi to 0, and the division by pDmin further down
				// is reached only when pDmin > 0.
				if (pDmin > 0.0) {
					// When pDmin > 0 but z_fdk <= 0, chi keeps its initial value of 0 instead of
					// becoming 1.
					if (z_fdk > 0.0) {
						chi = 1.0;
						if (z_dk - z_fdk > 0.0) {
							// j counts steps of 2.3 between the two heights. For example, z_dk -
							// z_fdk = 4.6 gives j = 2 and chi = 0.75^2 = 0.5625.
							j = (z_dk - z_fdk)/2.3;
							if (j < 3) {
								chi = Math.Pow(0.75, j);
							} else {
								// From j = 3 upward, chi becomes 2.5/pDmin instead of following
								// 0.75^j, so the result there depends only on pDmin.
								chi = 2.5/pDmin;
							}
						}
					}
				} else {
					chi = 0;
				}
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "chi" }, new object[] { chi });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool L2_OK(Ship shipHM, out double L2)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });L2 = 0d;/* PredicateBase.LocalVars */ 
			HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = true;
			isPredicateOK = true;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// L is floored at 110, so any shorter ship is treated as 110.
				L2 = Math.Max(shipHM.MainDimensions.L, 110);
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "L2" }, new object[] { L2 });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		private bool pAmin_OK(Ship shipHM, MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads, out double pAmin)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, level1Pos, HSRDesignLoads });pAmin = 0d;/* PredicateBase.LocalVars */ 
			HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = true;
			isPredicateOK = true;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// The branches are checked in order. An unprotected front bulkhead in the first
				// tier gets the highest minimum, and every case not caught by the first two
				// branches falls through to the general formula.
				if (IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is1stTierOfDeckhouse_OK(HSRDesignLoads)) {
					if (shipHM.MainDimensions.L > 250) {
						pAmin = 50;
					} else {
						// For L up to 250 this rises linearly, for example L=200 gives 25 + 20 =
						// 45. At L=250 it reaches 50, which matches the constant used above 250.
						pAmin = 25 + shipHM.MainDimensions.L/10;
					}
				} else if (Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoads)) {
					if (IsFrontBulkhead_OK(level1Pos)) {
						pAmin = 12.5;
					} else {
						pAmin = 2.5;
					}
				} else {
					if (shipHM.MainDimensions.L > 250) {
						pAmin = 25;
					} else {
						// At L=250 this gives 12.5 + 12.5 = 25, so it joins the constant used
						// above 250 without a jump.
						pAmin = 12.5 + shipHM.MainDimensions.L/20;
					}		
				}
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "pAmin" }, new object[] { pAmin });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
		public bool pSI_LateralPressureForSideOfSupestructure_OK(Ship shipHM, double x_dist, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, bool isFEA, out double pSI)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "isFEA" }, new object[] { shipHM, x_dist, zl, HSRCommon, rlsdef, HSRDesignLoads, isFEA });pSI = 0d;/* PredicateBase.LocalVars */ 
			double CW = 0d;
			double cB = 0d;
			double x = 0d;
			double z = 0d;
			double fWVs = 0d;
			double fWVa = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = true;
			/* PredicateBase.PreActions */ isPredicateOK = false;try{
				{
					{
						fWVs = 1;
						fWVa = 1;
						}
					} } catch(Exception ex) {/* PredicateBase.PreActionExceptionLog */ {									_PreActionExceptionLog(ex);  									}}
			// The conditions short-circuit in order, so a false one leaves the later outputs at
			// their defaults. fWVs is set to 1 beforehand so that it holds a known value whatever
			// happens here.
			isPredicateOK = Cw_2024_OK(shipHM, HSRCommon, out CW) && Cb_OK(shipHM, out cB) && x_OK(shipHM, x_dist, out x) && z_OK(zl, out z) && fWV_ULS_OK(shipHM, x_dist, rlsdef.loadScenario, out fWVs);
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// fWVa stays 1 unless one of these two offshore flags is set. For every other
				// ship, fWVs is computed but has no effect on pSI.
				if (shipHM.ApplicableRules.IsOffshoreBenignRestictedTransit || shipHM.ApplicableRules.IsOffshoreHarshEnvironment) {
					fWVa = fWVs;
				}
				// Worked example: CW=8, cB=0.8, z=15, T=10, fWVa=1 gives 3*8*1.5 - 2*5 = 26.
				pSI = ( 3 * CW * (
				cB + 0.7)
				 - 2 * (z - shipHM.MainDimensions.T))
				 * fWVa ;
				// For FEA the value is only kept from going negative. Otherwise 2.5 is the lowest
				// value returned.
				if (isFEA) {
					pSI = Math.Max(0, pSI);
				} else {
				    pSI = Math.Max(2.5, pSI);
				}
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "pSI" }, new object[] { pSI });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		public bool pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double zl, MEnumLevel1 level1Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pA)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "zl", "level1Pos", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads });pA = 0d;/* PredicateBase.LocalVars */ 
			double n = 0d;
			double cB = 0d;
			double cOfCh4Sc5ExposedDeck = 0d;
			double zr = 0d;
			double x = 0d;
			double a = 0d;
			double d = 0d;
			double pAmin = 0d;
			double fAs = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = true;
			/* PredicateBase.PreActions */ isPredicateOK = false;try{
				{
					{
						// zw is preferred over zl only when it is strictly positive; otherwise zl
						// is used. Both are divided by 1000, so a 12500 input becomes 12.5 in the
						// unit used with T.
						zr = ((HSRDesignLoads.zw > 0.0)? HSRDesignLoads.zw/1000 : zl/1000);
						}
					} } catch(Exception ex) {/* PredicateBase.PreActionExceptionLog */ {									_PreActionExceptionLog(ex);  									}}
			isPredicateOK = x_OK(shipHM, x_dist, out x) && Coefficient_n_OfCh4Sc5_OK(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n) && cOfCh4Sc5ExposedDeck_OK(HSRCommon, HSRDesignLoads, out cOfCh4Sc5ExposedDeck) && CbOfCh4Sc5ExposedDeck_OK(shipHM, HSRCommon, level1Pos, x_dist, out cB) && CoefficientbOfCh4Sc5_OK(x, shipHM.MainDimensions.L, cB, out a) && dOfCh4Sc5ExposedDeck_OK(shipHM, out d) && pAmin_OK(shipHM, level1Pos, HSRDesignLoads, out pAmin) && fA_ULS_OK(shipHM, x_dist, rlsdef.loadScenario, out fAs);
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// Worked example: n=1, c=1, a=2, d=10, zr=12.5, T=10, fAs=1 gives 1*1*(20 - 2.5)*1
				// = 17.5 before the floor is applied.
				pA = n*cOfCh4Sc5ExposedDeck*(a*d - (zr - shipHM.MainDimensions.T))*fAs ;
				// The result never falls below pAmin, even when zr lies far above T and the
				// bracket goes negative.
				pA = Math.Max(pA, pAmin);
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "pA" }, new object[] { pA });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool cOfCh4Sc5ExposedDeck_OK(HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double c)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "HSRDesignLoads" }, new object[] { HSRCommon, HSRDesignLoads });c = 0d;/* PredicateBase.LocalVars */ 
			double b1 = 0d;
			double B1 = 0d;
			
			HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = true;
			/* PredicateBase.PreActions */ isPredicateOK = false;try{
				{
					{
						b1 = HSRDesignLoads.b1;
						B1 = HSRDesignLoads.B1;
						}
					} } catch(Exception ex) {/* PredicateBase.PreActionExceptionLog */ {									_PreActionExceptionLog(ex);  									}}
			isPredicateOK = true;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
				try {
				// Testing B1 for zero avoids a division by zero. A zero B1 gives c = 0 at first,
				// and the floor below then raises it to 0.475.
				if (B1 == 0) {
				    c = 0;
				} else {
				    // Worked example: b1=5, B1=10 gives 0.3 + 0.35 = 0.65.
				    c = 0.3 + 0.7 * b1/B1;
				}
				// c is never below 0.475, and it becomes at least 1.0 when the member is an
				// exposed part of a machinery casing, which is flagged by the integer value 1.
				c = Math.Max(c, 0.475);
				if (HSRDesignLoads.IsExposedPartOfMachineryCasing == 1) {
					c = Math.Max(c, 1.0);
				}
				}
				catch(Exception ex) {/* PredicateBase.TrueActionExceptionLog */ {									_TrueActionExceptionLog(ex);  									}}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[] { "c" }, new object[] { c });
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool CbOfCh4Sc5ExposedDeck_OK(Ship shipHM, HSRCommonType HSRCommon, MEnumLevel1 level1Pos, double x_dist, out double Cb)
		{
			bool isPredicateOK = false;
			bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
			bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);
			
			// This uses the same fallback between Sub1 and Sub2 as the other dispatchers.
			isPredicateOK = CbOfCh4Sc5ExposedDeck_OK_Sub1(shipHM, HSRCommon, level1Pos, x_dist, out Cb);
			if (!isPredicateOK || isExhaustive) if (CbOfCh4Sc5ExposedDeck_OK_Sub2(shipHM, HSRCommon, level1Pos, x_dist, out var Cb2) && !isPredicateOK) { Cb = Cb2; isPredicateOK = true; }
			return isPredicateOK;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsUnprotectedFrontBulkhead_OK(MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "isProtectedFrontBulkhead" }, new object[] { level1Pos, isProtectedFrontBulkhead });
			HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = true;
			// The result is true only for a front bulkhead that is not flagged as protected.
			isPredicateOK = IsFrontBulkhead_OK(level1Pos) && !isProtectedFrontBulkhead;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[0], new object[0]);
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is2ndTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
			HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = true;
			// Only an exact tier number of 2 matches.
			isPredicateOK = HSRDesignLoads.TierNo == 2;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[0], new object[0]);
			return isPredicateOK;		
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is3rdTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
		{
			/* PredicateBase.LocalVars */ bool isPredicateOK = false;/* PredicateBase.LocalVars */ bool isExhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;bool isSortability = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Sortability);if (isSortability) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
			HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = true;
			// Only an exact tier number of 3 matches.
			isPredicateOK = HSRDesignLoads.TierNo == 3;
			if (isPredicateOK) 
			{
				/* PredicateBase.TrueLog */ {							if (isSortability) _TrueLog();}
			} else if (!isPredicateOK) {/* PredicateBase.FalseLog */  {									if (isSortability) _FalseLog();  									}isPredicateOK = false; 
			}
			/* PredicateBase.ExitLog */  									if (isSortability) rts.ExitPredicate(new string[0], new object[0]);
			return isPredicateOK;		
		}
#endif
#endregion

		}}
#endregion
