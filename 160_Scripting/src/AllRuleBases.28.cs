using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using Language = System.String;
using Char = System.Char;
using System.Linq;
using System.Reflection;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static System.Math;


namespace Scripting {
    #region RuleBase
    public partial class AllRuleBases
    {
        #region Rules Operations
        /// <summary>
        /// Breadth factor of the load point: twice the transverse distance divided by the local breadth Bx, limited to 1. It is 1 when Bx is not positive.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="yl">Transverse position of the load point</param>
        /// <param name="rlsdef">Rule load scenario</param>
        /// <param name="fyb">Breadth factor</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool fyb_OK(Ship shipHM,double yl,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double fyb) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "yl", "rlsdef" }
                    ,new object[] { shipHM, yl, rlsdef });}
            fyb = 0;
            double y = 0;
            double Bx = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = true;
            // Short-circuit: if y_OK fails, Bx_OK is not called, fyb stays 0 and false is
            // returned.
            enterPredicateResult = 
            y_OK( yl, out  y)
            && Bx_OK( rlsdef, out  Bx);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                // Guards the division, so a non-positive local breadth gives the full factor of 1
                // instead of an infinite value or a negative one.
                if (Bx > 0) {
                    // Abs makes the factor the same on port and starboard. Worked example: y = 6,
                    // Bx = 20 gives 12/20 = 0.6, and y = 12 gives 1.2, which is capped to 1.
                    fyb = Abs(2 * y) / Bx;
                    fyb = Min(fyb, 1);
                } else {
                    fyb = 1;
                }
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "fyb" }, new object[]{fyb}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Breadth factor of the load point: twice the transverse distance divided by the ship breadth B, limited to 1.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="yl">Transverse position of the load point</param>
        /// <param name="fyb1">Breadth factor</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool fyb1_OK(Ship shipHM,double yl,out double fyb1) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "yl" }
                    ,new object[] { shipHM, yl });}
            fyb1 = 0;
            double y = 0;
            double B = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = true;
            enterPredicateResult = 
            y_OK( yl, out  y)
            && B_OK( shipHM, out  B);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    // B is not checked here. B = 0 gives infinity, or NaN when y = 0, with no
                    // exception; Min caps infinity to 1, but NaN passes through Min and is
                    // returned.
                    fyb1 = Abs(2 * y) / B;
                    fyb1 = Min(fyb1, 1);
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "fyb1" }, new object[]{fyb1}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Green-sea load on a hatch cover: the deck sea load reduced by the height of the hatch cover above the deck, not below zero.
        /// </summary>
        /// <param name="P_D">Sea load on the deck</param>
        /// <param name="Z_HC">Vertical position of the hatch cover in [m]</param>
        /// <param name="D">Moulded depth in [m]</param>
        /// <param name="P_HC">Green-sea load on hatch cover</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool P_HC_OK(double P_D,double Z_HC,double D,out double P_HC) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "P_D", "Z_HC", "D" }
                    ,new object[] { P_D, Z_HC, D });}
            P_HC = 0; // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = true;
            enterPredicateResult = 
            true;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    // Reduces the deck load by a fixed rate per metre of hatch cover height above
                    // the moulded depth. A cover below D (Z_HC < D) increases the load instead.
                    P_HC = P_D - 10.05525 * (Z_HC - D);
                    // Clamped so that a high hatch cover never gets a negative load. Worked
                    // example: P_D = 30, Z_HC − D = 2 gives 30 − 20.1105 = 9.8895, and a height of
                    // 3 gives −0.17, which is clamped to 0.
                    P_HC = Max(P_HC, 0);
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "P_HC" }, new object[]{P_HC}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the structure position is the deckhouse deck.
        /// </summary>
        /// <param name="level1Pos">Level 1 structure position</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsDeckhouseDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "level1Pos" }
                    ,new object[] { level1Pos });}
            HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = true;
            enterPredicateResult = 
            level1Pos==MEnumLevel1.TOP_FIRST_TIER_BULKHEAD;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the structure position is the deckhouse side.
        /// </summary>
        /// <param name="level1Pos">Level 1 structure position</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsDeckhouseSide_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "level1Pos" }
                    ,new object[] { level1Pos });}
            HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = true;
            enterPredicateResult = 
            level1Pos==MEnumLevel1.SUPERSTRUCTURE_1C_SR_5_TIER_2;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the load position is not the deckhouse side.
        /// </summary>
        /// <param name="lo">Rule load</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsNotDeckhouseSide_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "lo" }
                    ,new object[] { lo });}
            HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = true;
            // Compares the raw integer position with the enum cast to int, so lo.position has to
            // hold the same numbering as MEnumLevel1.
            enterPredicateResult = 
            lo.position!=(int)MEnumLevel1.SUPERSTRUCTURE_1C_SR_5_TIER_2;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the load position is the strength deck.
        /// </summary>
        /// <param name="lo">Rule load</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsStrengthDeck_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "lo" }
                    ,new object[] { lo });}
            HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = true;
            enterPredicateResult = 
            lo.position==(int)MEnumLevel1.MAIN_DECK;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the load position is not the strength deck.
        /// </summary>
        /// <param name="lo">Rule load</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsNotStrengthDeck_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "lo" }
                    ,new object[] { lo });}
            HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = true;
            enterPredicateResult = 
            lo.position!=(int)MEnumLevel1.MAIN_DECK;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// External pressure on an exposed wheelhouse top in global strength assessment, decreasing with height above the draught; zero otherwise.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="HSRCommon">Common rule data</param>
        /// <param name="zl">Vertical position above base in [mm]</param>
        /// <param name="level1Pos">Level 1 structure position</param>
        /// <param name="rlsdef">Rule load scenario</param>
        /// <param name="HSRDesignLoads">Design load data</param>
        /// <param name="assessment">Assessment type</param>
        /// <param name="pD">External pressure on wheelhouse top</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool pDExternalPressureOnExposedWheelHouseTop_OK(Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,double zl,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,out double pD) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "HSRCommon", "zl", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment" }
                    ,new object[] { shipHM, HSRCommon, zl, level1Pos, rlsdef, HSRDesignLoads, assessment });}
            pD = 0;
            double Cw2024 = 0;
            double T = 0;
            double z = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = true;
            // _preActionTry 
            try {
            // PRE ACTION 
            T = shipHM.MainDimensions.T;
            // zl is given in millimetres, while T and Cw2024 are in metres, so z is converted
            // before it is compared.
            z = zl / 1000;
            } catch (Exception __Exception) {
              _PreActionExceptionLog(__Exception);
              }
            enterPredicateResult = 
            Cw_2024_OK( shipHM, HSRCommon, out  Cw2024);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{

                // The pressure applies only to an exposed wheelhouse top in global strength
                // assessment. Every other case leaves pD at 0 even though Cw_2024_OK succeeded.
                if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL_STRENGTH
                    && IsExposedWheelHouseTop_OK(level1Pos, HSRDesignLoads))
                    {
                    if (z < Cw2024 + T)
                    {
                        pD = 12.5;
                    }
                    else if (z >= Cw2024 + T
                        && z < 1.7 * Cw2024 + T)
                    {
                        // A linear ramp from 12.5 at z = Cw2024 + T down to 6.25 at z = 1.7·Cw2024
                        // + T, so the pressure has no jump at either band edge. Worked example:
                        // Cw2024 = 10, T = 8, z = 21.5 gives 12.5 − 6.25 × 3.5 / 7 = 9.375.
                        pD = 12.5 - 6.25 * (z - Cw2024 - T) / (0.7 * Cw2024);
                    }
                    else
                    {
                        pD = 6.25;
                    }
                    }
                else
                {
                    pD = 0;
                }
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "pD" }, new object[]{pD}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the structure position is a superstructure top: the deckhouse deck, the superstructure deck, or the main or shelter deck above a tier.
        /// </summary>
        /// <param name="level1Pos">Level 1 structure position</param>
        /// <param name="HSRDesignLoads">Design load data</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        private bool IsSuperstructureTop_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "level1Pos", "HSRDesignLoads" }
                    ,new object[] { level1Pos, HSRDesignLoads });}
            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = true;
            enterPredicateResult = 
            level1Pos==MEnumLevel1.TOP_FIRST_TIER_BULKHEAD
            || level1Pos==MEnumLevel1.T_BHD_SR_5_TIER_2
            || (HSRDesignLoads.TierNo>0 && (level1Pos==MEnumLevel1.MAIN_DECK 
            || level1Pos==MEnumLevel1.SHELTER_DECK));
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Static force component due to unit plate mass on the subject plate in the direction of the load. 
        /// </summary>
        /// <param name="HSRCommon">Common rule data</param>
        /// <param name="m_U">Unit plate mass</param>
        /// <param name="F_U_s">Static force component due to unit plate mass on the subject plate in the direction of the load in [kN]</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool F_U_s_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,double m_U,out double F_U_s) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "HSRCommon", "m_U" }
                    ,new object[] { HSRCommon, m_U });}
            F_U_s = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = true;
            enterPredicateResult = 
            true;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    // Worked example: m_U = 0.5 with g = 9.81 gives F_U_s = 4.905.
                    F_U_s = m_U * HSRCommon.g;
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "F_U_s" }, new object[]{F_U_s}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Dynamic force component due to unit plate mass on the subject plate in the direction of the load, from the vertical acceleration at the load point. 
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="HSRCommon">Common rule data</param>
        /// <param name="m_U">Unit plate mass</param>
        /// <param name="useEnvelopeAcc">Use the envelope acceleration instead of the acceleration of the load scenario</param>
        /// <param name="F_U_d">Dynamic force component due to unit plate mass on the subject plate in the direction of the load in [kN].</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool F_U_d_OK(Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,double x_dist,double yl,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,double m_U,bool useEnvelopeAcc,out double F_U_d) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "m_U", "useEnvelopeAcc" }
                    ,new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, m_U, useEnvelopeAcc });}
            F_U_d = 0;
            double x = 0;
            double y = 0;
            double az_zl_ev = 0;
            double az_zl_env = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = true;
            // Both accelerations are always evaluated, whichever one useEnvelopeAcc selects. A
            // failure in either one makes the whole method return false with F_U_d = 0.
            enterPredicateResult = 
            x_OK( shipHM, x_dist, out  x)
            && y_OK( yl, out  y)
            && aZ_OK( shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y, out  az_zl_ev)
            && aZenv_OK( shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, x, y, out  az_zl_env);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    if (useEnvelopeAcc) {
                        // The force scales linearly with m_U. Its sign follows the acceleration,
                        // so a negative acceleration gives a negative dynamic force.
                        F_U_d = m_U * az_zl_env;
                    } else {
                        F_U_d = m_U * az_zl_ev;
                    }
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "F_U_d" }, new object[]{F_U_d}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Sum of the static and dynamic force components due to unit plate mass on the subject plate in the direction of the load. 
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="HSRCommon">Common rule data</param>
        /// <param name="m_U">Unit plate mass</param>
        /// <param name="F_U">static and dynamic force component due to unit plate mass on the subject plate in the direction of the load in [kN].</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.36.cs
        public bool F_U_OK(Ship shipHM,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,double x_dist,double yl,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,bool useEnvelopeAcc,double m_U,out double F_U) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment", "useEnvelopeAcc", "m_U" }
                    ,new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, useEnvelopeAcc, m_U });}
            F_U = 0;
            double F_U_s = 0;
            double F_U_d = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = true;
            // The static part is computed first. If the dynamic part fails, F_U stays 0 and false
            // is returned even though F_U_s was already set.
            enterPredicateResult = 
            F_U_s_OK( HSRCommon, m_U, out  F_U_s)
            && F_U_d_OK( shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, m_U, useEnvelopeAcc, out  F_U_d);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    // Worked example: F_U_s = 4.905 and F_U_d = 1.2 give F_U = 6.105.
                    F_U = F_U_s + F_U_d;
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "F_U" }, new object[]{F_U}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the panel is a plate of the external side shell and has no level 2 position.
        /// </summary>
        /// <param name="level1Pos">Level 1 enum: link between config and rules templates</param>
        /// <param name="level2Pos">Level 2 enum: link between config and rules templates</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool IsExternalShell_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "level1Pos", "level2Pos" }
                    ,new object[] { level1Pos, level2Pos });}
            // Positions on the side shell count only when level2Pos is NONE, so stiffeners and
            // other level 2 members at the same position are excluded.
            HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = true;
            enterPredicateResult = 
            (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHIP_SIDE_SHELL_LOWER_AFT
            == level1Pos
            ||GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHIP_SIDE_SHELL_LOWER_FWD
            == level1Pos
            ||GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHIP_SIDE_SHELL_UPPER_AFT
            == level1Pos
            ||GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHIP_SIDE_SHELL_UPPER_FWD
            == level1Pos
            ||GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHIP_SIDE_SHELL_LOWER_SIDE_AMIDSHIPS
            == level1Pos
            ||GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHIP_SIDE_SHELL_UPPER_SIDE_AMIDSHIPS
            == level1Pos
            ||GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SLAMMING_BULKHEAD_SR_5_TIER_2
            == level1Pos)
            && GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.NONE == level2Pos;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the panel is a plate of the superstructure side and has no level 2 position.
        /// </summary>
        /// <param name="level1Pos">Level 1 enum: link between config and rules templates</param>
        /// <param name="level2Pos">Level 2 enum: link between config and rules templates</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool IsSuperstructureSide_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "level1Pos", "level2Pos" }
                    ,new object[] { level1Pos, level2Pos });}
            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = true;
            enterPredicateResult = 
            level1Pos==MEnumLevel1.SIDE_SHELL_OF_FIRST_TIER
            && level2Pos==MEnumLevel2.NONE;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Sea load correction factor from the load case draught, the scantling draught, the block coefficient and the draught factor.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="rlsdef">Rule load scenario</param>
        /// <param name="corr1">Correction factor for sea pressure</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr1_BSP_OK(Ship shipHM,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double corr1) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "rlsdef" }
                    ,new object[] { shipHM, rlsdef });}
            corr1 = 0;
            double Tlc = 0;
            double Ts = 0;
            double Cb = 0;
            double fT = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = true;
            enterPredicateResult = 
            Tlc_OK( rlsdef, out  Tlc)
            && Ts_OK( shipHM, out  Ts)
            && Cb_OK( shipHM, out  Cb)
            && fT_OK( shipHM, rlsdef, out  fT);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    // Worked example: Tlc = Ts = 10, Cb = 0.85, fT = 1 gives (0.9 + 0.95 × 0.15) ×
                    // 0.87 ≈ 0.907. The Cb term is zero only at Cb ≈ 0.7225, and the draught term
                    // is zero only at Tlc/Ts = 0.525, so the factor is not 1 at the scantling
                    // draught.
                    corr1 = (0.9 + (2 * Tlc / Ts - 1.05) * (Cb / 0.85 - 0.85)) * (1.03 - 0.16 * fT);
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "corr1" }, new object[]{corr1}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Sea load correction factor depending on the rule length L.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="corr2">sea load correction factor for ship sides above design draught</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr2_BSP_OK(Ship shipHM,out double corr2) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM" }
                    ,new object[] { shipHM });}
            corr2 = 0;
            double L = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = true;
            // _preActionTry 
            try {
            // PRE ACTION 
            L = shipHM.MainDimensions.L;
            } catch (Exception __Exception) {
              _PreActionExceptionLog(__Exception);
              }
            enterPredicateResult = 
            true;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{

                // The three length bands meet with no jump: 1 + 27.5/110 = 1.25 at L = 110, and
                // 1.25 − 0.25 × 40/40 = 1.0 at L = 150.
                if (L < 110)
                {
                    // L = 0 gives a positive infinity and a negative L gives a value below 1.
                    // Neither case throws, so the result is returned as true.
                    corr2 = 1 + 27.5 / L;
                }
                else if (L < 150)
                {
                    corr2 = 1.25 - 0.25 * (L - 110) / 40;
                }
                else
                {
                    corr2 = 1.0;
                }
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "corr2" }, new object[]{corr2}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Correction factor from the draught factor, the block coefficient and, for longer ships, the ratio of load case draught to rule length.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="rlsdef">Rule load scenario</param>
        /// <param name="corr">Correction factor</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr_OSA_OK(Ship shipHM,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double corr) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "rlsdef" }
                    ,new object[] { shipHM, rlsdef });}
            corr = 0;
            double Tlc = 0;
            double Ts = 0;
            double Cb = 0;
            double fT = 0;
            double L = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = true;
            // _preActionTry 
            try {
            // PRE ACTION 
            L = shipHM.MainDimensions.L;
            } catch (Exception __Exception) {
              _PreActionExceptionLog(__Exception);
              }
            enterPredicateResult = 
            Tlc_OK( rlsdef, out  Tlc)
            && Ts_OK( shipHM, out  Ts)
            && Cb_OK( shipHM, out  Cb)
            && fT_OK( shipHM, rlsdef, out  fT);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    if (L < 80)
                    {
                        // Math.Log(Cb) needs Cb > 0. With Cb ≤ 0 the result is NaN or negative
                        // infinity without any exception, so the catch below does not fire.
                        corr = (1.08 - 0.18*fT) * (1.25 + Math.Log(Cb));
                    }
                    else if (L < 100)
                    {
                        // Blends between the short-ship formula and the long-ship formula. At L =
                        // 80 the blend term (L/20 − 4) is 0, so this matches the L < 80 branch. At
                        // L = 100 it is 1, so the result reduces to the sine factor used for L ≥
                        // 100.
                        corr = (1.08 - 0.18 * fT) * (1.25 + Math.Log(Cb)) * (1 - (L / 20.0 - 4) * (1 - Math.Sin(25 * (Tlc / L))));
                    }
                    else
                    {
                        // The sine argument is in radians. It reaches π/2 at Tlc/L ≈ 0.0628, and
                        // beyond that the factor falls again as the draught ratio grows.
                        corr = (1.08 - 0.18 * fT) * (1.25 + Math.Log(Cb)) * (Math.Sin(25 * (Tlc / L)));
                    }

                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "corr" }, new object[]{corr}); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the load position is neither the forward bulkhead of an erection nor the forecastle deck.
        /// </summary>
        /// <param name="lo">Rule load</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        private bool IsNotFrontBulkhead_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "lo" }
                    ,new object[] { lo });}
            HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = true;
            enterPredicateResult = 
            lo.position!=(int)MEnumLevel1.FWD_BHD_STRUCTURE_OF_ERECTION
            &&lo.position!=(int)MEnumLevel1.FORECASTLE_DECK;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// True when the structure position is the freeboard deck, an overhanging deck or a superstructure deck.
        /// </summary>
        /// <param name="level1Pos">Level 1 structure position</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        private bool IsFreeboardOrSuperDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "level1Pos" }
                    ,new object[] { level1Pos });}
            HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = true;
            enterPredicateResult = 
            level1Pos==MEnumLevel1.MAIN_DECK
            || level1Pos==MEnumLevel1.SHELTER_DECK
            || level1Pos==MEnumLevel1.FWD_OVERHANDING_DECK
            || level1Pos==MEnumLevel1.AFT_OVERHANGING_DECK
            || level1Pos==MEnumLevel1.T_BHD_SR_5_TIER_2;
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{  }, new object[]{  }); }
            return enterPredicateResult;
        }
#endif
        /// <summary>
        /// Correction factor from the draught factor, the block coefficient and the rule length L.
        /// </summary>
        /// <param name="shipHM">Ship main particulars</param>
        /// <param name="rlsdef">Rule load scenario</param>
        /// <param name="corr">Correction factor</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
        public bool corr_FSM_OK(Ship shipHM,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,out double corr) {
            bool enterPredicateResult = false;
            if (this.rts!=null) {
                bool verboseCondition=this.rts.ExhaustiveEvaluation; }
            bool isForwarding=(this.rts!=null && this.rts.ServiceLevel == RuntimeServiceLevel.MethodForwarded);
            if (isForwarding) {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod() 
                    ,new string[] { "shipHM", "rlsdef" }
                    ,new object[] { shipHM, rlsdef });}
            corr = 0;
            double Cb = 0;
            double fT = 0;
            // _TrueAction is declared outside try block, so we need to declare a variable outside as well.
            HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = true;
            enterPredicateResult = 
            Cb_OK( shipHM, out  Cb)
            && fT_OK( shipHM, rlsdef, out  fT);
            if (enterPredicateResult){
                if (isForwarding){
                    _TrueLog();
                }
                try{
                    // Uses shipHM.MainDimensions.L directly instead of a pre-action value, so a
                    // null MainDimensions is caught and logged here and corr stays 0. The length
                    // term is 0.6 at L = 400 and falls by 0.55 for every 300 m above that, for
                    // example 0.6 − 0.55 × (−300)/300 = 1.15 at L = 100.
                    corr = (1 + (1.5 - fT) * (Cb-1)) * (0.6 - 0.55 * (shipHM.MainDimensions.L - 400) / 300);
                } catch (Exception __Exception) {
                _TrueActionExceptionLog(__Exception);}// _TrueAction
            }
            else if (!enterPredicateResult)  {
                if (isForwarding){
                _FalseLog();
                }
                enterPredicateResult=false;
            }
            if (isForwarding) { rts.ExitPredicate(new string[]{ "corr" }, new object[]{corr}); }
            return enterPredicateResult;
        }
#endif

    #endregion
    }
    #endregion
}
