using System;

using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;


using DefaultRuleInterface = GALDALOR.Nauticus.RuleInterfaces.OBBEBEX_XSC.DefaultRuleInterface;



using MELVENIX_RV5_OldRuleClasses = RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// When rts is null nothing is logged, but the rule methods still evaluate and return their
        /// results.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each flag is set true when its branch is entered and is never reset in these methods.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = false;
#endif

        /// <summary>
        /// Gives ka for a strength assessment of an HSA load case from LC, fxl, fyb, fT and Cb. It
        /// returns true only if every input could be derived.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ double x_dist, /* HULLMODEL*/ double yl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double ka)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    // Each EnterPredicate is paired with the ExitPredicate at the end, which runs on both
		    // the true and the false path.
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } ); };

			ka = 0D;
			int LC;
			double fxl;
			double fyb;
			double fT;
			double Cb;
		    // The flag is set before the guard. True means this branch was tried, not that it
		    // applied.
		    HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = true;
			// The assessment type and load case are tested first. Because && stops at the first
			// false, the factor methods run only for a strength assessment of an HSA case, and on
			// false ka stays 0.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength /* Strength */) && IsLoadCaseHSA_OK(rlsdef ) && (LC_OK(rlsdef , assessment, out LC ) && (fxl_OK(shipHM, x_dist, out fxl ) && (fyb_OK(shipHM, yl, rlsdef, out fyb ) && (fT_OK(shipHM, rlsdef, out fT ) && (Cb_OK(shipHM, out Cb ) && ka_HSA_OK(LC, fxl, fyb, fT, Cb, out ka )))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "ka" }, new object[]{ ka } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives ka for a strength assessment of an HSM load case. It differs from ka_OK_Sub7 only
		/// in the load case test and in using ka_HSM_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
		private bool ka_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ double x_dist, /* HULLMODEL*/ double yl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double ka)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } ); };

			ka = 0D;
			int LC;
			double fxl;
			double fyb;
			double fT;
			double Cb;
		    HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = true;
			// Same chain as ka_OK_Sub7, but only HSM load cases pass, and ka comes from ka_HSM_OK.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength /* Strength */) && IsLoadCaseHSM_OK(rlsdef ) && (LC_OK(rlsdef , assessment, out LC ) && (fxl_OK(shipHM, x_dist, out fxl ) && (fyb_OK(shipHM, yl, rlsdef, out fyb ) && (fT_OK(shipHM, rlsdef, out fT ) && (Cb_OK(shipHM, out Cb ) && ka_HSM_OK(LC, fxl, fyb, fT, Cb, out ka )))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "ka" }, new object[]{ ka } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives the fatigue sea pressure PHS for HSM load cases. On false, PHS is 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
		private bool PHS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, /* RULE*/ double x_dist, /* HULLMODEL*/ double yl, /* HULLMODEL*/ double zl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double PHS)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment } ); };

			PHS = 0D;
			double fp = 0D;
			double fh = 0D;
			double ka = 0D;
			double kp = 0D;
			double fyz = 0D;
			double Cw_2024 = 0D;
			double L2 = 0D;
			double lambda = 0D;
			double SeaPressureFactor;
			HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = true;
			// Fatigue check for HSM cases. It uses fp instead of fps and fnl and has no C_fT. Only
			// the loading condition factor is applied, and direct calculated loads are never read.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue /* Fatigue */) && IsLoadCaseHSM_OK(rlsdef ) && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.SeaPressurePresented, out fp ) && (fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh ) && (ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka ) && (kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp ) && (fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz ) && (Cw_2024_OK(shipHM, HSRCommon, out Cw_2024 ) && (L2_OK(shipHM, out L2 ) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda )))))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		        try
		        {
		        PHS = fp * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L);
		        if (shipHM.Loads.CurrentLoadingCondition != null)
		        {
		            // Without a current loading condition the pressure stays unscaled.
		            SeaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
		            PHS = SeaPressureFactor * PHS;
		        };
		        }
		        catch (Exception ex_)
		        {
		            _TrueActionExceptionLog(ex_);
		        }
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "PHS" }, new object[]{ PHS } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives the strength sea pressure PHS for HSA load cases. It is scaled by a factor from
		/// direct calculated loads when they exist, and otherwise by the current loading condition.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PHS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, /* RULE*/ double x_dist, /* HULLMODEL*/ double yl, /* HULLMODEL*/ double zl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double PHS)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment } ); };

			PHS = 0D;
			double fps = 0D;
			double fnl = 0D;
			double fh = 0D;
			double ka = 0D;
			double kp = 0D;
			double fyz = 0D;
			double Cw_2024 = 0D;
			double L2 = 0D;
			double lambda = 0D;
			double C_fT = 0D;
			double SeaPressureFactor;
			int dynLoadCaseNo;
			double LpressureX;
			double LpressureY;
			double LpressureZ;
			double PosNeg;
			double LpressureValue;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO newRlsdef;
			int probLevel;
			double fps_design;
			double PHS_cfd;
		    HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = true;
			// Strength check for HSA cases. On false, PHS stays 0 and none of the later factor
			// methods run.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength /* Strength */) && IsLoadCaseHSA_OK(rlsdef ) && (fps_OK(shipHM, rlsdef, out fps ) && (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl ) && (fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh ) && (ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka ) && (kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp ) && (fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz ) && (Cw_2024_OK(shipHM, HSRCommon, out Cw_2024 ) && (L2_OK(shipHM, out L2 ) && (lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda ) && C_fT_HSM_HSA_OK(shipHM, rlsdef, out C_fT )))))))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		        try
		        {
		        // Rule pressure before scaling. With L2 = 100, lambda = 60 and L = 90 the root is
		        // sqrt(35 / 90), about 0.62. If L2 + lambda is below 125, Math.Sqrt returns NaN
		        // instead of throwing, so the catch below does not see it.
		        PHS = C_fT * fps * fnl * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L);
		        // Direct calculated loads take priority. When they have data, the loading
		        // condition factor is never applied, even if a loading condition exists.
		        if (shipHM.DirectCalculatedLoads.HasData)
		        {
		            SeaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl) ;
		            // A stored factor of 0 counts as not yet computed, so a factor that works out
		            // to exactly 0 is recomputed on every call. A NaN factor also fails this test.
		            if (Math.Abs(SeaPressureFactor) > 0)
		            {
		                PHS = SeaPressureFactor * PHS;
		            }
		            else
		            {
		                // Rebuilds the rule pressure at the point where the direct calculation
		                // reports its pressure. The ratio of the two then scales every panel of
		                // this load case and yl.
		                dynLoadCaseNo = (int)rlsdef.dynLoadCaseNo;
		                LpressureX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(dynLoadCaseNo);
		                // Y and Z go into the reference scenario in mm. X is passed on as it is
		                // returned.
		                LpressureY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(dynLoadCaseNo, yl) * 1000.0; //m to mm
		                LpressureZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(dynLoadCaseNo) * 1000.0;      //m to mm
		                PosNeg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(dynLoadCaseNo);
		                LpressureValue = shipHM.DirectCalculatedLoads.GetSeaPressure(dynLoadCaseNo, yl);
		                probLevel = 0;
		                // The reference scenario keeps the panel's load case, load scenario, GM
		                // and roll radius, with probability level 0. Its draught comes from the
		                // pressure point's z and its waterline breadth from the point's y.
		                newRlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
		                newRlsdef.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
		                newRlsdef.probLevel = (short)probLevel;
		                newRlsdef.loadScenario = rlsdef.loadScenario;
		                // LpressureZ is in mm, so dividing by 1000 gives metres again: a point at
		                // 1.2 m gives LpressureZ 1200 and Tlc 1.2.
		                newRlsdef.Tlc = LpressureZ / 1000;
		                newRlsdef.TlcMid = LpressureZ / 1000;
		                // Breadth is twice the absolute y in mm, so a point at y = -3.5 m gives
		                // 7000 on either side.
		                newRlsdef.wlBreadth_Tlc = 2 * Math.Abs(LpressureY);
		                newRlsdef.GM = rlsdef.GM;
		                newRlsdef.r_rollGyr = rlsdef.r_rollGyr;
		                // These calls overwrite fh, ka, kp, fyz, lambda and C_fT with their values
		                // at the pressure point. PHS must already hold the panel value, built from
		                // the panel's own factors, before this block runs.
		                fps_OK(shipHM, newRlsdef, out fps_design);//fps_design
		                fh_OK(shipHM, newRlsdef, HSRDesignLoads, assessment, out fh);//fh_design
		                ka_OK(shipHM, LpressureX, LpressureY, newRlsdef, HSRDesignLoads, assessment, out ka);//ka_design
		                kp_OK(shipHM, LpressureX, LpressureY, newRlsdef, HSRDesignLoads, assessment, out kp);//kp_design
		                fyz_OK(shipHM, LpressureX, LpressureY, LpressureZ, newRlsdef, HSRDesignLoads, assessment, out fyz);//fyz_design
		                lambda_OK(shipHM, HSRCommon, newRlsdef, HSRDesignLoads, assessment, out lambda);//lambda_design
		                C_fT_HSM_HSA_OK(shipHM, newRlsdef, out C_fT);
		                // fnl is not in this product, while Cw_2024 and L2 are reused from the
		                // panel, so the scaled PHS keeps the panel's own fnl. PosNeg gives the
		                // reference the sign of the directly calculated pressure.
		                PHS_cfd = (PosNeg * C_fT * fps_design * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L));
		                // Example: a direct pressure of 45 and a reference of 30 give a factor of
		                // 1.5, so a panel rule pressure of 20 becomes 30.
		                SeaPressureFactor = LpressureValue / PHS_cfd;
		                PHS = SeaPressureFactor * PHS;
		                // The factor is stored per dynamic load case and yl. Later panels with the
		                // same case and yl then take the branch above instead of rebuilding the
		                // reference pressure.
		                shipHM.DirectCalculatedLoads.SetSeaPressureFactor(dynLoadCaseNo, yl, SeaPressureFactor); //update results from calculations
		            }
		        }
		        else if(shipHM.Loads.CurrentLoadingCondition != null)
		        {
		            // Reached only when there are no direct calculated loads. With no current
		            // loading condition either, PHS stays unscaled.
		            SeaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
		            PHS = SeaPressureFactor * PHS;
		        }
		        }
		        catch (Exception ex_)
		        {
		            // An exception is logged and swallowed here. The method still returns true,
		            // and PHS keeps the last value assigned before the throw: 0, unscaled, or
		            // scaled. On the rebuild path the factor may then never be stored.
		            _TrueActionExceptionLog(ex_);
		        }
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "PHS" }, new object[]{ PHS } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives the strength sea pressure PHS for HSM load cases, with the same scaling order as
		/// PHS_OK_Sub2.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PHS_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, /* RULE*/ double x_dist, /* HULLMODEL*/ double yl, /* HULLMODEL*/ double zl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double PHS)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment } ); };

			PHS = 0D;
			double fps = 0D;
			double fnl = 0D;
			double fh = 0D;
			double ka = 0D;
			double kp = 0D;
			double fyz = 0D;
			double Cw_2024 = 0D;
			double L2 = 0D;
			double lambda = 0D;
			double C_fT = 0D;
			double SeaPressureFactor;
			int dynLoadCaseNo;
			double LpressureX;
			double LpressureY;
			double LpressureZ;
			double PosNeg;
			double LpressureValue;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO newRlsdef;
			int probLevel;
			double fps_design;
			double PHS_cfd;
		    HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = true;
			// Same as PHS_OK_Sub2 except that only HSM load cases pass, and a different flag is
			// set.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength /* Strength */) && IsLoadCaseHSM_OK(rlsdef ) && (fps_OK(shipHM, rlsdef, out fps ) && (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl ) && (fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh ) && (ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka ) && (kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp ) && (fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz ) && (Cw_2024_OK(shipHM, HSRCommon, out Cw_2024 ) && (L2_OK(shipHM, out L2 ) && (lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda ) && C_fT_HSM_HSA_OK(shipHM, rlsdef, out C_fT )))))))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		        try
		        {
		        PHS = C_fT * fps * fnl * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L);
		        if (shipHM.DirectCalculatedLoads.HasData)
		        {
		            SeaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl) ;
		            if (Math.Abs(SeaPressureFactor) > 0)
		            {
		                PHS = SeaPressureFactor * PHS;
		            }
		            else
		            {
		                dynLoadCaseNo = (int)rlsdef.dynLoadCaseNo;
		                LpressureX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(dynLoadCaseNo);
		                LpressureY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(dynLoadCaseNo, yl) * 1000.0; //m to mm
		                LpressureZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(dynLoadCaseNo) * 1000.0;      //m to mm
		                PosNeg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(dynLoadCaseNo);
		                LpressureValue = shipHM.DirectCalculatedLoads.GetSeaPressure(dynLoadCaseNo, yl);
		                probLevel = 0;
		                newRlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
		                newRlsdef.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
		                newRlsdef.probLevel = (short)probLevel;
		                newRlsdef.loadScenario = rlsdef.loadScenario;
		                newRlsdef.Tlc = LpressureZ / 1000;
		                newRlsdef.TlcMid = LpressureZ / 1000;
		                newRlsdef.wlBreadth_Tlc = 2 * Math.Abs(LpressureY);
		                newRlsdef.GM = rlsdef.GM;
		                newRlsdef.r_rollGyr = rlsdef.r_rollGyr;
		                fps_OK(shipHM, newRlsdef, out fps_design);//fps_design
		                fh_OK(shipHM, newRlsdef, HSRDesignLoads, assessment, out fh);//fh_design
		                ka_OK(shipHM, LpressureX, LpressureY, newRlsdef, HSRDesignLoads, assessment, out ka);//ka_design
		                kp_OK(shipHM, LpressureX, LpressureY, newRlsdef, HSRDesignLoads, assessment, out kp);//kp_design
		                fyz_OK(shipHM, LpressureX, LpressureY, LpressureZ, newRlsdef, HSRDesignLoads, assessment, out fyz);//fyz_design
		                lambda_OK(shipHM, HSRCommon, newRlsdef, HSRDesignLoads, assessment, out lambda);//lambda_design
		                C_fT_HSM_HSA_OK(shipHM, newRlsdef, out C_fT);
		                PHS_cfd = (PosNeg * C_fT * fps_design * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L));
		                SeaPressureFactor = LpressureValue / PHS_cfd;
		                PHS = SeaPressureFactor * PHS;
		                shipHM.DirectCalculatedLoads.SetSeaPressureFactor(dynLoadCaseNo, yl, SeaPressureFactor); //update results from calculations
		            }
		        }
		        else if(shipHM.Loads.CurrentLoadingCondition != null)
		        {
		            SeaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
		            PHS = SeaPressureFactor * PHS;
		        }
		        }
		        catch (Exception ex_)
		        {
		            _TrueActionExceptionLog(ex_);
		        }
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "PHS" }, new object[]{ PHS } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives the fatigue sea pressure PFS for FSM load cases. On false, PFS is 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PFS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, /* RULE*/ double x_dist, /* HULLMODEL*/ double yl, /* HULLMODEL*/ double zl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double PFS)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment } ); };

			PFS = 0D;
			double fp = 0D;
			double fh = 0D;
			double ka = 0D;
			double kp = 0D;
			double fyz = 0D;
			double Cw_2024 = 0D;
			double L2 = 0D;
			double lambda = 0D;
			double SeaPressureFactor;
		    HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = true;
			// Fatigue check for FSM cases, built the same way as PHS_OK_Sub1.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue /* Fatigue */) && IsLoadCaseFSM_OK(rlsdef ) && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.SeaPressurePresented, out fp ) && (fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh ) && (ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka ) && (kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp ) && (fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz ) && (Cw_2024_OK(shipHM, HSRCommon, out Cw_2024 ) && (L2_OK(shipHM, out L2 ) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda )))))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		        try
		        {
		        PFS = fp * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L);
		        if (shipHM.Loads.CurrentLoadingCondition != null)
		        {
		            SeaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
		            PFS = SeaPressureFactor * PFS;
		        };
		        }
		        catch (Exception ex_)
		        {
		            _TrueActionExceptionLog(ex_);
		        }
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "PFS" }, new object[]{ PFS } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives the strength sea pressure PFS for FSM load cases, with the same scaling order as
		/// PHS_OK_Sub2.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PFS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, /* RULE*/ double x_dist, /* HULLMODEL*/ double yl, /* HULLMODEL*/ double zl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double PFS)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment } ); };

			PFS = 0D;
			double fps = 0D;
			double fnl = 0D;
			double fh = 0D;
			double ka = 0D;
			double kp = 0D;
			double fyz = 0D;
			double Cw_2024 = 0D;
			double L2 = 0D;
			double lambda = 0D;
			double corr_FSM = 0D;
			double SeaPressureFactor;
			int dynLoadCaseNo;
			double LpressureX;
			double LpressureY;
			double LpressureZ;
			double PosNeg;
			double LpressureValue;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO newRlsdef;
			int probLevel;
			double fps_design;
			double PFS_cfd;
		    HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = true;
			// Strength check for FSM load cases. corr_FSM takes the place that C_fT has in the HSA
			// and HSM variants, and the caching by load case and yl works the same way.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength /* Strength */) && IsLoadCaseFSM_OK(rlsdef ) && (fps_OK(shipHM, rlsdef, out fps ) && (fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl ) && (fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh ) && (ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka ) && (kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp ) && (fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz ) && (Cw_2024_OK(shipHM, HSRCommon, out Cw_2024 ) && (L2_OK(shipHM, out L2 ) && (lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda ) && corr_FSM_OK(shipHM, rlsdef, out corr_FSM )))))))))));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		        try
		        {
		        PFS = corr_FSM * fps * fnl * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L);
		        if (shipHM.DirectCalculatedLoads.HasData)
		        {
		            SeaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl) ;
		            if (Math.Abs(SeaPressureFactor) > 0)
		            {
		                PFS = SeaPressureFactor * PFS;
		            }
		            else
		            {
		                dynLoadCaseNo = (int)rlsdef.dynLoadCaseNo;
		                LpressureX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX(dynLoadCaseNo);
		                LpressureY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY(dynLoadCaseNo, yl) * 1000.0; //m to mm
		                LpressureZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ(dynLoadCaseNo) * 1000.0;      //m to mm
		                PosNeg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg(dynLoadCaseNo);
		                LpressureValue = shipHM.DirectCalculatedLoads.GetSeaPressure(dynLoadCaseNo, yl);
		                probLevel = 0;
		                newRlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
		                newRlsdef.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
		                newRlsdef.probLevel = (short)probLevel;
		                newRlsdef.loadScenario = rlsdef.loadScenario;
		                newRlsdef.Tlc = LpressureZ / 1000;
		                newRlsdef.TlcMid = LpressureZ / 1000;
		                newRlsdef.wlBreadth_Tlc = 2 * Math.Abs(LpressureY);
		                newRlsdef.GM = rlsdef.GM;
		                newRlsdef.r_rollGyr = rlsdef.r_rollGyr;
		                fps_OK(shipHM, newRlsdef, out fps_design);//fps_design
		                fh_OK(shipHM, newRlsdef, HSRDesignLoads, assessment, out fh);//fh_design
		                ka_OK(shipHM, LpressureX, LpressureY, newRlsdef, HSRDesignLoads, assessment, out ka);//ka_design
		                kp_OK(shipHM, LpressureX, LpressureY, newRlsdef, HSRDesignLoads, assessment, out kp);//kp_design
		                fyz_OK(shipHM, LpressureX, LpressureY, LpressureZ, newRlsdef, HSRDesignLoads, assessment, out fyz);//fyz_design
		                lambda_OK(shipHM, HSRCommon, newRlsdef, HSRDesignLoads, assessment, out lambda);//lambda_design
		                // The FSM correction is also re-evaluated for the reference scenario, so
		                // the reference product has the same factors as the PFS formula above
		                // except fnl.
		                corr_FSM_OK(shipHM, newRlsdef, out corr_FSM);
		                // fnl is left out here as in the PHS variants, so the panel's own fnl
		                // survives the scaling.
		                PFS_cfd = (PosNeg * corr_FSM * fps_design * fh * ka * kp * fyz * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / shipHM.MainDimensions.L));
		                SeaPressureFactor = LpressureValue / PFS_cfd;
		                PFS = SeaPressureFactor * PFS;
		                shipHM.DirectCalculatedLoads.SetSeaPressureFactor(dynLoadCaseNo, yl, SeaPressureFactor); //update results from calculations
		            }
		        }
		        else if(shipHM.Loads.CurrentLoadingCondition != null)
		        {
		            SeaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
		            PFS = SeaPressureFactor * PFS;
		        }
		        }
		        catch (Exception ex_)
		        {
		            _TrueActionExceptionLog(ex_);
		        }
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "PFS" }, new object[]{ PFS } ); };
		    return __result;
		}
#endif

		/// <summary>
		/// Gives the fatigue pressure PBSR for BSR_1S and BSR_2S load cases from roll angle, y and
		/// fp. On false, PBSR is 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PBSR_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, /* HULLMODEL*/ RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, /* RULE*/ double x_dist, /* HULLMODEL*/ double yl, /* RULE*/ RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, /* RULE*/ RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, /* RULE*/ RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, /* RULE*/ out double PBSR)
		{
		    bool __result = false;
		    if (rts != null) { var __eval = rts.ExhaustiveEvaluation; };
		    var __log = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Log);
		    if (__log) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment } ); };

			PBSR = 0D;
			double y = 0D;
			double vr = 0D;
			double tr = 0D;
			double fp = 0D;
			double Cw_2024 = 0D;
			double L2 = 0D;
			double lambda = 0D;
			double fyb1 = 0D;
			double SeaPressureFactor;
		    HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = true;
			// Passes for either BSR_1S or BSR_2S. fyb1 is evaluated last, outside the inner chain,
			// and only after all the other inputs succeed.
			__result = ((assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue /* Fatigue */) && (IsLoadCaseBSR_1S_OK(rlsdef ) || IsLoadCaseBSR_2S_OK(rlsdef )) && (RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out vr ) && (DegreesToRadians_OK(HSRCommon, vr, out tr ) && (y_OK(yl, out y ) && (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.SeaPressurePresented, out fp ) && (Cw_2024_OK(shipHM, HSRCommon, out Cw_2024 ) && (L2_OK(shipHM, out L2 ) && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda ))))))) && fyb1_OK(shipHM, yl, out fyb1 ));
		    if (__result)
		    {
		        if (__log) { _TrueLog(); };
		        try
		        {
		        // The roll term has the opposite sign to y * sin(tr): y = 2 and tr = 0.2618 give
		        // -10 * 2 * 0.2588, about -5.18. Here the length root divides by L2 rather than by
		        // L: L2 = 100 and lambda = 60 give sqrt(35 / 100), about 0.59.
		        PBSR = -1.0 * 10.0 * y * Math.Sin(tr) + 0.88 * fp * Cw_2024 * Math.Sqrt((L2 + lambda - 125D) / L2) * (fyb1 + 1.0);
		        if (shipHM.Loads.CurrentLoadingCondition != null)
		        {
		            SeaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
		            // The loading condition factor scales both terms, the roll term and the
		            // pressure term.
		            PBSR = SeaPressureFactor * PBSR;
		        };
		        }
		        catch (Exception ex_)
		        {
		            _TrueActionExceptionLog(ex_);
		        }
		    }
		    else if (! __result)
		    {
		        if (__log) { _FalseLog(); };
		        __result = false;
		    };
		    if (__log) { rts.ExitPredicate( new string[]{ "PBSR" }, new object[]{ PBSR } ); };
		    return __result;
		}
#endif
    }
	
}
