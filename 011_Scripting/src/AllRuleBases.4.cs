using System;
using System.Linq;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace Scripting
{
    ///
    /// Provides access to the predicates defined in the RuleBases.
    /// 
    public partial class AllRuleBases
    {
        #region Generated Runtime Services Definitions
        // This block will be recreated at the next build
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool UtilityMethods_IsInnerSidePlate_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool UtilityMethods_IsSideShellPlating_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressureFootprintKnown_Executed;
#endif

        #endregion


        /// <summary>
        /// Definition of the rule: INTERNAL PRESSURES & FORCES -> Density for liquid pressure -> LiquidPressure
        /// </summary>
        public bool DensityForLiquidPressure(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, out double liquidDensity)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            // Diagnostic tracing only runs when runtime services are attached and set to the
            // Diagnostic level. Without that, the method computes silently with no Enter/Exit
            // calls.
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                // Every EnterPredicate is paired with the ExitPredicate at the end of the method.
                // An early return added between them would leave the trace unbalanced.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "compData", "compLoad" }, new object[] { compData, compLoad });
            }
            // Out values start at zero. If the action below throws, the exception is logged and
            // swallowed, and the caller gets true with this zero.
            liquidDensity = (double)(0);
            HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = true;
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // A failure reading Density is logged, not rethrown. The method still returns
                    // true and liquidDensity stays 0.
                    liquidDensity = compLoad.Density;
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "liquidDensity" }, new object[] { liquidDensity });
            }
            return bReturn;
        }
        /// <summary>
        /// Definition of the rule: INTERNAL PRESSURES & FORCES -> P_ls_3 -> GasType=A,B <> LBHD -> OK -> Harbour/Cargo tanks -> Gas Carrier -> Prismatic
        /// </summary>
        public bool P_ls_3_GasTypeAB_LBHD_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_3)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWaterTight", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment });
            }
            P_ls_3 = (double)(0);
            double density_HD = (double)(0);
            double param_Zh = (double)(0);
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = true;
            try
            {
                // The filling height is multiplied by 1000 before it is handed on, so a
                // FillingHeight of 2.5 becomes 2500. Any change here changes the value
                // P_ls_3_Param_OK receives.
                param_Zh = ((compLoad.FillingHeight) * (1000));
                // For this branch the density passed on is always zero.
                density_HD = (double)(0);
            }
            catch (Exception x)
            {
                // If reading FillingHeight throws, param_Zh stays 0 and the call below still runs
                // with that zero.
                _PreActionExceptionLog(x);
            }
            // The result of this rule is whatever P_ls_3_Param_OK returns. The out value P_ls_3 is
            // also filled by that call.
            bReturn = P_ls_3_Param_OK(shipHM,compData,compLoad,zl,isWaterTight,HSRCommon,rlsdef,assessment,param_Zh,density_HD,out P_ls_3);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "P_ls_3" }, new object[] { P_ls_3 });
            }
            return bReturn;
        }
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> T_Net_Min -> Superstructure_Deck -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure_deck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool isExposedDeck, int tierNumber, out double t)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "isExposedDeck", "tierNumber" }, new object[] { shipHM, isExposedDeck, tierNumber });
            }
            t = (double)(0);
            double minThk = (double)(0);
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = true;
            // The minThk from L_2_minThk_OK is only used by the tier-1 exposed-deck case below.
            bReturn = L_2_minThk_OK(shipHM.MainDimensions.L, out minThk);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // A net thickness of 4.5 is the default for every superstructure deck.
                    t = (double)(4.5);
                    // The thickness is raised only when all three conditions hold: the deck is
                    // exposed, it is in tier 1, and the ship has exactly one deck above 0.7D. For
                    // example, minThk 150 gives 4.5 + 1.5 = 6.0.
                    if (((isExposedDeck) && (tierNumber == 1)) && (shipHM.GeneralShipData.noDecksAbove07D == 1))
                    {
                        t = ((double)4.5) + ((0.01) * (minThk));
                    }
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> T_Net_Min -> Superstructure_End -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure_end_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, int tierNumber, MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead, out double t)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "tierNumber", "level1Pos", "isProtectedFrontBulkhead" }, new object[] { shipHM, tierNumber, level1Pos, isProtectedFrontBulkhead });
            }
            t = (double)(0);
            double minThk = (double)(0);
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = true;
            bReturn = L_2_minThk_OK(shipHM.MainDimensions.L, out minThk);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // Tier numbers of 0 or below also take the first-tier formula.
                    if (tierNumber <= 1)
                    {
                        // For example, minThk 80 gives 4 + 0.8 = 4.8.
                        t = ((double)4) + ((0.01) * (minThk));
                    }
                    else
                    {
                        // Higher tiers use a lower base but are floored at 4. For example, minThk
                        // 80 gives max(3.8, 4) = 4, and minThk 150 gives 4.5.
                        t = Math.Max(((double)3) + ((0.01) * (minThk)), (double)4);
                    }
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> Dll -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool Dll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Dll)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            }
            Dll = (double)(0);
            HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = true;
            // A negative Dll fails the rule, and the out Dll then stays 0. A Dll of zero passes.
            bReturn = shipHM.MainDimensions.Dll >= 0;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    Dll = shipHM.MainDimensions.Dll;
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "Dll" }, new object[] { Dll });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> T_Net_Min -> Superstructure/YieldingCheck
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure(double p, double b, double alpha_p, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double Ca, out double t)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "p", "b", "alpha_p", "steelType", "ReH", "tensileRm", "materialName", "Ca" }, new object[] { p, b, alpha_p, steelType, ReH, tensileRm, materialName, Ca });
            }
            t = (double)(0);
            double k = (double)(0);
            HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = true;
            // MaterialFactor_k_OK returns false if the material lookup inside it throws, and t
            // then stays 0 while this rule fails.
            bReturn = MaterialFactor_k_OK(steelType,ReH,tensileRm,materialName,out k);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // The formula is t = 0.85 · alpha_p · b · √(|p| · k) · 0.001. The absolute
                    // value means suction and pressure of equal size give the same thickness. For
                    // example, alpha_p 1, b 600, p 20 and k 1 give 0.85 · 600 · 4.472 · 0.001 ≈
                    // 2.28.
                    t = ((((((0.85) * (alpha_p)) * (b)) * (Math.Sqrt(Math.Abs(p) * (k)))) * (0.001)));
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> T_Net_Min -> Superstructure -> Min net thickness of superstructure internall wall -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool t_net_min_superstructure_internal_wall_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, out double t)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "prPlate" }, new object[] { shipHM, prPlate });
            }
            t = (double)(0);
            ListCSRCompartmentTypeEnum csrTypeList = null;
            HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = true;
            try
            {
                // If GetCompartmentTypes throws, csrTypeList stays null. The Contains call below
                // then throws too, which is caught, so t stays 0 while the method still returns
                // true.
                csrTypeList = prPlate.GetCompartmentTypes();
            }
            catch (Exception x)
            {
                _PreActionExceptionLog(x);
            }
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // A plate bounding liquid fuel gets 5. Every other plate gets 4.5, including
                    // one with no compartment types at all.
                    if (csrTypeList.Contains(CSRCompartmentTypeEnum.LiquidFuel))
                    {
                        t = (double)(5);
                    }
                    else
                    {
                        t = (double)(4.5);
                    }
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "t" }, new object[] { t });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> Set superstructure and deckhouse code -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool SetSuperstructureAndDeckHouseCode(OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings prLoacalScantling, HSRDesignLoadsType HSRDesignLoads)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "prLoacalScantling", "HSRDesignLoads" }, new object[] { prLoacalScantling, HSRDesignLoads });
            }
            HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = true;
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // Three codes are written to HSRDesignLoads. 0 means the structure is not
                    // above the freeboard deck. 1 means it is above and contributes to
                    // longitudinal strength. 2 means it is above and does not contribute.
                    // IsSuperstructureSide reads this code, so this method has to run first.
                    if (prLoacalScantling.IsStructureAboveFreeboardDeck == true)
                    {
                        if (prLoacalScantling.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength == true)
                        {
                            HSRDesignLoads.SuperstructureAndDeckHouse = (int)2;
                        }
                        else
                        {
                            HSRDesignLoads.SuperstructureAndDeckHouse = (int)1;
                        }
                    }
                    else
                    {
                        HSRDesignLoads.SuperstructureAndDeckHouse = (int)0;
                    }
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> Is superstructure side -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool IsSuperstructureSide(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
            }
            HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = true;
            // A plain Side position counts only when SuperstructureAndDeckHouse is 1 or 2. A
            // SideStringer counts regardless of the code.
            bReturn = ((level1Pos == MEnumLevel1.Side) && (HSRDesignLoads.SuperstructureAndDeckHouse > (int)0)) || (level1Pos == MEnumLevel1.SideStringer);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> Is superstructure front aft bhd -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool IsSuperstructureFrontAftBhd(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
            }
            HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = true;
            // The front bulkhead, general bulkhead, cross-deck bulkhead and centreline positions
            // are all treated as superstructure end bulkheads. The HSRDesignLoads argument is not
            // consulted.
            bReturn = ((((level1Pos == MEnumLevel1.BhdFront) || (level1Pos == MEnumLevel1.Bhd)) || (level1Pos == MEnumLevel1.BhdCrossDeck)) || (level1Pos == MEnumLevel1.Centerline));
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> Z_min_Net -> Superstructure/YieldingCheck
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool Z_min_net_superstructure(double p, double s, double l_bdg, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double f_bdg, double C_s, out double Z_min_net)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "p", "s", "l_bdg", "steelType", "ReH", "tensileRm", "materialName", "f_bdg", "C_s" }, new object[] { p, s, l_bdg, steelType, ReH, tensileRm, materialName, f_bdg, C_s });
            }
            Z_min_net = (double)(0);
            double k = (double)(0);
            HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = true;
            // MaterialFactor_k_OK returns false when the material lookup fails, so Z_min_net then
            // stays 0 and this rule fails.
            bReturn = MaterialFactor_k_OK(steelType,ReH,tensileRm,materialName,out k);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // The result is the larger of two terms: 0.33 · k · |p| · s · l² · 0.001, and
                    // 0.6 · s · l² / ReH. For example, s 600, l_bdg 2, p 20, k 1 and ReH 235 give
                    // 15.84 against 6.13, so the result is 15.84. A ReH of 0 makes the second term
                    // infinite rather than throwing.
                    Z_min_net = Math.Max(((((((0.33) * (k)) * (Math.Abs(p))) * (s)) * (l_bdg)) * (l_bdg)) * (0.001), (((((0.6) * (s)) * (l_bdg)) * (l_bdg)) / (ReH)));
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "Z_min_net" }, new object[] { Z_min_net });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> Is deckhouse side -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool IsDeckhouseSide(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
            }
            HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = true;
            // Only the SideDeckhouse position qualifies. The superstructure code in HSRDesignLoads
            // is not checked.
            bReturn = (level1Pos == MEnumLevel1.SideDeckhouse);
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> F_min_net_superstructure/IceClassesHighLCorrection -> Factor for superstucture plating -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        private bool c_rp_OK(out double c_rp)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {  }, new object[] {  });
            }
            c_rp = (double)(0);
            HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = true;
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // This factor is always 0 and the rule always passes.
                    c_rp = 0.0;
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "c_rp" }, new object[] { c_rp });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 6 STRUCTURE -> 8 Superstructure -> F_min_Net -> 3 Superstructure -> Factor for superstucture stiffeners -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        private bool c_rs_OK(out double c_rs)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] {  }, new object[] {  });
            }
            c_rs = (double)(0);
            HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = true;
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // This factor is always 0 and the rule always passes.
                    c_rs = 0.0;
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "c_rs" }, new object[] { c_rs });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: UTILITY METHODS -> IS Inner bottom plating -> OK
        /// </summary>
        private bool IsInnerBottomPlating_OK(MEnumLevel1 level1Pos)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }
            UtilityMethods_IsInnerBottomPlating_OK_Executed = true;
            // The rule passes only for the InnerBottom level-1 position.
            bReturn = level1Pos == MEnumLevel1.InnerBottom;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
        /// <summary>
        /// Definition of the rule: UTILITY METHODS -> IS Inner side plate -> OK
        /// </summary>
        private bool IsInnerSidePlate_OK(MEnumLevel1 level1Pos)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }
            UtilityMethods_IsInnerSidePlate_OK_Executed = true;
            // The rule passes only for the SideInner level-1 position.
            bReturn = level1Pos == MEnumLevel1.SideInner;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
        /// <summary>
        /// Definition of the rule: UTILITY METHODS -> IS Side shell plating -> OK
        /// </summary>
        private bool IsSideShellPlating_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
            }
            UtilityMethods_IsSideShellPlating_OK_Executed = true;
            // The rule needs both a Side level-1 position and a Plate level-2 position. Stiffeners
            // on the side do not qualify.
            bReturn = ((level1Pos == MEnumLevel1.Side) && (level2Pos == MEnumLevel2.Plate));
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
        /// <summary>
        /// Definition of the rule: 3 CHARACTERISTICS OF MATERIAL AND WELDS -> 1 Steel Material and Welding Factors -> Material Factor k -> OK
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool MaterialFactor_k_OK(MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName, out double k)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "steelType", "yieldReh", "tensionRm", "materialName" }, new object[] { steelType, yieldReh, tensionRm, materialName });
            }
            k = (double)(0);
            GALDALOR.Nauticus.Hull.CsisModel.RuleCategories cat = (GALDALOR.Nauticus.Hull.CsisModel.RuleCategories) 0;
            int version = (int)0;
            double minThk = (double)0.0;
            HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = true;
            // This rule starts as true. A failure in the lookup leaves k = 0, logs the exception
            // and makes the rule return false.
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // The category, version and thickness passed to MMaterial are the same fixed
                    // values on every call. They do not depend on the arguments.
                    cat = (GALDALOR.Nauticus.Hull.CsisModel.RuleCategories) 60;
                    version = (int) 201801;
                    minThk = (double) 20;
                    k = MMaterial.MaterialFactor_k_OK(steelType,yieldReh,tensionRm,materialName,minThk,cat,version);
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                    bReturn = false;
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "k" }, new object[] { k });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 3 CHARACTERISTICS OF MATERIAL AND WELDS -> 1 Steel Material and Welding Factors -> GetSteelGradeFormYield
        /// </summary>
#if RV5_REPEAT // one copy: 044_Scripting/src/AllRuleBases.11.cs
        public bool GetSteelGradeFromYield(double Reh, out string steelGrade)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Reh" }, new object[] { Reh });
            }
            steelGrade = null;
            HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = true;
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // Each band includes its lower bound and excludes its upper one, so a Reh of
                    // exactly 355 gives VL-36. A Reh below 235 gives an empty grade rather than
                    // null. A NaN Reh fails every comparison and ends up as VL-47.
                    if (Reh < 235) steelGrade = "";
                    else if (Reh < 265) steelGrade = "VL-NS";
                    else if (Reh < 315) steelGrade = "VL-27";
                    else if (Reh < 355) steelGrade = "VL-32";
                    else if (Reh < 390) steelGrade = "VL-36";
                    else if (Reh < 460) steelGrade = "VL-40";
                    else steelGrade = "VL-47";
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] { "steelGrade" }, new object[] { steelGrade });
            }
            return bReturn;
        }
#endif
        /// <summary>
        /// Definition of the rule: 3 DLA WHEEL LOADING -> Design Deck Pressure
        /// </summary>
        public bool DeckPressure(VehicleLoad theLoad, DesignPressure thePressure)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "theLoad", "thePressure" }, new object[] { theLoad, thePressure });
            }
            RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressure_Executed = true;
            bReturn = true;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // The choice of method depends only on bFootPrintKnown. The boolean result of
                    // whichever method is called is not used, so DeckPressure itself always
                    // returns true.
                    if (theLoad.bFootPrintKnown == true)
                    {
                        DeckPressureWithFootPrint(theLoad, thePressure);
                    }
                    else
                    {
                        DeckPressureNoFootPrint(theLoad, thePressure);
                    }
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
        /// <summary>
        /// Definition of the rule: 3 DLA WHEEL LOADING -> Design Deck Pressure -> FootPrintKnown
        /// </summary>
        private bool DeckPressureWithFootPrint(VehicleLoad theLoad, DesignPressure thePressure)
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool exh = rts.ExhaustiveEvaluation;
            }
            bool serLev = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
            if (serLev)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "theLoad", "thePressure" }, new object[] { theLoad, thePressure });
            }
            double g = (double)(0);
            RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressureFootprintKnown_Executed = true;
            try
            {
                // Gravity is fixed at 9.81 and added to the vertical acceleration az below.
                g = 9.81;
            }
            catch (Exception x)
            {
                _PreActionExceptionLog(x);
            }
            // The footprint flag is checked again here. Calls from DeckPressure only arrive when
            // the flag is already true.
            bReturn = theLoad.bFootPrintKnown;
            if (bReturn == true)
            {
                if (serLev)
                {
                    _TrueLog();
                }
                try
                {
                    // When the load is parallel, a and b are swapped before use. a_use and b_use
                    // are written back on thePressure for later steps to read.
                    if (thePressure.bParallel == true)
                    {
                        thePressure.a_use = theLoad.b;
                        thePressure.b_use = theLoad.a;
                    }
                    else
                    {
                        thePressure.a_use = theLoad.a;
                        thePressure.b_use = theLoad.b;
                    }
                    // The pressure is Q · (g + az) / (n0 · a_use · b_use), scaled by 10⁶. For
                    // example, Q 10, az 0, n0 2 and a footprint of 300 × 500 give 98.1 / 300000 ·
                    // 10⁶ = 327. A zero n0, a or b gives an infinite value or NaN rather than an
                    // exception, because the calculation is done in doubles.
                    thePressure.Pressure = ((theLoad.Q * (g + thePressure.az) / (theLoad.n0 * thePressure.a_use * thePressure.b_use)) * Math.Pow(10, 6));
                }
                catch (Exception x)
                {
                    _TrueActionExceptionLog(x);
                }
            }
            else if (bReturn == false)
            {
                if (serLev)
                {
                    _FalseLog();
                }
                bReturn = false;
            }
            if (serLev)
            {
                rts.ExitPredicate(new string[] {  }, new object[] {  });
            }
            return bReturn;
        }
    }
}
