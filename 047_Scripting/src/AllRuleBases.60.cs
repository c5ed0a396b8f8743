using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Marsview;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.RulesRuntime;
using GALDALOR.BRIX.Rules.Materials;
using GALDALOR.BRIX.Rules.Interop.DataContracts;
using GALDALOR.Nauticus.Hull.Data;
using GALDALOR.Nauticus.Hull.Data.JobPack;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Interfaces;
using GALDALOR.Nauticus.Hull.HullModel.Interfaces.Geometry;
using GALDALOR.Nauticus.Hull.HullModel.Interfaces.Geometry.Internal;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Algorithm;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Contracts;
using GALDALOR.Nauticus.Hull.Materials.Library;
using GALDALOR.Nauticus.Hull.Shared.Data;
using GALDALOR.Nauticus.Hull.Shared.Data.Loading.Loads;
using GALDALOR.Nauticus.Hull.Shared.Logging;
using GALDALOR.Nauticus.Hull.Shared.Logging.Audit;
using GALDALOR.Nauticus.Hull.Materials.MaterialExceptions;
using GALDALOR.Common.MessageHandler;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {

        /// <summary>
        /// Empty hold
        /// </summary>
        /// <param name="shipHM">Ship model data</param>
        /// <param name="compartment">Compartment geometry</param>
        /// <param name="compLoad">Compartment load</param>
        /// <param name="prCSDimensions">Cross section dimensions</param>
        /// <param name="x">X-coord of point</param>
        /// <param name="yl">Transverse coordinate of the centre of the panel</param>
        /// <param name="zl">ZL - vertical distance to the load point from the baseline (m)</param>
        /// <param name="isWaterTight">Is watertight?</param>
        /// <param name="level1Pos">Type of panel</param>
        /// <param name="slope">Slope</param>
        /// <param name="level2Pos">Level 2 pos</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
        /// <param name="pressureData">Pressure data</param>
        /// <param name="assessment">Type of assessment</param>
        /// <param name="k">A counter for PI, PDYNAMIC and PSTATIC</param>
        /// <param name="isCurrentTank">Is the compartment a current tank</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.PressureData pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            // The empty hold case gives zero for the total, static and dynamic pressures alike.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            // Entry and exit are logged only when runtime services are present at the Full service
            // level. Otherwise the predicate runs without any trace.
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                // Each name labels the value at the same index, so the two arrays must keep the
                // same count and order as the parameters.
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[18]{ "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[18]{ shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }
            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            // The executed flag is set before the condition is tested. It records that the
            // predicate was evaluated, not that it matched.
            this.HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = true;
            // This predicate matches every input and returns zero for pI, pStatic and pDynamic
            // alike.
            result = true;
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // The outputs were already set to zero above. The action step sets them to
                    // zero again, so all three are zero on every exit path.
                    pI = 0.0;
                    pStatic = 0.0;
                    pDynamic = 0.0;
                }
                catch (Exception exception)
                {
                    // An exception in the action is logged and swallowed, and the method still
                    // returns true. The outputs keep whatever value they held when the exception
                    // was thrown.
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                // The exit log records the final outputs. That includes the zeros left when the
                // condition is false or the action threw.
                rts.ExitPredicate(new string[3] { "pI", "pStatic", "pDynamic" }, new object[3] { pI, pStatic, pDynamic });
            }
            return result;
        }
#endif

        /// <summary>
        /// Accepts only a strictly positive zTopsideBottom and returns it divided by 1000.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool zTopsideBottom_OK_Sub1(double zTopsideBottom, out double zTSB)
        {
            bool result = false;
            _ = rts != null && rts.ExhaustiveEvaluation;
            var isLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zTopsideBottom" }, new object[] { zTopsideBottom });
            }
            // The output is zeroed before the condition so it has a defined value on every return
            // path.
            zTSB = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = true;
            // Zero, a negative value or NaN fails, and zTSB stays 0. Example: 2500 gives zTSB =
            // 2.5.
            result = zTopsideBottom > 0.0;
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    zTSB = zTopsideBottom / 1000.0;
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[] { "zTSB" }, new object[] { zTSB });
            }
            return result;
        }
#endif

        /// <summary>
        /// Same as zTopsideBottom_OK_Sub1, except that zero is accepted.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool zTopsideBottom_OK_Sub2(double zTopsideBottom, out double zTB)
        {
            bool result = false;
            _ = rts != null && rts.ExhaustiveEvaluation;
            var isLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zTopsideBottom" }, new object[] { zTopsideBottom });
            }
            zTB = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = true;
            // A value of 0 passes here and gives zTB = 0. Negative values and NaN still fail.
            result = zTopsideBottom >= 0.0;
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // Example: 1800 gives zTB = 1.8.
                    zTB = zTopsideBottom / 1000.0;
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[] { "zTB" }, new object[] { zTB });
            }
            return result;
        }
#endif

        /// <summary>
        /// Hopper tanks
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool GetPanelAlpha_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha)
        {
            bool result = false;
            _ = rts != null && rts.ExhaustiveEvaluation;
            var isLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth });
            }
            // Zeroed first, so PanelAlpha is 0 whenever a term in the chain fails.
            PanelAlpha = 0.0;
            double Bib = default(double);
            double breadthAtTopOfHopperTankSideM = default(double);
            double hHPl = default(double);
            double pi = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = true;
            // The && chain runs left to right and stops at the first false term. Each out value is
            // therefore set before a later term uses it. The final comparison needs Bh_OK and
            // Bib_OK to have run already. It also keeps the denominator in the angle formula
            // positive, so a positive hopper height gives an angle between 0 and 90 degrees. If
            // any term fails, PanelAlpha stays 0.
            result = IsHopperTankTop_OK(level1Pos) && Bib_OK(innerBottomBreadth, out Bib) && Bh_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).BoundingBreadth * 1000.0, out breadthAtTopOfHopperTankSideM) && hHPL_OK(zBotHopper, zTopHopper, out hHPl) && breadthAtTopOfHopperTankSideM > Bib;
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // 4 * atan(1) equals pi. It is used only for the radians-to-degrees factor
                    // below.
                    pi = 4.0 * Math.Atan(1.0);
                    // One hopper side rises hHPl over half the breadth difference, because there
                    // is a hopper tank on each side. So tan(alpha) = hHPl / ((Bh - Bib) / 2), and
                    // the result is turned from radians into degrees. Example: hHPl = 3 and Bh -
                    // Bib = 12 give atan(0.5), about 26.57 degrees.
                    PanelAlpha = 180.0 / pi * Math.Atan(2.0 * hHPl / (breadthAtTopOfHopperTankSideM - Bib));
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[] { "PanelAlpha" }, new object[] { PanelAlpha });
            }
            return result;
        }
#endif

        /// <summary>
        /// Gives a fixed 90 degrees for bulkheads, vertical upper stool plates, inner side plates
        /// and side shell plating.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool GetPanelAlpha_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha)
        {
            bool result = false;
            _ = rts != null && rts.ExhaustiveEvaluation;
            var isLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth });
            }
            PanelAlpha = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = true;
            // The || chain stops at the first match. Only the upper stool check uses slope, and
            // only the side shell check uses level2Pos.
            result = IsTransverseBulkhead_OK(level1Pos) || IsLongitudinalBulkhead_OK(level1Pos) || IsVerticalUpperStoolPlate_OK(level1Pos, slope) || IsInnerSidePlate_OK(level1Pos) || IsSideShellPlating_OK(level1Pos, level2Pos);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    PanelAlpha = 90.0;
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[] { "PanelAlpha" }, new object[] { PanelAlpha });
            }
            return result;
        }
#endif

        /// <summary>
        /// Gives 0 degrees for inner bottom plating.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool GetPanelAlpha_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha)
        {
            bool result = false;
            _ = rts != null && rts.ExhaustiveEvaluation;
            var isLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth });
            }
            PanelAlpha = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = true;
            result = IsInnerBottomPlating_OK(level1Pos);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // 0 is also the value left when the panel does not match. Only the return
                    // value tells a matched inner bottom panel apart from no match.
                    PanelAlpha = 0.0;
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[] { "PanelAlpha" }, new object[] { PanelAlpha });
            }
            return result;
        }
#endif


        /// <summary>
        /// Partially filled cargo hold
        /// </summary>
        /// <param name="shipHM">Ship model data</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="innerBottomHeightAtCL">Inner bottom height at center line</param>
        /// <param name="yl">Y coordinate of load point</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool hC_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double hC)
        {
            // Filling height above the double bottom for a hold that is not loaded to the upper
            // deck, reduced towards the sides.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[8]{ "shipHM", "HSRCommon", "compData", "compLoad", "innerBottomHeightAtCL", "yl", "rlsdef", "HSRDesignLoads" }, new object[8]{ shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads });
            }
            hC = 0.0;
            double hDB = default(double);
            double bh = default(double);
            double y = default(double);
            double angleOfRepose = default(double);
            double angleOfReposeRad = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = true;
            // All of hDB, bh, y and angleOfReposeRad must be set by this chain before the try
            // block reads them. The angle goes through DegreesToRadians_OK because Math.Tan takes
            // radians. If any term fails, hC stays 0 and the method returns false.
            result = IsNotCargoHoldLoadedToUpperDeck_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType) && hDB_OK(innerBottomHeightAtCL, out hDB) && Bh_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).BoundingBreadth * 1000.0, out bh) && y_OK(yl, out y) && AngleOfRepose_OK(compLoad, out angleOfRepose) && DegreesToRadians_OK(HSRCommon, angleOfRepose, out angleOfReposeRad);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    hC = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).FillingHeight - hDB;
                    // Within a quarter of the hold breadth either side of the centreline, the
                    // cargo surface counts as level and hC is not reduced. Math.Abs makes port and
                    // starboard points symmetric.
                    if (Math.Abs(y) > bh / 4.0)
                    {
                        // Beyond bh / 4, the height drops by the extra offset times tan of half
                        // the angle of repose. Example, with y and bh in the same unit:
                        // FillingHeight - hDB = 13, bh = 40, y = 14, repose 30 degrees. The drop
                        // is 4 × tan(15°), about 1.07, so hC is about 11.93.
                        hC -= (Math.Abs(y) - bh / 4.0) * Math.Tan(angleOfReposeRad / 2.0);
                    }
                    // A large transverse offset, or a filling height below the double bottom,
                    // would give a negative height. The clamp turns that into 0.
                    hC = Math.Max(hC, 0.0);
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "hC" }, new object[1] { hC });
            }
            return result;
        }
#endif

        /// <summary>
        /// Cargo hold loaded to the upper deck
        /// </summary>
        /// <param name="shipHM">Ship model data</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="innerBottomHeightAtCL">Inner bottom height at center line</param>
        /// <param name="yl">Y coordinate of load point</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool hC_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double hC)
        {
            // Filling height above the double bottom for a hold loaded to the upper deck, with no
            // transverse reduction.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[8]{ "shipHM", "HSRCommon", "compData", "compLoad", "innerBottomHeightAtCL", "yl", "rlsdef", "HSRDesignLoads" }, new object[8]{ shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads });
            }
            hC = 0.0;
            double hDB = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = true;
            // This case only passes for a hold loaded to the upper deck. hC_OK_Sub1 passes only
            // when that is not the case, so it is the one that applies the transverse reduction.
            result = IsCargoHoldLoadedToUpperDeck_OK(shipHM, ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType, HSRDesignLoads) && hDB_OK(innerBottomHeightAtCL, out hDB);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    hC = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).FillingHeight - hDB;
                    // There is no reduction for the transverse position here, only the clamp so hC
                    // never goes below 0.
                    hC = Math.Max(hC, 0.0);
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "hC" }, new object[1] { hC });
            }
            return result;
        }
#endif

        /// <summary>
        /// Pressure calculation for liquid load. Testing and Overfilling condition
        /// </summary>
        /// <param name="shipHM">Ship model data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="prCSDimensions">Cross section dimensions</param>
        /// <param name="x">Longitudinal coordinate of load point</param>
        /// <param name="yl">Transverse coordinate of load point</param>
        /// <param name="zl">Vertical coordinate of load point</param>
        /// <param name="isWaterTight">Indicate whether the target tank panel is watertight.</param>
        /// <param name="level1Pos">Type of panel</param>
        /// <param name="slope">Slope</param>
        /// <param name="level2Pos">Level 2 pos</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
        /// <param name="assessment">Type of assessment</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
        {
            // Static pressure in the testing condition. It applies to compartment type 13 or a
            // liquid load under a Strength assessment, and never to compartment type 16.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[15]{ "shipHM", "compData", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[15]{ shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            pI = 0.0;
            double pls4 = default(double);
            double pls = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = true;
            // P_ls_ST_OK is the last term. It therefore runs only when all of these match: the
            // testing condition, compartment type 13 or a liquid load, a Strength assessment, and
            // a compartment type other than 16. If it fails, pls stays 0 and the method returns
            // false.
            result = IsTestingCondition_OK(rlsdef) && (((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type == (GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum)13 || IsLiquidLoad_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType)) && assessment == AssessmentType.Strength && ((GALDALOR.Nauticus.Hull.Model.CompartmentData)compData).Type != (GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum)16 && P_ls_ST_OK(shipHM, compData, ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType, compLoad.PressureValveSettingS, zl, isWaterTight, rlsdef, assessment, out pls);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // For water ballast or load type 18, when P_ls_4_OK succeeds, the larger of
                    // pls4 and pls is taken. In every other case only pls is used. The value of
                    // pls4 is ignored whenever P_ls_4_OK returns false.
                    if ((IsWaterBallast_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType) || ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType == (GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum)18) && P_ls_4_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, out pls4))
                    {
                        pI = Math.Max(pls4, pls);
                    }
                    else
                    {
                        pI = Math.Max(pls, 0.0);
                    }
                    // Both branches pass through this clamp, so even two negative pressures end as
                    // 0.
                    pI = Math.Max(pI, 0.0);
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
            }
            return result;
        }
#endif

        /// <param name="shipHM">Ship model data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="prCSDimensions">Cross section dimensions</param>
        /// <param name="x">Longitudinal coordinate of load point</param>
        /// <param name="yl">Transverse coordinate of load point</param>
        /// <param name="zl">Vertical coordinate of load point</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="isWaterTight">Indicate whether the target tank panel is watertight.</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
        /// <param name="assessment">Type of assessment</param>
        /// <param name="level1Pos">Type of panel</param>
        /// <param name="slope">Slope</param>
        /// <param name="level2Pos">Level 2 pos</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
        {
            // Static pressure for a liquid load in the harbour S condition.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[15]{ "shipHM", "compData", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[15]{ shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            pI = 0.0;
            double pls3 = default(double);
            double pInt = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = true;
            // Both terms are plain checks with no out values, so a false here leaves pI at 0
            // without calling either pressure helper.
            result = IsHarbourSCondition_OK(rlsdef) && IsLiquidLoad_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // P_ls_3_OK takes precedence. P_int_OK is tried only when it returns false. If
                    // both fail, the method still returns true and pI stays 0.
                    if (P_ls_3_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, out pls3))
                    {
                        pI = Math.Max(pls3, 0.0);
                    }
                    else if (P_int_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType, isWaterTight, out pInt))
                    {
                        pI = Math.Max(pInt, 0.0);
                    }
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
            }
            return result;
        }
#endif

        /// <param name="shipHM">Ship model data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="prCSDimensions">Cross section dimensions</param>
        /// <param name="x">Longitudinal coordinate of load point</param>
        /// <param name="yl">Transverse coordinate of load point</param>
        /// <param name="zl">Vertical coordinate of load point</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="isWaterTight">Indicate whether the target tank panel is watertight.</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
        /// <param name="assessment">Type of assessment</param>
        /// <param name="level1Pos">Type of panel</param>
        /// <param name="slope">Slope</param>
        /// <param name="level2Pos">Level 2 pos</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
        {
            // Static pressure for dry bulk cargo in the harbour S condition, taken from Pbs_OK.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[15]{ "shipHM", "compData", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[15]{ shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            pI = 0.0;
            double pbs = default(double);
            double innerBottomHeightAtCL = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = true;
            // The inner bottom height is read before the condition because Pbs_OK takes it as
            // input. The read happens even when the load case is not harbour S.
            try
            {
                innerBottomHeightAtCL = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception exception)
            {
                // A failed read is logged and innerBottomHeightAtCL stays 0. The condition below
                // is still evaluated with that 0.
                _PreActionExceptionLog(exception);
            }
            // Pbs_OK runs last, so it is called only for dry bulk cargo in harbour S. Its own
            // failure makes the method return false.
            result = IsHarbourSCondition_OK(rlsdef) && IsDryBulkCargo_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)compLoad).LoadType) && Pbs_OK(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out pbs);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // A negative pbs from Pbs_OK is turned into 0.
                    pI = Math.Max(pbs, 0.0);
                }
                catch (Exception exception2)
                {
                    _TrueActionExceptionLog(exception2);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
            }
            return result;
        }
#endif

        /// <param name="shipHM">Ship model data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="prCSDimensions">Cross section dimensions</param>
        /// <param name="x">Longitudinal coordinate of load point</param>
        /// <param name="yl">Transverse coordinate of load point</param>
        /// <param name="zl">Vertical coordinate of load point</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="isWaterTight">Indicate whether the target tank panel is watertight.</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
        /// <param name="assessment">Type of assessment</param>
        /// <param name="level1Pos">Type of panel</param>
        /// <param name="slope">Slope</param>
        /// <param name="level2Pos">Level 2 pos</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
        {
            // Static pressure in the flooded condition, taken from P_fs_OK.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[15]{ "shipHM", "compData", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[15]{ shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            pI = 0.0;
            double pfs = default(double);
            double xInMm = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = true;
            // Only x is scaled by 1000 before P_fs_OK. yl and zl are passed on as given.
            try
            {
                xInMm = x * 1000.0;
            }
            catch (Exception exception)
            {
                _PreActionExceptionLog(exception);
            }
            // P_fs_OK runs only in the flooded condition. When it returns false, pfs and pI both
            // stay 0.
            result = IsFloodedSCondition_OK(rlsdef) && P_fs_OK(shipHM, HSRCommon, compData, compLoad, xInMm, yl, zl, isWaterTight, out pfs);
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    // A negative pfs from P_fs_OK is turned into 0.
                    pI = Math.Max(pfs, 0.0);
                }
                catch (Exception exception2)
                {
                    _TrueActionExceptionLog(exception2);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
            }
            return result;
        }
#endif

        /// <param name="shipHM">Ship model data</param>
        /// <param name="compData">Compartment data</param>
        /// <param name="compLoad">Compartment load data</param>
        /// <param name="prCSDimensions">Cross section dimensions</param>
        /// <param name="x">Longitudinal coordinate of load point</param>
        /// <param name="yl">Transverse coordinate of load point</param>
        /// <param name="zl">Vertical coordinate of load point</param>
        /// <param name="HSRCommon">HSR Common Data</param>
        /// <param name="isWaterTight">Indicate whether the target tank panel is watertight.</param>
        /// <param name="rlsdef">Load conditions</param>
        /// <param name="HSRDesignLoads">HSR Design Loads Data</param>
        /// <param name="assessment">Type of assessment</param>
        /// <param name="level1Pos">Type of panel</param>
        /// <param name="slope">Slope</param>
        /// <param name="level2Pos">Level 2 pos</param>
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
        {
            // Static pressure for the empty hold, which is always zero.
            bool result = false;
            if (this.rts == null)
            {
            }
            else
            {
                bool exhaustiveEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[15]{ "shipHM", "compData", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[15]{ shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            pI = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = true;
            // This predicate matches every input and always gives pI = 0, whatever the load
            // condition or compartment.
            result = true;
            if (result)
            {
                if (isLogging)
                {
                    _TrueLog();
                }
                try
                {
                    pI = 0.0;
                }
                catch (Exception exception)
                {
                    _TrueActionExceptionLog(exception);
                }
            }
            else if (!result)
            {
                if (isLogging)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (isLogging)
            {
                rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
            }
            return result;
        }
#endif

    }
}
