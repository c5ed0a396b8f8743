using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Diagnostics;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks.TestExecution;
namespace Scripting
{
#pragma warning disable 642, 627, 1761
    public partial class AllRuleBases
    {
        #region Member Functions
        #region Rulebase Logic

        // Rule body for 'OKCoefficient' defined at rulebase query location Scripting.AllRuleBases.rb(63,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(117,62)
        private bool Kc_OK_Sub2(HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, out double Kc)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            // Tracing runs only when rts exists and is at Debug level; otherwise no EnterPredicate
            // or ExitPredicate calls are made.
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope" }, new object[] { HSRCommon, compLoad, level1Pos, level2Pos, slope });
            }
            // Out values start at 0 and stay 0 whenever the method returns false.
            Kc = 0;
            double angleOfRepose = 0;
            double angleOfReposeRad = 0;
            double slopeAngle = 0;
            double slopeRad = 0;
            // The executed flag is set before the predicate is evaluated, so it records that the
            // rule was tried even when it returns false.
            HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = true;

            // Kc is defined only for the listed plating positions, and the vertical transverse
            // upper stool check also depends on slope. Both the angle of repose and the slope go
            // through DegreesToRadians_OK before the trigonometry below.
            retval = ((IsInnerBottomPlating_OK(level1Pos) || IsHopperTankTop_OK(level1Pos) || IsTransverseBulkhead_OK(level1Pos) || IsLongitudinalBulkhead_OK(level1Pos) 
                || IsLowerStoolPlate_OK(level1Pos) || IsVerticalTransverseUpperStoolPlate_OK(level1Pos, slope) || IsTransverseLowerStoolTopPlate_OK(level1Pos) || IsInnerSidePlate_OK(level1Pos) || IsSideShellPlating_OK(level1Pos, level2Pos))
                && AngleOfRepose_OK(compLoad, out angleOfRepose)
                && DegreesToRadians_OK(HSRCommon, angleOfRepose, out angleOfReposeRad)
                && Slope_OK(slope, out slopeAngle)
                && DegreesToRadians_OK(HSRCommon, slopeAngle, out slopeRad)); // true expression (OKCoefficient)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                // An exception here is logged and not rethrown. The method then still returns true
                // with Kc left at 0, and every rule below handles its true action the same way.
                try // true action try block 
                {
                    // This equals 1 - sin(repose) x sin^2(slope), so it always lies between 1 -
                    // sin(repose) and 1. Example: slope 0 gives 1. Slope 90 with an angle of
                    // repose of 30 gives 0 + (1 - 0.5) x 1 = 0.5.
                    Kc = Math.Pow(Math.Cos(slopeRad), 2) + (1 - Math.Sin(angleOfReposeRad)) * Math.Pow(Math.Sin(slopeRad), 2);
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                // The out value is logged on exit whether or not the rule matched.
                rts.ExitPredicate(new string[] { "Kc" }, new object[] { Kc });
            }
            return retval;
        }


        // Rule body for 'OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue' defined at rulebase query location Scripting.AllRuleBases.rb(161,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(170,22)
        private bool hair_OK_Sub1(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, AssessmentType assessment, out double hair)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compData", "compLoad", "assessment" }, new object[] { compData, compLoad, assessment });
            }
            hair = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = true;

            // Fatigue assessment always gets hair of 0, and strength assessment is handled by
            // Sub2.
            retval = (assessment == AssessmentType.fatigue); // true expression (OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    hair = 0.0;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "hair" }, new object[] { hair });
            }
            return retval;
        }


        // Rule body for 'OKDistanceFromTopOfAirPipeToTopOfCompartment' defined at rulebase query location Scripting.AllRuleBases.rb(216,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(206,22)
        private bool hair_OK_Sub2(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, AssessmentType assessment, out double hair)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compData", "compLoad", "assessment" }, new object[] { compData, compLoad, assessment });
            }
            hair = 0;
            double zB0Actual = 0;
            double ZTop = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = true;

            // Only strength assessment reaches the height helpers, and fatigue is handled by Sub1
            // with hair 0. TopOfAirPipe is scaled by 1000 before it is passed to zB0_OK.
            retval = (assessment == AssessmentType.strength
                && zB0_OK(compData.TopOfAirPipe * 1000, out zB0Actual)
                && zTop_OK(compData, compLoad, out ZTop)); // true expression (OKDistanceFromTopOfAirPipeToTopOfCompartment)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    
                    // Bulk cargo holds get 0 even though zB0Actual and ZTop have already been
                    // computed.
                    if (IsBulkCargoHold_OK(compData.Type))
                    {
                        hair = 0.0;
                    }
                    else
                    {
                        // Clamped so that an air pipe top below the compartment top gives 0.
                        // Example: zB0Actual 12500 and ZTop 12000 give 500.
                        hair = Math.Max(zB0Actual - ZTop, 0.0);
                    }
                    

                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "hair" }, new object[] { hair });
            }
            return retval;
        }


        // Rule body for 'OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank' defined at rulebase query location Scripting.AllRuleBases.rb(1048,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(248,31)
        private bool hHPL_OK_Sub1(double zBotHopper, double zTopHopper, out double hHPL)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zBotHopper", "zTopHopper" }, new object[] { zBotHopper, zTopHopper });
            }
            hHPL = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = true;

            // This is an exact comparison with zero: zTopHopper of 0 gives hHPL 0. Sub2 takes
            // positive values, and a negative zTopHopper fails both rules.
            retval = (zTopHopper == 0); // true expression (OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    hHPL = 0;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "hHPL" }, new object[] { hHPL });
            }
            return retval;
        }


        // Rule body for 'OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank' defined at rulebase query location Scripting.AllRuleBases.rb(1090,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(277,31)
        private bool hHPL_OK_Sub2(double zBotHopper, double zTopHopper, out double hHPL)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zBotHopper", "zTopHopper" }, new object[] { zBotHopper, zTopHopper });
            }
            hHPL = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = true;

            // The top must lie strictly above the bottom. A zero or negative difference, or a
            // negative zBotHopper, returns false with hHPL at 0.
            retval = (zBotHopper >= 0 && zTopHopper > 0
                && zTopHopper - zBotHopper > 0); // true expression (OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    // Example: zBotHopper 1800 and zTopHopper 6300 give (6300 - 1800) / 1000 =
                    // 4.5.
                    hHPL = (zTopHopper - zBotHopper) / 1000;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "hHPL" }, new object[] { hHPL });
            }
            return retval;
        }


        // Rule body for 'OKDryBulkCargoStaticPressure' defined at rulebase query location Scripting.AllRuleBases.rb(1382,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(331,34)
        private bool Pbs_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double p)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads });
            }
            p = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = true;

            // Sub1 and Sub2 split dry bulk cargo on IsZeroPressureForLowerStoolTopPlate_OK: this
            // rule takes the true case and returns 0, and Sub2 takes the false case. Other load
            // types match neither and return false.
            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)); // true expression (OKDryBulkCargoStaticPressure)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    p = 0;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            }
            return retval;
        }


        // Rule body for 'OKDryBulkCargoStaticPressure' defined at rulebase query location Scripting.AllRuleBases.rb(1436,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(362,34)
        private bool Pbs_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double p)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads });
            }
            p = 0;
            double density = 0;
            double g = 0;
            double kC = 0;
            double hc = 0;
            double hDB = 0;
            double z = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = true;

            // If reading Density throws, the exception is only logged and density stays 0, so the
            // predicate can still hold and yield p of 0.
            try
            {
                density = compLoad.Density;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e); // debug tracepoint for exception throw while evaluating rulebase query predicate pre action
            }
            // Helpers run left to right and stop at the first false, which leaves the later out
            // values at 0. This is the complement of Sub1's condition for dry bulk cargo.
            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)
                && g_OK(HSRCommon, out g)
                && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out kC)
                && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hc)
                && hDB_OK(innerBottomHeightAtCL, out hDB)
                && z_OK(zl, out z)); // true expression (OKDryBulkCargoStaticPressure)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    // Example: density 1.0, g 9.81, kC 0.5, hc 10, hDB 1.5 and z 3.5 give 9.81 x
                    // 0.5 x 8 = 39.24.
                    p = density * g * kC * (hc + hDB - z);
                    // Points above hc + hDB give a negative product, and clamping turns that into
                    // 0.
                    p = Math.Max(p, 0);
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            }
            return retval;
        }


        // Rule body for 'OKAboveFillHeightAtSidePlate' defined at rulebase query location Scripting.AllRuleBases.rb(6059,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(427,34)
        private bool Pbd_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }
            Pbd = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = true;

            // Dry bulk cargo where the lower-stool zero-pressure check holds gets Pbd of 0. Sub2
            // takes the opposite case.
            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)); // true expression (OKAboveFillHeightAtSidePlate)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    Pbd = 0;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
            }
            return retval;
        }


        // Rule body for 'OKDynamicPressureDryBulkCargo' defined at rulebase query location Scripting.AllRuleBases.rb(6161,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(446,34)
        private bool Pbd_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }
            Pbd = 0;
            double density = 0;
            double aX = 0;
            double aZ = 0;
            double x = 0;
            double y = 0;
            double kc = 0;
            double hc = 0;
            double hDB = 0;
            double z = 0;
            double xg = 0;
            double yg = 0;
            double zg = 0;
            double aY = 0;
            double fdc = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = true;

            // If reading Density throws, the exception is only logged and density stays 0, so Pbd
            // and the stored rho_l values come out from a zero density.
            try
            {
                Pbd = 0;
                density = compLoad.Density;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e); // debug tracepoint for exception throw while evaluating rulebase query predicate pre action
            }

            // Order matters: zg must be set before aX and aY, and xg and yg before aZ, because
            // they are passed in as inputs. Evaluation stops at the first false helper and leaves
            // every later out value at 0. yCg and zCg are scaled by 1000 before use, but xCg is
            // passed as it stands.
            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)
                && xG_OK(shipHM, compData.xCg, out xg)
                && yG_OK(compData.yCg * 1000, out yg)
                && zG_OK(compLoad, innerBottomHeightAtCL, compData.zCg * 1000, out zg)
                && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zg, out aX)
                && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zg, out aY)
                && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xg, yg, out aZ)
                && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out kc)
                && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hc)
                && hDB_OK(innerBottomHeightAtCL, out hDB)
                && x_OK(shipHM, x_dist, out x)
                && y_OK(yl, out y)
                && z_OK(zl, out z)
                && f_dc_OK(assessment, out fdc)); // true expression (OKDynamicPressureDryBulkCargo)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    // Pressure applies only below the cargo surface at hDB + hc, and at or above
                    // it Pbd is 0. Below it the result is not clamped, so the longitudinal and
                    // transverse terms can make it negative, unlike the static rule, which clamps
                    // at 0.
                    if (z < hDB + hc)
                    {
                        // Example: density 1.0, aX 0.4, xg - x 2, aY 1.2, yg - y -3, fdc 1, kc
                        // 0.5, aZ 2 and hc + hDB - z 8 give 0.2 - 0.9 + 8 = 7.3.
                        Pbd = density * ((0.25 * aX * (xg - x)) + (0.25 * aY * (yg - y)) + (fdc * kc * aZ * (hc + hDB - z)));
                    }
                    else
                    {
                        Pbd = 0;
                    }
                    // pressureData is filled only when k is 1 or 2; any other k leaves it
                    // untouched. isCurrentTank picks the curr or adj set of fields, and fbeta is
                    // always written as 1 here. The fields are written whenever the predicate
                    // holds, including when Pbd is 0 at or above the cargo surface.
                    if (isCurrentTank && k == 1)
                    {
                        pressureData.a_x_curr_1 = aX;
                        pressureData.a_y_curr_1 = aY;
                        pressureData.a_z_curr_1 = aZ;
                        pressureData.fbeta_curr_1 = 1;
                        pressureData.rho_l_curr_1 = density;
                    }
                    else if (isCurrentTank && k == 2)
                    {
                        pressureData.a_x_curr_2 = aX;
                        pressureData.a_y_curr_2 = aY;
                        pressureData.a_z_curr_2 = aZ;
                        pressureData.fbeta_curr_2 = 1;
                        pressureData.rho_l_curr_2 = density;
                    }
                    else if (!isCurrentTank && k == 1)
                    {
                        pressureData.a_x_adj_1 = aX;
                        pressureData.a_y_adj_1 = aY;
                        pressureData.a_z_adj_1 = aZ;
                        pressureData.fbeta_adj_1 = 1;
                        pressureData.rho_l_adj_1 = density;
                    }
                    else if (!isCurrentTank && k == 2)
                    {
                        pressureData.a_x_adj_2 = aX;
                        pressureData.a_y_adj_2 = aY;
                        pressureData.a_z_adj_2 = aZ;
                        pressureData.fbeta_adj_2 = 1;
                        pressureData.rho_l_adj_2 = density;
                    }
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
            }
            return retval;
        }


        // Rule body for 'OKAboveFillHeightAtSidePlates' defined at rulebase query location Scripting.AllRuleBases.rb(6571,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(597,36)
        private bool PcwS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pCW)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment });
            }
            pCW = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = true;

            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)); // true expression (OKAboveFillHeightAtSidePlates)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    pCW = 0;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "pCW" }, new object[] { pCW });
            }
            return retval;
        }


        // Rule body for 'OKDryBulkCargoDynamicShearLoad' defined at rulebase query location Scripting.AllRuleBases.rb(6619,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(656,36)
        private bool PcwS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pCW)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment });
            }
            pCW = 0;
            double density = 0;
            double xg = 0;
            double yg = 0;
            double aZ = 0;
            double kc = 0;
            double hc = 0;
            double hDB = 0;
            double z = 0;
            double slopeRad = 0;
            double g = 0;
            double fBeta = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = true;

            // If reading Density throws, the exception is only logged and density stays 0, so pCW
            // comes out as 0.
            try
            {
                density = compLoad.Density;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e); // debug tracepoint for exception throw while evaluating rulebase query predicate pre action
            }
            // IsSloped_OK gates the whole rule, so plating that fails it gets no dynamic shear
            // load from this rule. Slope_OK's output goes into slopeRad, and its radian conversion
            // goes into g. The tangent below uses g, not slopeRad.
            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)
                && IsSloped_OK(slope)
                && xG_OK(shipHM, compData.xCg, out xg)
                && yG_OK(compData.yCg * 1000, out yg)
                && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xg, yg, out aZ)
                && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out kc)
                && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hc)
                && hDB_OK(innerBottomHeightAtCL, out hDB)
                && z_OK(zl, out z)
                && Slope_OK(slope, out slopeRad)
                && DegreesToRadians_OK(HSRCommon, slopeRad, out g)
                && fBeta_OK(shipHM, rlsdef, assessment, out fBeta)); // true expression (OKDryBulkCargoDynamicShearLoad)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    if (z < hDB + hc)
                    {
                        // Example: fBeta 1, density 1, aZ 2, kc 0.5, hc + hDB - z 8 and g of pi/4
                        // (tan 1) give 1 x 1 x 2 x 0.5 x 8 = 8. When kc is 1 the load is 0.
                        pCW = fBeta * density * aZ * (1 - kc) * (hc + hDB - z) / Math.Tan(g);
                    }
                    else
                    {
                        pCW = 0;
                    }
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "pCW" }, new object[] { pCW });
            }
            return retval;
        }


        // Rule body for 'OKDryBulkCargoStaticShearLoad' defined at rulebase query location Scripting.AllRuleBases.rb(6656,0):$directRules.StructHSRPV580, StructHSRPV580.Ch.4.Sc.6.1.20230308.001.tpl(682,36)
        private bool PcsS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pCS)
        {
            var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
            bool debugTracepoint = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            bool retval = false;
            if (debugTracepoint) // debug rulebase query predicate instance entry tracepoint 
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
            }
            pCS = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = true;

            // Dry bulk cargo where the lower-stool zero-pressure check holds gets pCS of 0.
            retval = (IsDryBulkCargo_OK(compLoad.LoadType)
                && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads)); // true expression (OKDryBulkCargoStaticShearLoad)
            if (retval)
            {
                if (debugTracepoint)
                {
                    this._TrueLog();  // debug true expression log statement 
                }
                try // true action try block 
                {
                    pCS = 0;
                } // true action try block 
                catch (Exception TAex)
                {
                    this._TrueActionExceptionLog(TAex);  // debug tracepoint for exception throw while getting a detailed message 
                }  // true action catch block 
            } // true expression action block
            else if (!retval)
            {
                if (debugTracepoint)
                {
                    this._FalseLog(); // debug false expression log statement 
                }
                retval = false;
            }
            if (debugTracepoint)
            {
                rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
            }
            return retval;
        }



        #endregion //Rulebase Logic

#pragma warning restore 642, 627, 1761
        #endregion //Member Functions

    } // class AllRuleBases
} // namespace Scripting
