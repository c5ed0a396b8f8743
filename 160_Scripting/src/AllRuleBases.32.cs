#pragma warning disable CS0219

using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.BRIX.Rules.Runtime.Attributes;

using GALDALOR.BRIX.Rules.Constraints;



using System;

using System.Collections.Generic;



using System.Reflection;



using GALDALOR.BRIX.Rules.Runtime;




namespace Scripting

{
  public partial class AllRuleBases

  {

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    private bool IsCargoBulk_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            // Tracing happens only at the Diagnostics service level. Every EnterPredicate below is
            // matched by one ExitPredicate on the same flag.
            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["loadType"], [loadType]);
            }

            // The executed flag is set before evaluation, so it marks that the predicate ran, not
            // that it passed.
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = true;
            // True only for CL_COAL. Every other load type gives false.
            result = (loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CL_COAL);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
    /// <summary>
    /// Gives the angle of repose psi for a compartment load. The order of precedence is: fixed zero
    /// for types 54 to 56, then a user-given positive angle, then per-type defaults.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    public bool AngleOfRepose_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, out Double psi)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["compLoad"], [compLoad]);
            }

            // psi is assigned before the try, so an exception inside it leaves psi at 0 rather
            // than unassigned.
            psi = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = true;
            // This predicate never fails. It always returns true, and psi falls back to a default
            // instead.
            result = true;
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
                try
                            {
                                // Load types 54, 55 and 56 are checked first, so they always get
                                // psi = 0, even when an AngleOfRepose is given. Moving this test
                                // below the AngleOfRepose test would change their result.
                                if (System.Convert.ToInt32(compLoad.LoadType) == 54 || System.Convert.ToInt32(compLoad.LoadType) == 55 || System.Convert.ToInt32(compLoad.LoadType) == 56)
                                {
                    psi = 0;
                }
                
                else if (compLoad.AngleOfRepose > 0)
                {
                    psi = System.Convert.ToDouble(compLoad.AngleOfRepose);
                }
                
                else if (System.Convert.ToInt32(compLoad.LoadType) != 6 && System.Convert.ToInt32(compLoad.LoadType) != 5)
                {
                    psi = 30;
                }
                else
                {
                    if (System.Convert.ToInt32(compLoad.LoadType) == 6)
                    {
                        psi = 35;
                    }
                    if (System.Convert.ToInt32(compLoad.LoadType) == 5)
                    {
                        psi = 30;
                    }
                }
            }
            catch(Exception ex)
            {
                // An exception is only logged. The method still returns true, with psi at whatever
                // was assigned before the throw.
                _TrueActionExceptionLog(ex);
            }
                }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                // The trace records the final psi, including any fallback value left in place
                // after an exception.
                rts.ExitPredicate(["psi"], [psi]);
            }

            return result;
        }
#endif
    
    /// <summary>
    /// The load is computed in two branches, Sub1 and Sub2, with Sub2 serving as the fallback. The
    /// same pattern is used by Pbd_OK, PcwS_OK, PcsS_OK and Permeability_OK.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    public Boolean Pbs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double p) {
            Boolean result = false;
                    ;    
            bool exhaustiveEvaluation = rts is not null? rts.ExhaustiveEvaluation : false;
            bool collectLogExhaustive = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            result = Pbs_OK_Sub1(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out p);
            
            // Sub2 is tried only when Sub1 fails, or when exhaustive evaluation asks for every
            // branch. With no runtime service, exhaustiveEvaluation is false and only the failure
            // path applies.
            if (!result | exhaustiveEvaluation)
            {
                 // The | operator is not short-circuiting, so Sub2 always runs here. The result is
                 // true if either branch succeeds. Sub2 also reassigns the out value, so in
                 // exhaustive mode Sub2's p replaces Sub1's even when Sub1 already succeeded.
                 result = this.Pbs_OK_Sub2(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out p) | result;
            }

            return result;
            
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    public Boolean Pbd_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.PressureData pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, Int32 k, Boolean isCurrentTank, out double Pbd) {
            Boolean result = false;
                    ;    
            bool exhaustiveEvaluation = rts is not null? rts.ExhaustiveEvaluation : false;
            bool collectLogExhaustive = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // Sub1 is tried first. The Sub2 fallback and the merging of the out value follow the
            // same rules as in Pbs_OK.
            result = Pbd_OK_Sub1(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pbd);
            
            if (!result | exhaustiveEvaluation)
            {
                 result = this.Pbd_OK_Sub2(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pbd) | result;
            }

            return result;
            
        }
#endif
    
    /// <summary>
    /// Static shear pressure from dry bulk cargo. It returns false, with p = 0, when the load is
    /// not dry bulk or any input check fails.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    private Boolean PcsSSBase_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double p)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads"], [shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads]);
            }

            // p is assigned up front, so every early exit or exception still returns a defined 0.
            p = default;
            var rho_c = default(double);

            var g = default(double);

            var K_c = default(double);

            var h_c = default(double);

            var h_DB = default(double);

            var z = default(double);

            var theta_s1 = default(double);

            var g_n = default(double);

            
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = true;
            // If reading the density throws, the exception is logged and rho_c stays 0. Any
            // pressure computed afterwards is then 0.
            try{
                    
                        rho_c = compLoad.Density;
                    
                    }
                    catch(Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The && chain stops at the first false check. Every out value after that point keeps
            // its default of 0, and p is not computed. The order also fixes which checks run and
            // get traced. theta_s1 must be set before DegreesToRadians_OK reads it.
            result = this.IsDryBulkCargo_OK(compLoad.LoadType) && this.g_OK(HSRCommon, out g) && this.Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out K_c) && this.hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out h_c) && this.hDB_OK(innerBottomHeightAtCL, out h_DB) && this.z_OK(zl, out z) && this.Slope_OK(slope, out theta_s1) && this.DegreesToRadians_OK(HSRCommon, theta_s1, out g_n);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }

                try
                {
                     
                                // Pressure acts only below the cargo surface at h_DB + h_c. At or
                                // above that level p is 0, so it is never negative.
                                if (z < (h_DB + h_c))
                                {
                    // Example: rho_c = 1.0, g = 9.81, K_c = 0.5, h_c = 10, h_DB = 2, z = 4 and g_n
                    // = π/4 (Tan = 1) give p = 1.0 * 9.81 * 0.5 * 8 / 1 = 39.24. Math.Tan takes
                    // radians, which is why the slope goes through DegreesToRadians_OK first.
                    // Double division does not throw, so a g_n of 0 gives an infinite p that the
                    // catch below never sees.
                    p = rho_c * g * (1 - K_c) * (h_c + h_DB - z) / System.Math.Tan(g_n);
                }
                
                else
                {
                                    p = 0;
                }
                }
                catch(Exception ex)
                {
                _TrueActionExceptionLog(ex);
            }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                // The trace records the final p, which is 0 when the checks failed or the point
                // lies above the cargo surface.
                rts.ExitPredicate(["p"], [p]);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    private Boolean IsLiquidLoad_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["loadType"], [loadType]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed = true;
            // The liquid load types are the codes 1 to 4, 16 to 19, and 51 to 55. Any code outside
            // this list is treated as not liquid.
            result = (System.Convert.ToInt32(loadType) == 1 || System.Convert.ToInt32(loadType) == 2 || System.Convert.ToInt32(loadType) == 3 || System.Convert.ToInt32(loadType) == 4 || System.Convert.ToInt32(loadType) == 53 || System.Convert.ToInt32(loadType) == 16 || System.Convert.ToInt32(loadType) == 17 || System.Convert.ToInt32(loadType) == 18 || System.Convert.ToInt32(loadType) == 19 || System.Convert.ToInt32(loadType) == 51 || System.Convert.ToInt32(loadType) == 52 || System.Convert.ToInt32(loadType) == 54 || System.Convert.ToInt32(loadType) == 55);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    private Boolean IsBallastWaterExchange_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rlsdef"], [rlsdef]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = true;
            // Only load scenarios 3 and 16 count as ballast water exchange.
            result = (rlsdef.loadScenario == 3 || rlsdef.loadScenario == 16);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
    /// <summary>
    /// Flooding distance d_0 from the ship length L. It is proportional below L = 120 and constant
    /// from there on.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.40.cs
    public Boolean d_0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double d_0)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM"], [shipHM]);
            }

            d_0 = default;
            var L = default(double);

            
            HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed = true;
            // If reading L throws, the exception is logged and L stays 0, so d_0 comes out as 0
            // while the method still returns true.
            try{
                    
                        L = shipHM.MainDimensions.L;
                    
                    }
                    catch(Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }

                try
                {
                     
                                // Example: L = 100 gives d_0 = 0.022 * 100 = 2.2. Any L of 120 or
                                // more gives the constant 2.4.
                                if (L < 120)
                                {
                    d_0 = 0.022 * L;
                }
                
                else
                {
                                    d_0 = 2.4;
                                }
                }
                catch(Exception ex)
                {
                _TrueActionExceptionLog(ex);
            }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate(["d_0"], [d_0]);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    public Boolean PcwS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pCW) {
            Boolean result = false;
                    ;    
            bool exhaustiveEvaluation = rts is not null? rts.ExhaustiveEvaluation : false;
            bool collectLogExhaustive = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // Same two-branch pattern as Pbs_OK: Sub2 runs on failure or in exhaustive mode, and
            // its pCW then replaces Sub1's.
            result = PcwS_OK_Sub1(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment, out pCW);
            
            if (!result | exhaustiveEvaluation)
            {
                 result = this.PcwS_OK_Sub2(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment, out pCW) | result;
            }

            return result;
            
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    public Boolean PcsS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double pCS) {
            Boolean result = false;
                    ;    
            bool exhaustiveEvaluation = rts is not null? rts.ExhaustiveEvaluation : false;
            bool collectLogExhaustive = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // Same two-branch pattern as Pbs_OK: Sub2 runs on failure or in exhaustive mode, and
            // its pCS then replaces Sub1's.
            result = PcsS_OK_Sub1(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS);
            
            if (!result | exhaustiveEvaluation)
            {
                 result = this.PcsS_OK_Sub2(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS) | result;
            }

            return result;
            
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsCorrugated_OK(RuleInterfaces.MELVENIX_RV5.RULEPL rpldef)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["rpldef"], [rpldef]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = true;
            // The || operator short-circuits: when the horizontal check is true,
            // IsVerticallyCorrugated_OK is never called, so it is not traced either.
            result = (this.IsHorizontallyCorrugated_OK(rpldef) || this.IsVerticallyCorrugated_OK(rpldef));
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsForemostTransverseCorrugatedBulkhead_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["HSRDesignLoads"], [HSRDesignLoads]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = true;
            // The flag must equal exactly 1. Any other value, 0 or otherwise, gives false.
            result = (HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead == 1);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsBoundaryOfCompartmentIntendedToCarryLiquids_OK()
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), [], []);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = true;
            // This predicate always returns false, whatever the state.
            result = false;
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    public Boolean Permeability_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, out double perm) {
            Boolean result = false;
                    ;    
            bool exhaustiveEvaluation = rts is not null? rts.ExhaustiveEvaluation : false;
            bool collectLogExhaustive = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            // Same two-branch pattern as Pbs_OK: when Sub2 runs, its perm replaces Sub1's.
            result = Permeability_OK_Sub1(compLoad, out perm);
            
            if (!result | exhaustiveEvaluation)
            {
                 result = this.Permeability_OK_Sub2(compLoad, out perm) | result;
            }

            return result;
            
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsPrescriptiveRuleRequirements_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["HSRDesignLoads"], [HSRDesignLoads]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = true;
            // The flag must equal exactly 1. Any other value gives false.
            result = (HSRDesignLoads.IsPrescriptiveRuleRequirements == 1);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsNotCargoHoldLoadedToUpperDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum compType)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["compType"], [compType]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = true;
            // True for potable water, slop tanks and load types 54, 55 and 56. Every other type
            // gives false.
            result = (compType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CL_POTWATER || compType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CL_SLOPTANK || System.Convert.ToInt32(compType) == 54 || System.Convert.ToInt32(compType) == 55 || System.Convert.ToInt32(compType) == 56);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsNotPermeabilitySpecified_OK(double perm)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["perm"], [perm]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = true;
            // Exact comparison with 0. Any non-zero value, however small, counts as specified, and
            // NaN also counts as specified.
            result = perm == 0;
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsCargoIronOre_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["loadType"], [loadType]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = true;
            // True only for CL_ORE.
            result = (loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CL_ORE);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsNotCargoIronOre_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["loadType"], [loadType]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = true;
            // This is the exact negation of IsCargoIronOre_OK, so exactly one of the two holds for
            // any load type.
            result = !(loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CL_ORE);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsNotLongitudinalStiffener_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["lo"], [lo]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed = true;
            // Element codes 302 and 304 are the ones excluded. Every other element code passes.
            result = (lo.element != 302 && lo.element != 304);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsTransverseBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["level1Pos"], [level1Pos]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = true;
            // The stool variant counts as well, so TraBhdStool positions get the same treatment as
            // TraBhd.
            result = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.TraBhd || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.TraBhdStool);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsLongitudinalBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["level1Pos"], [level1Pos]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = true;
            // The stool variant counts as well, so LonBhdStool positions get the same treatment as
            // LonBhd.
            result = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LonBhd || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LonBhdStool);
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
    private Boolean IsSlopedUpperStoolPlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope)
        {
            Boolean result = false;
                    ;    
            if (rts is not null)
            {
                _ = rts.ExhaustiveEvaluation;
            }

            Boolean collectLog = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics;
            if (collectLog)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), ["level1Pos", "slope"], [level1Pos, slope]);
            }

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = true;
            // Both checks must hold. IsSloped_OK is not called when the plate is not an upper
            // stool plate.
            result = (this.IsUpperStoolPlate_OK(level1Pos) && this.IsSloped_OK(slope));
            if (result)
            {
                if (collectLog)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (collectLog)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (collectLog)
            {
                rts.ExitPredicate([], []);
            }

            return result;
        }
#endif
    }
}
