using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using ME1 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1;

namespace Scripting
   {
    public partial class AllRuleBases
      {
        /// <summary>
        /// Factor fnl for the FSM-2 load case in a global assessment with ballast water exchange.
        /// It returns true and sets fnl only when all three tests pass. Otherwise it returns false
        /// and fnl stays 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool fnl_OK_Sub17(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            // Tracing runs only when a runtime is attached at the Enterprise service level. With
            // rts null, every runtime call is skipped and the check still evaluates.
            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            // EnterPredicate and the ExitPredicate at the end are guarded by the same flag, so
            // they always come in pairs. Keep any new early return inside that pairing.
            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});

            // A failed guard leaves the out value at 0.0, so callers must test the return value
            // before using it.
            fnl = default(double);

            // The flag is set before the guard is evaluated. It records that this check was tried,
            // not that it matched.
            this.HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = true;

            // The tests short-circuit left to right. The assessment test means a non-Global
            // assessment never picks up this factor.
            rv = this.IsLoadCaseFSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Global && this.IsBallastWaterExchange_OK(rlsdef);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                // An exception here is only logged. rv is not reset, so the method still returns
                // true, with fnl at whatever it held when the throw happened.
                try
                  {
                    fnl = 0.95;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});

            return rv;
          }
#endif
        /// <summary>
        /// Factor fnl for the OST load case in a global assessment under the seagoing extreme
        /// condition. It is the same pattern as the FSM-2 case, but with a lower constant.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool fnl_OK_Sub18(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});

            fnl = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;

            // All three tests must hold. A Global OST case outside the seagoing extreme condition
            // gets no fnl from this check.
            rv = this.IsLoadCaseOST_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Global && this.IsSeagoingExtremeCondition_OK(rlsdef);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    fnl = 0.8;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});

            return rv;
          }
#endif
        /// <summary>
        /// Factor fnl for the HSM-1 load case in a global assessment with ballast water exchange.
        /// Here fnl varies with the longitudinal position through fxl instead of being a constant.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool fnl_OK_Sub19(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, x_dist, rlsdef, HSRDesignLoads, assessment});

            fnl = default(double);
            
            // fxl keeps 0.0 unless fxl_OK succeeds, and fxl_OK is called last in the guard.
            double fxl = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = true;

            // fxl_OK comes last, so it runs only after the load case, assessment type and ballast
            // condition have matched. If it fails, the whole check fails.
            rv = this.IsLoadCaseHSM_1_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Global && this.IsBallastWaterExchange_OK(rlsdef) && this.fxl_OK(shipHM, x_dist, out fxl);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    // Piecewise in fxl. From 0.0 to 0.3 fnl runs from 0.85 to 0.95. It holds at
                    // 0.95 up to 0.7, then runs from 0.95 down to 0.8 at 1.0. Both bounds are
                    // inclusive on the lower band: fxl = 0.3 takes the first branch and fxl = 0.7
                    // the flat one. With linear interpolation, fxl = 0.85 gives 0.875.
                    if (fxl <= 0.3)
                      this.InterpolateValue_OK(0.0, 0.3, 0.85, 0.95, fxl, out fnl);
                    else if (fxl <= 0.7)
                      fnl = 0.95;
                    else
                      this.InterpolateValue_OK(0.7, 1.0, 0.95, 0.8, fxl, out fnl);
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"fnl"}, new object[]{fnl});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the OSA load case. Each of the following Sub methods
        /// repeats this chain for one load case, and they differ only in the load-case test, the
        /// top-pressure rule and the final pressure rule.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            int LC = 0;
            
            double PAirSea = default(double);
            
            double g = default(double);
            
            double rho_seawater = default(double);
            
            double Tlci = default(double);
            
            double y_1 = default(double);
            
            double y_2 = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = true;

            // The order matters. SetWaterLinePosition_OK supplies y_1 and y_2 to POSA_OK, and
            // LC_OK supplies the load-case index. Any failing link returns false with p = 0.
            rv = this.IsLoadCaseOSA_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.POSA_OK(shipHM, HSRCommon, x_dist, y_1, y_2, rlsdef, HSRDesignLoads, assessment, out PAirSea) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_OSA_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, PAirSea, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the OST load case, with POST_OK giving the top
        /// pressure.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            int LC = 0;
            
            double PAirSea = default(double);
            
            double g = default(double);
            
            double rho_seawater = default(double);
            
            double Tlci = default(double);
            
            double y_1 = default(double);
            
            double y_2 = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = true;

            rv = this.IsLoadCaseOST_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.POST_OK(shipHM, HSRCommon, x_dist, y_1, y_2, rlsdef, HSRDesignLoads, assessment, out PAirSea) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_OST_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, PAirSea, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the BSP load case, with PBSP_OK giving the top
        /// pressure.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            int LC = 0;
            
            double PAirSea = default(double);
            
            double g = default(double);
            
            double rho_seawater = default(double);
            
            double Tlci = default(double);
            
            double y_1 = default(double);
            
            double y_2 = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = true;

            rv = this.IsLoadCaseBSP_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.PBSP_OK(shipHM, HSRCommon, x_dist, y_1, y_2, rlsdef, HSRDesignLoads, assessment, out PAirSea) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_BSP_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, PAirSea, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the BSR load case.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            int LC = 0;
            
            double PAirSea = default(double);
            
            double g = default(double);
            
            double rho_seawater = default(double);
            
            double Tlci = default(double);
            
            double y_1 = default(double);
            
            double y_2 = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = true;

            rv = this.IsLoadCaseBSR_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.PBSR_OK
              (shipHM, HSRCommon, x_dist, y_1, rlsdef, HSRDesignLoads, assessment, out PAirSea) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_BSR_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, PAirSea, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the FSM load case.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            double sigma_cr = default(double);
            
            double rho_seawater = default(double);
            
            double g = default(double);
            
            int LC = 0;
            
            double y_1 = default(double);
            
            double y_2 = default(double);
            
            double Tlci = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = true;

            // sigma_cr receives the PFS_OK result and is passed in the slot where the other
            // waterline checks pass their top pressure.
            rv = this.IsLoadCaseFSM_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.PFS_OK(shipHM, HSRCommon, x_dist, y_1, y_2, rlsdef, HSRDesignLoads, assessment, out sigma_cr) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_FSM_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, sigma_cr, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the HSA load case. It shares PHS_OK with the HSM case
        /// below and differs only in the load-case test and in pW_HSA_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            int LC = 0;
            
            double Ptop = default(double);
            
            double rho_seawater = default(double);
            
            double g = default(double);
            
            double Tlci = default(double);
            
            double y_1 = default(double);
            
            double y_2 = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = true;

            rv = this.IsLoadCaseHSA_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.PHS_OK(shipHM, HSRCommon, x_dist, y_1, y_2, rlsdef, HSRDesignLoads, assessment, out Ptop) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_HSA_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, Ptop, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Sea pressure at the waterline for the HSM load case, with the same top pressure as HSA
        /// but a different final pressure rule.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool pWWL_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
                new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});

            p = default(double);
            
            double Ptop = default(double);
            
            double rho_seawater = default(double);
            
            double g = default(double);
            
            int LC = 0;
            
            double y_1 = default(double);
            
            double y_2 = default(double);
            
            double Tlci = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = true;

            rv = this.IsLoadCaseHSM_OK(rlsdef) && this.SetWaterLinePosition_OK
              (yl, rlsdef, out y_1, out y_2) && this.LC_OK(rlsdef, assessment, out LC) && this.PHS_OK(shipHM, HSRCommon, x_dist, y_1, y_2, rlsdef, HSRDesignLoads, assessment, out Ptop) && this.g_OK(HSRCommon, out g) && this.rho_seawater_OK(HSRCommon, out rho_seawater) && this.Tlci_OK(rlsdef, out Tlci) && this.pW_HSM_OK
              (LC, Tlci - 1.0E-07, Tlci, 0.0, Ptop, rho_seawater, g, 0.0, out p);

            if (rv)
              {
                if (trace)
                  this._TrueLog();
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"p"}, new object[]{p});

            return rv;
          }
#endif
        /// <summary>
        /// Coefficient a for exposed decks on Type B-60, B-100 and A freeboard ships.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double a)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM"},
                new object[]{shipHM});

            a = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = true;

            // Any one of the three freeboard types is enough. A ship matching none of them gets no
            // value from this check.
            rv = this.IsTypeB60FreeboardShip_OK(shipHM) || this.IsTypeB100FreeboardShip_OK(shipHM) || this.IsTypeAFreeboardShip_OK(shipHM);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    a = 0.356;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"a"}, new object[]{a});

            return rv;
          }
#endif
        /// <summary>
        /// Coefficient a for exposed decks on Type B freeboard ships. Its value is about a fifth of
        /// the one used for B-60, B-100 and A.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double a)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM"},
                new object[]{shipHM});

            a = default(double);

            this.HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = true;

            rv = this.IsTypeBFreeboardShip_OK(shipHM);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    a = 0.0726;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"a"}, new object[]{a});

            return rv;
          }
#endif
        /// <summary>
        /// Coefficient n for an aft end bulkhead forward of amidships. It falls linearly with x.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool Coefficient_n_OfCh4Sc5_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, ME1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads"},
                new object[]{shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads});

            n = default(double);
            
            double x = default(double);
            
            double minThkL = default(double);
            
            double L = 0.0;

            this.HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = true;

            // If reading L throws, the exception is only logged and L stays 0.0. The guard then
            // still runs, and minThkL is derived from that 0.0.
            try
              {
                L = shipHM.MainDimensions.L;
              }
            catch (Exception exception)
              {
                this._PreActionExceptionLog(exception);
              }

            // Both x and minThkL come from the last two calls in the guard. If either fails, n
            // stays 0.
            rv = this.IsAftEndBulkhead_OK(level1Pos) && this.IsForwardOfAmidships_OK(shipHM, x_dist) && this.x_OK(shipHM, x_dist, out x) && this.L_2_minThk_OK(L, out minThkL);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    // For example, minThkL = 150 and x = 30 give 5 + 1.5 - 0.8 = 5.7. If minThkL
                    // is 0, double division yields an infinity or NaN rather than an exception, so
                    // the catch does not trap it.
                    n = 5.0 + minThkL / 100.0 - 4.0 * x / minThkL;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"n"}, new object[]{n});

            return rv;
          }
#endif
        /// <summary>
        /// Coefficient n for an aft end bulkhead abaft amidships. It is the forward case with a
        /// larger constant and twice the slope in x.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool Coefficient_n_OfCh4Sc5_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, ME1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads"},
                new object[]{shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads});

            n = default(double);
            
            double x = default(double);
            
            double minThkL = default(double);
            
            double L = 0.0;

            this.HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = true;

            try
              {
                L = shipHM.MainDimensions.L;
              }
            catch (Exception exception)
              {
                this._PreActionExceptionLog(exception);
              }

            rv = this.IsAftEndBulkhead_OK(level1Pos) && this.IsAbaftOfAmidships_OK(shipHM, x_dist) && this.x_OK(shipHM, x_dist, out x) && this.L_2_minThk_OK(L, out minThkL);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    // For example, minThkL = 150 and x = 30 give 7 + 1.5 - 1.6 = 6.9. A minThkL of
                    // 0 gives an infinity or NaN, not an exception.
                    n = 7.0 + minThkL / 100.0 - 8.0 * x / minThkL;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"n"}, new object[]{n});

            return rv;
          }
#endif
        /// <summary>
        /// Coefficient n for side bulkheads, protected front bulkheads, and unprotected front
        /// bulkheads from the third deckhouse tier upward.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool Coefficient_n_OfCh4Sc5_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, ME1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads"},
                new object[]{shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads});

            n = default(double);
            
            double minThkL = default(double);
            
            double L = 0.0;

            this.HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = true;

            try
              {
                L = shipHM.MainDimensions.L;
              }
            catch (Exception exception)
              {
                this._PreActionExceptionLog(exception);
              }

            // && binds tighter than ||. Only the unprotected front bulkhead needs the tier test,
            // while protected front and side bulkheads qualify at any tier. L_2_minThk_OK applies
            // to all three alternatives.
            rv = ( this.IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && this.Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoads) || this.IsProtectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) || this.IsSideBulkhead_OK(level1Pos)) && this.L_2_minThk_OK(L, out minThkL);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    // For example, minThkL = 150 gives 5 + 10 = 15.
                    n = 5.0 + minThkL / 15.0;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"n"}, new object[]{n});

            return rv;
          }
#endif
        /// <summary>
        /// Coefficient n for an unprotected front bulkhead on the second deckhouse tier.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
        private bool Coefficient_n_OfCh4Sc5_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, ME1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
          {
            bool rv = false;

            if (this.rts != null)
              _ = this.rts.ExhaustiveEvaluation;

            bool trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise;

            if (trace)
              this.rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                new string[]{"shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads"},
                new object[]{shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads});

            n = default(double);
            
            double minThkL = default(double);
            
            double L = 0.0;

            this.HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = true;

            try
              {
                L = shipHM.MainDimensions.L;
              }
            catch (Exception exception)
              {
                this._PreActionExceptionLog(exception);
              }

            // The tier test here is exclusive to the second tier. Third tier and above fall to the
            // side and protected-bulkhead check.
            rv = this.IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && this.Is2ndTierOfDeckhouse_OK(HSRDesignLoads) && this.L_2_minThk_OK(L, out minThkL);

            if (rv)
              {
                if (trace)
                  this._TrueLog();

                try
                  {
                    // For example, minThkL = 150 gives 10 + 12.5 = 22.5. That is higher than the
                    // 15 the same length gives from the third tier upward.
                    n = 10.0 + minThkL / 12.0;
                  }
                catch (Exception exception)
                  {
                    this._TrueActionExceptionLog(exception);
                  }
              }
            else if (!rv)
                    {
                    if (trace)
                        this._FalseLog();

                        rv = false;
                    }

            if (trace)
                this.rts.ExitPredicate(new string[]{"n"}, new object[]{n});

            return rv;
          }
#endif
      }
   }
