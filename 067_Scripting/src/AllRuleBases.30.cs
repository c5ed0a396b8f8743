using System;
using System.Reflection;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Structure;
using GALDALOR.Nauticus.Hull.Model.Structure.Plating;
using GALDALOR.ShipRules.RuleInterfaces;
using GALDALOR.ShipRules.StructureType.RuleEnums;
using GALDALOR.ShipRules.StructureType.RuleInterfaces;
using GALDALOR.ShipRules.RuleInterfaces.RRDatabaseProperties;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime.Enums;
using GALDALOR.BRIX.Rules.Tasks.DimensionCalcTask;

namespace Scripting
{
    public partial class AllRuleBases
    {
        //!
        //! \brief      IsLoadCaseBSP_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseBSP_OK"
        //!             This decision assesses whether chosen load scenario is load case BSP,
        //!             i.e. if load combination with maximum sum of propeller torque and wave torque about
        //!             x-axis at FP position equal to design value of propeller torque.
        //! \return     isLoadCase. Value type bool.
        //!             Value is true, if chosen load scenario is load case BSP, else is false.
        private bool IsLoadCaseBSP_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            // The trace flag is read once, so EnterPredicate and ExitPredicate are either both
            // called or both skipped. This holds even if rts.ServiceLevel changes while the
            // sub-checks run. With rts null, tracing is off and the check still runs.
            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            // The Executed flag is set before the sub-checks, so it records that the check was
            // reached, not that it passed.
            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = (bool)true;
            // || stops at the first sub-check that returns true. The ones after it are not called
            // and none of their side effects happen, so reordering changes which sub-checks run.
            result = IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }                
            } 
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //!
        //! \brief      IsLoadCaseBSRorBSP_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseBSRorBSP_OK".
        //!             Check if chosen load scenario is load case BSR or load case BSP.
        //! \return     isLoadCase. Value type bool.
        //!             Value is true, if chosen load scenario is load case BSR or BSP, else is false.
        private bool IsLoadCaseBSRorBSP_OK(Ship shipHM, RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "rlsdef" }, new Object[] { shipHM, rlsdef });


            HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = (bool)true;
            // BSR is tested first. When it holds, IsLoadCaseBSP_OK is not called, and its Executed
            // flag is not set by this call.
            result = IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }                
            } 
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new string[0] { }, new object[0] { });

            return result;
        }

        //!
        //! \brief      IsLoadCaseHSM_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseHSM_OK"
        //!             This decision assesses whether chosen load scenario is load case HSM,
        //!             i.e. if load combination with maximum hog wave bending moment.
        //! \return     isLoadCase. Value type bool.
        //!             Value is true, if chosen load scenario is load case HSM, else is false.
        private bool IsLoadCaseHSM_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = (bool)true;
            // HSM_2 is evaluated only when HSM_1 returns false.
            result = IsLoadCaseHSM_1_OK(rlsdef) || IsLoadCaseHSM_2_OK(rlsdef);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }                
            } 
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //!
        //! \brief      IsLoadCaseHSA_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseHSA_OK"
        //!             This decision assesses whether chosen load scenario is load case HSA,
        //!             i.e. if load combination with sum of sagging wave bending moment and internal sea water
        //!             pressure is maximum.
        //! \return     isLoadCase. Value type bool.
        //!             Value is true, if chosen load scenario is load case HSA, else is false.
        private bool IsLoadCaseHSA_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = (bool)true;
            // HSA_2 is evaluated only when HSA_1 returns false.
            result = IsLoadCaseHSA_1_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }                
            } 
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //!
        //! \brief      IsLoadCaseFSM_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseFSM_OK"
        //!             This decision assesses whether chosen load scenario is load case FSM,
        //!             i.e. if load combination with maximum sag wave bending moment.
        //! \return     isLoadCase. Value type bool.
        //!             Value is true, if chosen load scenario is load case FSM, else is false.
        private bool IsLoadCaseFSM_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = (bool)true;
            // FSM_2 is evaluated only when FSM_1 returns false.
            result = IsLoadCaseFSM_1_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }                
            } 
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //!
        //! \brief      IsLoadCaseOST_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseOST_OK"
        //!             This decision assesses whether chosen load scenario are using Combined vertical and horizontal wave
        //!             bending moments and wave torque OST
        private bool IsLoadCaseOST_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = (bool)true;
            // The variants are tried in the order 1P, 2P, 1S, 2S, and evaluation stops at the
            // first true one.
            result = (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef));

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //!
        //! \brief      IsLoadCaseOSA_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsLoadCaseOSA_OK"
        //!             This decision assesses whether chosen load scenario are using Combined vertical and horizontal wave
        //!             bending moments and wave torque OSA
        private bool IsLoadCaseOSA_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = (bool)true;
            // The variants are tried in the order 1P, 2P, 1S, 2S, and evaluation stops at the
            // first true one.
            result = (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef));

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //!
        //! \brief      IsStaticLoadScenario_OK
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/[checks with output]/Load Cases/IsStaticLoadScenario_OK"
        //!             This decision determines whether the load scenario currently being executed is static.
        //! \param      [in] assessment - Type AssessmentType.
        //!             Type of the assessment being executed.
        //! \return     value. Value type Boolean.
        //!             Value is true if load scenario currently being executed is static or false otherwise.
        private bool IsStaticLoadScenario_OK(RLOAD_SCENARIO rlsdef, AssessmentType assessment)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef", "assessment" }, new Object[] { rlsdef, assessment });


            HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = (bool)true;
            // Only the AMIDSHIP_SECTION_MODULUS assessment can be static, and then only for load
            // scenarios 1, 4, 7 and 19. With &&, rlsdef is read only after the assessment matches.
            // For any other assessment, a null rlsdef returns false without throwing.
            result = (assessment == AssessmentType.AMIDSHIP_SECTION_MODULUS && (rlsdef.loadScenario == 1 || rlsdef.loadScenario == 4 || rlsdef.loadScenario == 7 || rlsdef.loadScenario == 19));

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }
            } 
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        //
        //  CSR-H 4.14.2 (2023) :		Non-Conventional Third Generation Bulk Carriers
        //          When load lines are assigned, the partial safety factor for the torsional moment,
        //          flp, is to be applied at the torsional moment location defined at section 1.2.7.3 of Pt.1 Ch.4.
        //  MELVENIX-RU-SHIP Pt.3 Ch.3 sec.2 [3.2.1.4] legacy rule
        //          For ships with load lines assigned, the partial safety factor for the torsional moment will be
        //          applied at the torsional moment location,  x_dist.
        //  flp_OST_OK
        //
        //  In the Assessment of Static Load Scenario:
        //          CSR-H 4.14.2 (2023) :		Non-Conventional Third Generation Bulk Carriers
        //          In the assignment of the check locations in the entire ship’s length (cargo hold check locations), the 
        //          following positions depend on x-dis as found in Pt.5 Ch.3 Sec.6 of the CSR-H.
        //          Note that x_dist is measured from aft and positive forwards,
        //          x_dist = 0 ... aft end of L,
        //
        private bool flp_OST_OK(Ship shipHM, double x_dist, out double flp_OST)
        {
            // Computes flp_OST from x/L in five bands along the length. It returns false and
            // leaves flp_OST at 0 when x_OK or fxl_OK fails. If an exception is thrown inside the
            // band calculation, it is logged and the method still returns true.
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "x_dist" }, new Object[] { shipHM, x_dist });


            flp_OST = (double)0;
            double x = (double)0;
            double L = (double)0;
            double Fxl = (double)0;

            HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = (bool)true;
            // If reading L throws, the exception is logged and L keeps 0. The bands below then
            // divide by zero, which gives an infinite or NaN x/L. NaN and +∞ fail every < test and
            // fall into the last band.
            try
            {
                //CSR-H 4.17.1 (2023) Structural Design Ship Design Parameters Basic Symbols and Definitions
                L = shipHM.MainDimensions.L;
            }
            catch (Exception __ex__)
            {
                _PreActionExceptionLog(__ex__);
            }
            //Factor for combined vertical and horizontal wave bending moments and wave torsional moment - OST
            result = x_OK(shipHM, x_dist, out x) && fxl_OK(shipHM, x_dist, out Fxl);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                // The bands are tested in order with strict <, so a value on a boundary belongs to
                // the band above it. For example, x/L = 0.2 gives 1, x/L = 0.4 uses the -7.6 * Fxl
                // + 4.04 formula, and x/L = 0.85 uses 6 * Fxl - 6.
                try
                {
                    //MELVENIX-RU-SHIP Pt.5 Ch.5 Sec.4 [6.3.2]
                    if ((x/L) < 0.2)
                    {
                        // Example: Fxl = 0.1 gives 5 × 0.1 = 0.5.
                        flp_OST = (double)5 * Fxl;
                    }
                    else if ((x/L) < 0.4)
                    {
                        // From 0.2L up to 0.4L the factor does not depend on Fxl.
                        flp_OST = (double)1;
                    }
                    else if ((x/L) < 0.65)
                    {
                        // Example: Fxl = 0.5 gives -3.8 + 4.04 = 0.24.
                        flp_OST = (double)(-7.6 * Fxl + 4.04);
                    }
                    else if ((x/L) < 0.85)
                    {
                        flp_OST = (double)(-0.9);
                    }
                    else
                    {
                        // Example: Fxl = 0.9 gives 5.4 - 6 = -0.6, and Fxl = 1 gives 0.
                        flp_OST = ((double)6 * Fxl - (double)6);
                    }
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "flp_OST" },
                                    new Object[] { flp_OST });

            return result;
        }

        //
        //  CSR-H 4.15.2 (2023) Non-Conventional Third Generation Bulk Carriers:
        //      For ships with load lines assigned, the partial safety factor for the torsional moment, 
        //      flp, is to be applied at the torsional moment location defined at Pt.1 Ch.4 Sec.1 [2.4.2.3].
        //
        //  Note that x_dist (x_pos) is measured from aft and positive forwards, x_dist = 0 ... aft end of L,
        //
        private bool flp_OSA_OK(Ship shipHM, double x_pos, RLOAD_SCENARIO rlsdef, out double flp_OSA)
        {
            // Computes flp_OSA from x/L in three bands, scaled by fT. It returns false and leaves
            // flp_OSA at 0 when any of x_OK, fxl_OK or fT_OK fails.
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "x_pos", "rlsdef" }, new Object[] { shipHM, x_pos, rlsdef });


            flp_OSA = (double)0;
            double x = (double)0;
            double L = (double)0;
            double Fxl = (double)0;
            double fT = (double)0;

            HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = (bool)true;
            // If reading L throws, the exception is logged and L keeps 0. x/L then has no finite
            // value, and NaN or +∞ fails both < tests and takes the forward formula.
            try
            {
                //CSR-H 4.17.1 (2023) Structural Design Ship Design Parameters Basic Symbols and Definitions
                L = shipHM.MainDimensions.L;
            }
            catch (Exception __ex__)
            {
                _PreActionExceptionLog(__ex__);
            }
            //Factor for combined vertical and horizontal wave bending moments and wave torsional moment – OSA
            result = x_OK(shipHM, x_pos, out x) && fxl_OK(shipHM, x_pos, out Fxl) && fT_OK(shipHM, rlsdef, out fT);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                // The bands use strict <, so x/L = 0.4 already takes the middle formula and x/L =
                // 0.6 takes the forward one. Worked numbers with fT = 0.5: the base term is 0.2 +
                // 0.15 = 0.35. Aft of 0.4L that gives -0.35, and from 0.6L forward it gives 1.3 ×
                // 0.35 = 0.455. In the middle band with Fxl = 0.45, the result is -0.35 × (5.6 -
                // 5.175) = -0.35 × 0.425 ≈ -0.149.
                try
                {
                    //MELVENIX-RU-SHIP Pt.5 Ch.5 Sec.4 [6.4.1]
                    if ((x/L) < 0.4)
                    {
                        //MELVENIX-RU-SHIP Pt.5 Ch.5 Sec.4 [6.7.2]
                        flp_OSA = -(0.2 + 0.3 * fT);
                    }
                    else if ((x/L) < 0.6)
                    {
                        //MELVENIX-RU-SHIP Pt.5 Ch.5 Sec.4 [6.7.3]
                        flp_OSA = -(0.2 + 0.3 * fT) * (5.6 - 11.5 * Fxl);
                    }
                    else
                    {
                        //MELVENIX-RU-SHIP Pt.5 Ch.5 Sec.4 [6.7.1]
                        flp_OSA = 1.3 * (0.2 + 0.3 * fT);
                    }
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "flp_OSA" },
                                    new Object[] { flp_OSA });

            return result;
        }

        //!
        //! \brief      LC_enum_OK
        //! \details    Check section parts:
        //!             "Ch 1 Sc 4/[Symbols and definitions]/LC_enum_OK"
        //!             This decision assesses which enumeration is referred to by the Load Case of the Dynamic Load.
        //! \return     LC. Value type CSRHLoadCaseEnum (enumerate type).
        //!             Load Case defined by enumerate type CSRHLoadCaseEnum.
        public bool LC_enum_OK(RLOAD_SCENARIO rlsdef, out CSRHLoadCaseEnum LC)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            LC = (CSRHLoadCaseEnum)0;
            HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = (bool)true;
            try
            {
                // LC is set to enum value 23 before the range check. So any dynLoadCaseNo outside
                // 1..22 returns false while LC holds 23, not 0. Callers must test the return value
                // before they use LC.
                LC = (CSRHLoadCaseEnum)23;
            }
            catch (Exception __ex__)
            {
                _PreActionExceptionLog(__ex__);
            }
            // Only 1 to 22 is accepted; zero, negative numbers and 23 or more fail. rlsdef is read
            // outside any try, so a null rlsdef throws to the caller instead of returning false.
            result = (rlsdef.dynLoadCaseNo > (int)0 && rlsdef.dynLoadCaseNo < (int)23);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                // Each number 1..22 maps to the enum value with the same number, e.g.
                // dynLoadCaseNo 7 gives (CSRHLoadCaseEnum)7. The range check guarantees that
                // exactly one branch matches, so 23 is always overwritten on the true path.
                try
                {
                    if (rlsdef.dynLoadCaseNo == 1)
                    {
                        LC = (CSRHLoadCaseEnum)1;
                    }
                    else if (rlsdef.dynLoadCaseNo == 2)
                    {
                        LC = (CSRHLoadCaseEnum)2;
                    }
                    else if (rlsdef.dynLoadCaseNo == 3)
                    {
                        LC = (CSRHLoadCaseEnum)3;
                    }
                    else if (rlsdef.dynLoadCaseNo == 4)
                    {
                        LC = (CSRHLoadCaseEnum)4;
                    }
                    else if (rlsdef.dynLoadCaseNo == 5)
                    {
                        LC = (CSRHLoadCaseEnum)5;
                    }
                    else if (rlsdef.dynLoadCaseNo == 6)
                    {
                        LC = (CSRHLoadCaseEnum)6;
                    }
                    else if (rlsdef.dynLoadCaseNo == 7)
                    {
                        LC = (CSRHLoadCaseEnum)7;
                    }
                    else if (rlsdef.dynLoadCaseNo == 8)
                    {
                        LC = (CSRHLoadCaseEnum)8;
                    }
                    else if (rlsdef.dynLoadCaseNo == 9)
                    {
                        LC = (CSRHLoadCaseEnum)9;
                    }
                    else if (rlsdef.dynLoadCaseNo == 10)
                    {
                        LC = (CSRHLoadCaseEnum)10;
                    }
                    else if (rlsdef.dynLoadCaseNo == 11)
                    {
                        LC = (CSRHLoadCaseEnum)11;
                    }
                    else if (rlsdef.dynLoadCaseNo == 12)
                    {
                        LC = (CSRHLoadCaseEnum)12;
                    }
                    else if (rlsdef.dynLoadCaseNo == 13)
                    {
                        LC = (CSRHLoadCaseEnum)13;
                    }
                    else if (rlsdef.dynLoadCaseNo == 14)
                    {
                        LC = (CSRHLoadCaseEnum)14;
                    }
                    else if (rlsdef.dynLoadCaseNo == 15)
                    {
                        LC = (CSRHLoadCaseEnum)15;
                    }
                    else if (rlsdef.dynLoadCaseNo == 16)
                    {
                        LC = (CSRHLoadCaseEnum)16;
                    }
                    else if (rlsdef.dynLoadCaseNo == 17)
                    {
                        LC = (CSRHLoadCaseEnum)17;
                    }
                    else if (rlsdef.dynLoadCaseNo == 18)
                    {
                        LC = (CSRHLoadCaseEnum)18;
                    }
                    else if (rlsdef.dynLoadCaseNo == 19)
                    {
                        LC = (CSRHLoadCaseEnum)19;
                    }
                    else if (rlsdef.dynLoadCaseNo == 20)
                    {
                        LC = (CSRHLoadCaseEnum)20;
                    }
                    else if (rlsdef.dynLoadCaseNo == 21)
                    {
                        LC = (CSRHLoadCaseEnum)21;
                    }
                    else if (rlsdef.dynLoadCaseNo == 22)
                    {
                        LC = (CSRHLoadCaseEnum)22;
                    }
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            // On the false path the trace reports LC as 23.
            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "LC" },
                                    new Object[] { LC });

            return result;
        }

        //Non-dimensional rolling period
        //MELVENIX-RU-SHIP Pt.3 Ch.8 Sec.5 [2.1.1.1]
        public bool TR_nonDim_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr_nonDim)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads });


            Tr_nonDim = (double)0;
            double L = (double)0;
            double g = (double)0;
            double Tr = (double)0;

            HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = (bool)true;

            // L_OK and g_OK both require strictly positive values, so the square root below always
            // sees g/L > 0. Tr_OK is called only when both pass. HSRCommon.g must already be
            // positive, for example set by CommonValues_OK, or this method returns false with
            // Tr_nonDim = 0.
            result = (L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr));

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                // Example: Tr = 12 s, g = 9.81 m/s² and L = 200 m give g/L = 0.04905 and a root of
                // about 0.2215, so Tr_nonDim ≈ 2.66. The seconds of Tr cancel against the 1/s of
                // √(g/L), which leaves a pure number.
                try
                {
                    //CSR-H Pt5 Ch5 Sec4 4.3.2  Tr * (g / L) ^ 0.5
                    Tr_nonDim = Tr * System.Math.Pow( g / L , 0.5 );
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "Tr_nonDim" },
                                    new Object[] { Tr_nonDim });

            return result;
        }

        //!
        //! \brief      CommonValues
        //! \details    Check section parts:
        //!             "Ch4 Sc4/[Global load and pressure calculations]/CommonValues
        //!             This Task assigns value to common variables:
        //!             - for gravitational constant in m/s2
        //!             - for density sea water in t/m3
        //!             - for number π.
        //!             Symbols are declared in this scenario
        //! \return     value. Value type Boolean.
        //!             Value is true if the assignments of above mentioned variables is finish without error or false otherwise.
        public bool CommonValues_OK(HSRCommonType HSRCommon)
        {
            bool result = (bool)false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "HSRCommon" }, new Object[] { HSRCommon });


            HSR_CommonValues_CommonValues_Executed = (bool)true;
            // The result is always true, even when an assignment below throws. In that case the
            // exception is logged and the assignments after the failing one do not run.
            result = (bool)true;

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                // g is in m/s² and sea water density in t/m³. pi is stored with nine decimals, and
                // pi_OK hands this value on because it is positive.
                try
                {
                    //CommonData CSR-H Pt3 Ch1 common values: symbols
                    HSRCommon.g = (double)9.81;
                    //CommonData CSR-H Pt3 Ch1 common values: symbols
                    HSRCommon.rho_seawater = (double)1.025;
                    //CommonData CSR-H Pt3 Ch1 common values: symbols
                    HSRCommon.pi = (double)3.141592653;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { }, new Object[] { });

            return result;
        }

        /// <summary>
        /// Check Rule Length
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="L"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool L_OK(Ship shipHM, out double L)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });


            L = (double)0;
            HSR_Ch1_Symbols_L_OKRuleLength_Executed = (bool)true;
            // shipHM and its MainDimensions are read outside any try, so a null throws to the
            // caller. L must be strictly positive; zero or a negative value returns false with L =
            // 0.
            result = (shipHM.MainDimensions.L > (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                // If this read throws, the exception is logged, result stays true and L stays 0.
                // Every dimension check below follows the same pattern, so a true result with a
                // zero out value is possible.
                try
                {
                    L = shipHM.MainDimensions.L;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "L" },
                                    new Object[] { L });

            return result;
        }
#endif

        /// <summary>
        /// Check gravitational acceleration (m/s2)
        /// </summary>
        /// <param name="HSRCommon"></param>
        /// <param name="g"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool g_OK(HSRCommonType HSRCommon, out double g)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "HSRCommon" }, new Object[] { HSRCommon });


            g = (double)0;
            HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = (bool)true;
            // Zero or a negative g returns false. HSRCommon is read outside any try, so a null
            // throws to the caller.
            result = (HSRCommon.g > (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    g = HSRCommon.g;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "g" },
                                    new Object[] { g });

            return result;
        }
#endif

        /// <summary>
        /// Check ship draught 
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="T"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool T_OK(Ship shipHM, out double T)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });


            T = (double)0;
            HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = (bool)true;
            // The draught must be strictly positive.
            result = (shipHM.MainDimensions.T > (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    T = shipHM.MainDimensions.T;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "T" },
                                    new Object[] { T });

            return result;
        }
#endif

        /// <summary>
        /// Check midship draught
        /// </summary>
        /// <param name="rlsdef"></param>
        /// <param name="Tlc"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Tlc_OK(RLOAD_SCENARIO rlsdef, out double Tlc)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });


            Tlc = (double)0;
            HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = (bool)true;
            // Unlike T_OK, zero is accepted here: TlcMid = 0 passes and gives Tlc = 0. Only
            // negative values fail.
            result = (rlsdef.TlcMid >= (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    Tlc = rlsdef.TlcMid;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "Tlc" },
                                    new Object[] { Tlc });

            return result;
        }
#endif

        /// <summary>
        /// Check the Number PI
        /// </summary>
        /// <param name="HSRCommon"></param>
        /// <param name="pi"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool pi_OK(HSRCommonType HSRCommon, out double pi)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "HSRCommon" }, new Object[] { HSRCommon });


            pi = (double)0;
            HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = (bool)true;
            // The result is always true; whether pi is usable is settled inside the true branch.
            result = (bool)true;

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    // A positive HSRCommon.pi is returned as is. After CommonValues_OK has run,
                    // callers therefore get the nine-decimal 3.141592653, not the full-precision
                    // fallback. If HSRCommon is null, the read throws inside the try, the
                    // exception is logged, and the method still returns true with pi = 0.
                    if (HSRCommon.pi > (double)0)
                    {
                        pi = HSRCommon.pi;
                    }
                    else
                    {
                        // This fallback is used only when HSRCommon.pi is zero or negative.
                        pi = (double)3.141592653589793;
                    }
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "pi" },
                                    new Object[] { pi });

            return result;
        }
#endif

        /// <summary>
        /// Check ship speed
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="V"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool V_OK(Ship shipHM, out double V)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });


            V = (double)0;
            HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = (bool)true;
            // Zero speed is accepted; only a negative V fails.
            result = (shipHM.GeneralShipData.V >= (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    V = shipHM.GeneralShipData.V;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "V" },
                                    new Object[] { V });

            return result;
        }
#endif

        /// <summary>
        /// Check beam of ship
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="B"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool B_OK(Ship shipHM, out double B)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });


            B = (double)0;
            HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = (bool)true;
            // The breadth must be strictly positive.
            result = (shipHM.MainDimensions.B > (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    B = shipHM.MainDimensions.B;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "B" },
                                    new Object[] { B });

            return result;
        }
#endif

        /// <summary>
        /// Check depth of ship
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="D"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool D_OK(Ship shipHM, out double D)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });


            D = (double)0;
            HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = (bool)true;
            // The depth must be strictly positive.
            result = (shipHM.MainDimensions.D > (double)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    D = shipHM.MainDimensions.D;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "D" },
                                    new Object[] { D });

            return result;
        }
#endif

        /// <summary>
        /// Check probability level
        /// </summary>
        /// <param name="lo"></param>
        /// <param name="prLev"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool prLev_OK(RLOADS lo, out int prLev)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "lo" }, new Object[] { lo });


            prLev = (int)0;
            HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = (bool)true;
            // A probability level of 0 is accepted; only negative values fail. lo is read outside
            // any try, so a null lo throws to the caller.
            result = (lo.probLevel >= (int)0);

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }

                try
                {
                    prLev = lo.probLevel;
                }
                catch (Exception __ex__)
                {
                    _TrueActionExceptionLog(__ex__);
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { "prLev" },
                                    new Object[] { prLev });

            return result;
        }
#endif

        /// <summary>
        /// Check parameter value 10E-4
        /// </summary>
        /// <param name="lo"></param>
        /// <returns></returns>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool prLev4_OK(RLOADS lo)
        {
            bool result = false;

            if ((rts != null) && rts.ExhaustiveEvaluation)
            { }

            bool runtimeServiceLevelIsDebugTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.OperatingNormallyDebugging);

            if (runtimeServiceLevelIsDebugTrace)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] { "lo" }, new Object[] { lo });


            HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = (bool)true;
            // The result is always true, and lo is passed only to the trace.
            result = (bool)true;

            if (result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _TrueLog();
                }
            }
            else if (!result)
            {
                if (runtimeServiceLevelIsDebugTrace)
                {
                    _FalseLog();
                }
                result = (bool)false;
            }

            if (runtimeServiceLevelIsDebugTrace)
                rts.ExitPredicate(new String[] { },
                                    new Object[] { });

            return result;
        }
#endif
    }
}
