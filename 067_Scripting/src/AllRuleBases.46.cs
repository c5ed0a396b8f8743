using System;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using System.Reflection;
namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Predicate execution status
        /// <summary>
        /// Runtime services for logging and exhaustive evaluation. Every predicate here tolerates
        /// it being null.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each flag is set to true when its predicate is entered, whether the result is true or
        /// false. Nothing in this class resets the flags.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = false;
#endif
        #endregion
        #region Executed rules

        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: H Drop OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.H_Drop_OK
        /// 
        /// Used to calculate vertical distance from highest pressure point of intended liquid to bottom of emergency blow off valve in a filling line
        /// MARs: SP10504, SP11670, SP11668, SP11667
        /// </summary>
        private  bool h_drop_OK(
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    out double h_drop)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            // When rts is null, logging is off and exhaustive evaluation is false. The && stops
            // rts from being dereferenced in that case.
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            // The name and value arrays are matched by position. A parameter added to the
            // signature must be added to both at the same index, or the log pairs names with the
            // wrong values.
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"compData","compLoad","assessment"}, new object[] {compData,compLoad,assessment});}
            
            // Outputs are zeroed first so that a failed gate returns 0 rather than an unassigned
            // value.
            h_drop = 0 ;
            double zTop =0 ;
        
            // The flag is set before the condition is evaluated, so it records that the predicate
            // ran, not that it passed.
            HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = true;
                // The && order matters. zTop_OK runs only for full-strength assessments, and
                // otherwise zTop stays 0 and the method returns false with h_drop 0.
                res = (assessment == AssessmentType.FullStrength) && zTop_OK(compData,compLoad,out zTop);
            if(res)
            { if(logging_enabled){_TrueLog();}
                // An exception in the calculation is logged and swallowed. The method still
                // returns true, with the output left at 0. The same pattern holds for every try
                // block below.
                try
                {
                    // Bulk cargo holds give 0. For other compartments, a BWE top below zTop clamps
                    // to 0. For example, TopOfFlowThroughBWE 5.0 and zTop 6.2 give 0, not -1.2.
                    if( IsBulkCargoHold_OK(compData.Type) )
                        h_drop = 0;
                    else 
                        h_drop = Math.Max(compData.TopOfFlowThroughBWE - zTop, 0);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            // ExitPredicate logs the out values as they stand at return, which is 0 whenever the
            // gate failed.
            if(logging_enabled){rts.ExitPredicate( new string[] {"h_drop"}, new object[] { h_drop});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: IsCargoHold OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.IsCargoHold_OK
        /// </summary>
        private  bool IsCargoHold_OK(
    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"compDataType"}, new object[] {compDataType});}
            
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = true;
                // Only the Cargo type counts. Every other compartment type returns false.
                res = compDataType == CSRCompartmentTypeEnum.Cargo;
            if(res)
            { if(logging_enabled){_TrueLog();}
                }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            // This predicate has no outputs, so the exit log has empty arrays.
            if(logging_enabled){rts.ExitPredicate( new string[] {}, new object[] {});}
            
            return res;
        }
        

        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: zBulkheadDeck OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.zBulkheadDeck_OK
        /// 
        /// Used to calculate the vertical coordinate at bulkhead deck.
        /// </summary>
        public bool zBulkheadDeck_OK(
    GALDALOR.Nauticus.Hull.Model.Ship ship ,
    out double zBulkheadDeck)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"ship"}, new object[] {ship});}
            
        
            zBulkheadDeck = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = true;
                // Dll is the default for every ship. It is set before the passenger check so that
                // non-passenger ships keep it.
                try{ zBulkheadDeck = ship.MainDimensions.Dll; }
                catch(Exception excep)
                { _PreActionExceptionLog(excep); }
            // This predicate is unconditionally true. A failure reading Dll only leaves
            // zBulkheadDeck at 0.
            res = true;
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // Passenger ships override the default with the general ship data value. If
                    // that read throws, the Dll value is kept.
                    if(ship.ApplicableRules.IsPassenger) zBulkheadDeck = ship.GeneralShipData.ZBulkheadDeck;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"zBulkheadDeck"}, new object[] { zBulkheadDeck});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: P fs Param OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.P_fs_Param_OK
        /// 
        /// Used to calculate the static pressure in flooded condition (4.6.8).
        /// References to the draft SC.: 419 to 424
        /// MARs SP10152
        /// </summary>
        public bool P_fs_Param_OK(
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    double z_DAM ,
    double zl ,
    bool isWatertight ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    out double P_fs)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"HSRCommon","z_DAM","zl","isWatertight","compLoad"}, new object[] {HSRCommon,z_DAM,zl,isWatertight,compLoad});}
            
            P_fs = 0 ;
            double g = 0 ;
            double p = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = true;
                // This routine takes density straight from compLoad.Density rather than through
                // DensityForLiquidPressure. Both RhoL_OK and g_OK must succeed before anything is
                // computed.
                res = RhoL_OK(compLoad.Density, out p) && g_OK(HSRCommon, out g);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // A non-watertight segment gives P_fs = 0 but still returns true, unlike the
                    // other pressures, which fail the gate instead.
                    if(IsSegmentWatertight_OK(isWatertight))
                        P_fs = Math.Max(p * g * (z_DAM - zl/1000), 0); //kN/m2
                    else
                        P_fs = 0;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"P_fs"}, new object[] { P_fs});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: P ls 1 Param OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.P_ls_1_Param_OK
        /// </summary>
        public bool P_ls_1_Param_OK(
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double zl ,
    bool isWaterTight ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    double zTop ,
    double Ppv ,
    out double P_ls_1)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"HSRCommon","compData","compLoad","zl","isWaterTight","assessment","zTop","Ppv"}, new object[] {HSRCommon,compData,compLoad,zl,isWaterTight,assessment,zTop,Ppv});}
            
            P_ls_1 = 0 ;
            double p = 0 ;
            double g = 0 ;
            double ztk = 0 ;
            double fcd = 0 ;
            double rho_L = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = true;
                try
                { fcd = 1; }
                catch(Exception excep)
                { _PreActionExceptionLog(excep); }
            // The gate is evaluated left to right and stops at the first false. Density and ztk
            // are only fetched for watertight liquid loads in full-strength assessment with
            // FillingHeight above 0. A zero or negative filling height returns false with P_ls_1
            // at 0.
            res = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment== AssessmentType.FullStrength && compLoad.FillingHeight > 0 && DensityForLiquidPressure(compData, compLoad, out rho_L) && RhoL_OK(rho_L, out p) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // Both valve flags must be set before Ppv is added. Only in that case is the
                    // hydrostatic part scaled by the load's fcd. Example: fcd 1.1, p 1.0, g 9.81,
                    // ztk 2 gives 21.58 plus Ppv.
                    if(compData.IsPressureValveApplicable && compData.IsPressureValveEnabled)
                    {
                        fcd = compLoad.DensityFactorFcd;
                        P_ls_1 = fcd * p * g * ztk + Ppv;
                    }
                    else
                    {
                        P_ls_1 = p * g * ztk;
                    }
                    // This clamp keeps a negative ztk or Ppv from producing a negative pressure.
                    P_ls_1 = Math.Max(P_ls_1, 0);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"P_ls_1"}, new object[] { P_ls_1});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: Pld Param OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.Pld_Param_OK
        /// 
        /// Function used to calculate dynamic liquid pressure at a given tank location. (4.4.6 and 4.6.6).
        /// References to the draft SC.: 368-384, 436-453
        /// MARs: SP9778, SP10151, 
        /// SP11641
        /// </summary>
        public bool Pld_Param_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment ,
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double x_dist ,
    double yl ,
    double zl ,
    double aX ,
    double aY ,
    double aZ ,
    double xRef ,
    double yRef ,
    double zRef ,
    double xG ,
    double yG ,
    bool isWatertight ,
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef ,
    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    bool isCurrentTank ,
    bool isPartiallyFilled ,
    out double Pld ,
    out double out_rhoL ,
    out double out_full_l ,
    out double out_full_t ,
    out double out_l_fs ,
    out double out_b_top ,
    out double out_phi ,
    out double out_theta)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"shipHM","compartment","HSRCommon","compLoad","x_dist","yl","zl","aX","aY","aZ","xRef","yRef","zRef","xG","yG","isWatertight","rlsdef","HSRDesignLoads","assessment","isCurrentTank","isPartiallyFilled"}, new object[] {shipHM,compartment,HSRCommon,compLoad,x_dist,yl,zl,aX,aY,aZ,xRef,yRef,zRef,xG,yG,isWatertight,rlsdef,HSRDesignLoads,assessment,isCurrentTank,isPartiallyFilled});}
            
            Pld = 0 ;
            out_rhoL = 0 ;
            out_full_l = 0 ;
            out_full_t = 0 ;
            out_l_fs = 0 ;
            out_b_top = 0 ;
            out_phi = 0 ;
            out_theta = 0 ;
            double rhoL = 0 ;
            double x = 0 ;
            double y = 0 ;
            double z = 0 ;
            double full_l = 0 ;
            double full_t = 0 ;
            double l_fs = 0 ;
            double b_top = 0 ;
            double phi = 0 ;
            double theta = 0 ;
            double rhoL_1 = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = true;
                // full_l_OK and full_t_OK also supply l_fs, phi, b_top and theta. Any false in
                // this chain leaves all of them, and Pld, at 0.
                res = IsLiquidLoad_OK(compLoad.LoadType) && IsSegmentWatertight_OK(isWatertight) && DensityForLiquidPressure(compartment, compLoad, out rhoL_1) && RhoL_OK(rhoL_1, out rhoL) && x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && z_OK(zl, out z) && full_l_OK(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, zRef, isPartiallyFilled, out l_fs, out phi, out full_l) && full_t_OK(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, zRef, isPartiallyFilled, out b_top, out theta, out full_t);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // Internal ballast ignores the caller's reference point. It uses the tank
                    // centre of gravity (xG, yG) and the filling height as the reference, and
                    // forces both free-surface factors to 1. These are value parameters, so the
                    // caller's xRef, yRef and zRef are not changed.
                    if(compLoad.LoadType == CompLoadTypeEnum.InternalBallast)
                    {   //Internal Ballast
                        xRef = xG;
                        yRef = yG;
                        // FillingHeight is compared with z, which is zl / 1000, so both must be in
                        // the same unit. The LBHD routine treats FillingHeight as metres,
                        // multiplying by 1000 to match zl.
                        zRef = compLoad.FillingHeight;
                        full_l = 1;
                        full_t = 1;
                    }
                    // Pld is not clamped at zero, unlike the static pressures, so points above or
                    // beyond the reference point give negative terms. Example: rhoL 1.025, aZ 5,
                    // zRef 4, z 1, horizontal terms zero gives 1.025 * 5 * 3 = 15.375.
                    Pld = rhoL * (aZ * (zRef - z) + full_l*aX * (xRef - x) + full_t*aY * (yRef - y));
                    // The out values are copied only after Pld is computed. When the gate fails or
                    // the formula throws, every out value stays 0.
                    out_rhoL = rhoL;
                    out_full_l = full_l;
                    out_full_t = full_t;
                    out_l_fs = l_fs;
                    out_b_top = b_top;
                    out_phi = phi;
                    out_theta = theta;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"Pld","out_rhoL","out_full_l","out_full_t","out_l_fs","out_b_top","out_phi","out_theta"}, new object[] { Pld,out_rhoL,out_full_l,out_full_t,out_l_fs,out_b_top,out_phi,out_theta});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: P ls 3 Param OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.P_ls_3_Param_OK
        /// 
        /// Used to calculate static liquid pressure for harbour condition (4.6.9).
        /// Static sea pressures are applied.
        /// References to the draft SC.: 436-453
        /// MARs: SP9866, SP10904
        /// </summary>
        public bool P_ls_3_Param_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double zl ,
    bool isWaterTight ,
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    double zTop ,
    double Ppv ,
    out double P_ls_3)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","zl","isWaterTight","HSRCommon","rlsdef","assessment","zTop","Ppv"}, new object[] {shipHM,compData,compLoad,zl,isWaterTight,HSRCommon,rlsdef,assessment,zTop,Ppv});}
            
            P_ls_3 = 0 ;
            double p = 0 ;
            double g = 0 ;
            double ztk = 0 ;
            double p0 = 0 ;
            double rho_L = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = true;
                // P_0_OK is last in the chain, so p0 is only read once every other condition has
                // passed. The scenario must be a harbour condition.
                res = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment==AssessmentType.FullStrength && IsHarbourCondition_OK(rlsdef) && compLoad.FillingHeight>0 && DensityForLiquidPressure(compData, compLoad, out rho_L) && RhoL_OK(rho_L, out p) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk) && P_0_OK(shipHM, compData, out p0);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // With an enabled pressure valve, Ppv takes the place of p0; the two are never
                    // added together. No fcd factor is applied here, unlike P_ls_1.
                    if(compData.IsPressureValveApplicable && compData.IsPressureValveEnabled)
                    {
                        P_ls_3 = p * g * ztk + Ppv;
                    }
                    else
                    {
                        P_ls_3 = p * g * ztk + p0;
                    }
                    P_ls_3 = Math.Max(P_ls_3, 0);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"P_ls_3"}, new object[] { P_ls_3});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: P ls 4 Param OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.P_ls_4_Param_OK
        /// 
        /// Used to calculate static pressure overfilling conditions for ballast water tanks (4.4.10 and 4.6.10).
        /// References to the draft SC.: 436-453
        /// MARs: SP9866, SP10904
        /// </summary>
        public bool P_ls_4_Param_OK(
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double zl ,
    bool isWaterTight ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    double zTop ,
    out double P_ls_4)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"HSRCommon","compData","compLoad","zl","isWaterTight","assessment","zTop"}, new object[] {HSRCommon,compData,compLoad,zl,isWaterTight,assessment,zTop});}
            
            P_ls_4 = 0 ;
            double p = 0 ;
            double g = 0 ;
            double ztk = 0 ;
            double hair = 0 ;
            double p_drop_2 = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = true;
                // Only wing tanks and double bottoms qualify. Density comes straight from
                // compLoad.Density. P_drop_2_OK is evaluated last, after hair_OK.
                res = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment==AssessmentType.FullStrength && (compData.Type == CSRCompartmentTypeEnum.WingTank || compData.Type == CSRCompartmentTypeEnum.DoubleBottom) && (compLoad.FillingHeight>0 && RhoL_OK(compLoad.Density, out p) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk) && hair_OK(compData, compLoad, assessment, out hair)) && P_drop_2_OK(compData.OverpumpingPressure, out p_drop_2);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // hair extends the head above ztk. Example: p 1.025, g 9.81, ztk 2, hair 0.76
                    // gives 1.025 * 9.81 * 2.76 = 27.75, plus p_drop_2.
                    P_ls_4 = p * g * (ztk + hair) + p_drop_2;
                    P_ls_4 = Math.Max(P_ls_4, 0);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"P_ls_4"}, new object[] { P_ls_4});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: Pls Param OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.Pls_Param_OK
        /// </summary>
        public bool Pls_Param_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double zl ,
    bool isWaterTight ,
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    double zTop ,
    out double Pls)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"shipHM","compLoad","zl","isWaterTight","HSRCommon","assessment","zTop"}, new object[] {shipHM,compLoad,zl,isWaterTight,HSRCommon,assessment,zTop});}
            
            Pls = 0 ;
            double rho_L = 0 ;
            double g = 0 ;
            double ztk = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = true;
                // The gate requires the Fatigue assessment type. Any other
                // assessment returns false with Pls at 0.
                res = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment==AssessmentType.Fatigue && compLoad.FillingHeight>0 && RhoL_OK(compLoad.Density, out rho_L) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {   //[SP12744] First pressure table: Fatigue P = rho_L*g*ztk, 4.6.11, formula 13
                    Pls = rho_L * g * ztk;
                    // A point above the liquid top gives a negative ztk, which this clamps to 0.
                    Pls = Math.Max(Pls, 0);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"Pls"}, new object[] { Pls});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: DensityForLiquidPressureLiquidPressure
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.DensityForLiquidPressure_LiquidPressure
        /// 
        /// Description of QACS quantity DensityForLiquidPressure.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool DensityForLiquidPressure(
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    out double liquidDensity)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"compData","compLoad"}, new object[] {compData,compLoad});}
            
            liquidDensity = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = true;
                res = true;
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // Always true. The density is the load's own value, and compData is not read.
                    liquidDensity = compLoad.Density;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"liquidDensity"}, new object[] { liquidDensity});}
            
            return res;
        }
#endif
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: P ls 3 - GasTypeAB LBHD OK
        /// Predicate: AllRuleBases.HSR_Ch4_Sc6_InternalPressuresAndForces.P_ls_3_GasTypeAB_LBHD_OK
        /// 
        /// Used to calculate static liquid pressure for harbour condition (4.6.9) for LBHD conditions.
        /// References to the draft SC.: 436-453
        /// MARs: SP9866, SP10904
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool P_ls_3_GasTypeAB_LBHD_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData ,
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double zl ,
    bool isWaterTight ,
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon ,
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef ,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment ,
    out double P_ls_3)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","zl","isWaterTight","HSRCommon","rlsdef","assessment"}, new object[] {shipHM,compData,compLoad,zl,isWaterTight,HSRCommon,rlsdef,assessment});}
            
            P_ls_3 = 0 ;
            double zTop = 0 ;
            double Ppv = 0 ;
        
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = true;
                try
                {
                    // zTop is passed on in the same unit as zl, so the filling height is scaled by
                    // 1000. For example, 8.5 becomes 8500. With Ppv at 0, the valve branch of
                    // P_ls_3_Param_OK adds nothing, and the other branch adds p0.
                    zTop = compLoad.FillingHeight * 1000;
                    Ppv = 0;
                }
                catch(Exception excep)
                { _PreActionExceptionLog(excep); }
            // All gating happens in P_ls_3_Param_OK. The harbour scenario, full-strength
            // assessment, watertightness, liquid load and positive filling height are all still
            // required here.
            res = P_ls_3_Param_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, zTop, Ppv, out P_ls_3);
            if(res)
            { if(logging_enabled){_TrueLog();}
                }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"P_ls_3"}, new object[] { P_ls_3});}
            
            return res;
        }
#endif
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: x OK
        /// Predicate: AllRuleBases.HSR_Ch4_DesignLoads_GetFromLocalStruct.x_OK
        /// 
        /// x coordinate
        /// </summary>
        public bool x_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM ,
    double dist_AP ,
    out double x)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"shipHM","dist_AP"}, new object[] {shipHM,dist_AP});}
            
            x = 0 ;
        
            HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = true;
                res = true;
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {   //x-coordinate (frame number).
                    // Shifts the position by the difference Lbp - L. Example: dist_AP 30, Lbp 50,
                    // L 48 gives x = 28. If shipHM throws, x stays 0 and the result is still true.
                    x = dist_AP - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"x"}, new object[] { x});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: y OK
        /// Predicate: AllRuleBases.HSR_Ch4_DesignLoads_GetFromLocalStruct.y_OK
        /// 
        /// y coordinate (absolute)
        /// </summary>
        public bool y_OK(
    double yl_in ,
    out double y)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"yl_in"}, new object[] {yl_in});}
            
            y = 0 ;
        
            HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = true;
                res = true;
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {   //y-coordinate in m.
                    // Millimetres to metres. For example, 2500 becomes 2.5.
                    y = yl_in / 1000;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"y"}, new object[] { y});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: z OK
        /// Predicate: AllRuleBases.HSR_Ch4_DesignLoads_GetFromLocalStruct.z_OK
        /// 
        /// z coordinate (absolute)
        /// </summary>
        public bool z_OK(
    double zl ,
    out double z)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"zl"}, new object[] {zl});}
            
            z = 0 ;
        
            HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = true;
                res = true;
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {   //z-coordinate in m.
                    // Millimetres to metres. For example, zl 1500 becomes 1.5.
                    z = zl / 1000;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"z"}, new object[] { z});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: xG OK
        /// Predicate: AllRuleBases.HSR_Ch4_DesignLoads_GetFromLocalStruct.xG_OK
        /// </summary>
        public bool xG_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM ,
    double xCg_in ,
    out double xCg)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"shipHM","xCg_in"}, new object[] {shipHM,xCg_in});}
            
            xCg = 0 ;
            double L = 0 ;
            double lbp = 0 ;
        
            HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = true;
                // This applies the same Lbp - L shift as x_OK, but through L_OK and Lbp_OK, so it
                // can return false, unlike x_OK.
                res = L_OK(shipHM, out L) && Lbp_OK(shipHM, out lbp);
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // There is no division by 1000 here, unlike yG_OK. Example: xCg_in 20, lbp 50,
                    // L 48 gives 18.
                    xCg = xCg_in - (lbp - L);
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"xCg"}, new object[] { xCg});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: yG OK
        /// Predicate: AllRuleBases.HSR_Ch4_DesignLoads_GetFromLocalStruct.yG_OK
        /// 
        /// y coordinate (absolute)
        /// </summary>
        public bool yG_OK(
    double yCg_in ,
    out double yCg)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            if(logging_enabled){rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] {"yCg_in"}, new object[] {yCg_in});}
            
            yCg = 0 ;
        
            HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = true;
                res = true;
            if(res)
            { if(logging_enabled){_TrueLog();}
                try
                {
                    // Millimetres to metres. For example, 1200 becomes 1.2.
                    yCg = yCg_in / 1000;
                }
                catch(Exception excep)
                {  _TrueActionExceptionLog(excep); }
            }
            else if(!res)
            { if(logging_enabled){_FalseLog();} res=false; }
            
            
            if(logging_enabled){rts.ExitPredicate( new string[] {"yCg"}, new object[] { yCg});}
            
            return res;
        }
        /// <summary>
        /// Calculation Section: Internal pressures and forces
        /// Rule Task: zG OK
        /// Predicate: AllRuleBases.HSR_Ch4_DesignLoads_GetFromLocalStruct.zG_OK
        /// 
        /// Calculating the vertical coordinate at load CG location, z-coordinate (absolute)
        /// </summary>
        public bool zG_OK(
    GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad ,
    double innerBottomHeightAtCL ,
    double zCg ,
    out double zg)
        {
            bool res=false;;
            bool exhaustive_mode = (rts!= null) ? rts.ExhaustiveEvaluation : false;
            bool logging_enabled = (rts!= null) && rts.ServiceLevel == RuntimeServiceLevel.SERVICE_DETAILED_LOGGING;
            
            // Sub1 is always tried first. Sub2 runs only when Sub1 fails or exhaustive evaluation
            // is on. In exhaustive mode Sub2 also runs after a Sub1 success, but its zg is used
            // only when Sub1 failed. The result is true if either one succeeded.
            res = zG_OK_Sub1(compLoad, innerBottomHeightAtCL, zCg, out zg);
            if(!res | exhaustive_mode)
            {
                bool res2 = zG_OK_Sub2(compLoad, innerBottomHeightAtCL, zCg, out double zg2);
                if(!res) { zg = zg2; }
                res = res2 | res;
            }
            
            return res;
        }
        #endregion
    }
}
