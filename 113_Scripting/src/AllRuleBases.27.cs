/*
 * Rule predicates that check a compartment's inputs and derive cargo values: hold heights, a cargo
 * surface height lowered by the angle of repose, a hatch coaming volume, a density limit and a
 * bending moment. Most methods share one shape. They trace entry through rts when its service
 * level is Verbose, set their own Executed flag, and test one boolean condition. Only when that
 * condition holds do they compute their out values, inside a try block whose exceptions go to
 * _TrueActionExceptionLog. In those methods the out values are set to 0 before the test, so a
 * false return leaves them at 0. Larger predicates chain smaller ones with &&, so the first false
 * skips every later call, while M_OK walks four alternatives in order.
 */
using System;

using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules;




using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules.Runtime;
using OBBEBEX.ShipRules.PanelCalcComponent;
using Scripting;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <remarks>
        /// <requirement>
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.6_Density"/>
        /// According to Sub Section 4.6 Density:
        /// Regarding the cargoes ore, sinter and steel, considering homogeneous loading condition steel will be consider as the cargo.
        /// Section No:CH4_SC6_R17, Pg:4-6-3
        /// </ref>
        /// </requirement>

        private bool BulkCargoDensityLimit_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double rhoLimit)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // Verbose tracing needs a non-null rts. With rts null every logging call below is
            // skipped, but the predicate still evaluates and returns its result.
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            // EnterPredicate receives the running method plus parallel arrays of input names and
            // values. ExitPredicate at the end reports the outputs the same way, so the two calls
            // bracket each verbose evaluation.
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });

            // The temporary receives the copied limit and rhoLimit is set from it, so on success
            // both end equal.
            double rhoLimitTemp_P79 = 0;

            rhoLimit = 0;

            // The Executed flag is set on every call before the test, so it records that the check
            // ran, not that it passed.
            HSR_Ch4_Sc6_InternalPressuresAndForces_BulkCargoDensityLimit_OK_Executed = true;
            // Zero counts as a valid limit and only a negative value fails; NaN also fails, since
            // any comparison with NaN is false. Example: 0 passes and gives rhoLimit 0, while -1
            // fails and also leaves rhoLimit at 0. Callers must therefore use the return value,
            // not the output, to tell these apart.
            evalres = (HSRDesignLoads.BulkCargoDensityLimit >= 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

                try
                {
                    //Assigning
                    rhoLimitTemp_P79 = HSRDesignLoads.BulkCargoDensityLimit;
                    rhoLimit = rhoLimitTemp_P79;
                }
                catch (Exception ex)
                {
                    // The exception is logged but not rethrown, and evalres stays true. The caller
                    // still sees success, with rhoLimit holding whatever it had at that moment.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            // rhoLimit is reported whether or not the test passed, so a failed call logs 0.
            if (verboseMode) rts.ExitPredicate(new string[] { "rhoLimit" }, new object[] { rhoLimit });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Check the cargo type.">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.3_Homogeneous_and_heterogeneous_loading">
        /// According to Sub Section 4.3 Homogeneous and heterogeneous loading
        /// Section No:CH4_SC6_R15,R16, Pg:4-6-2
        /// </ref>
        /// </requirement>

        private bool IsHomogenousLoadingCondition_OK(CompLoadTypeEnum compType)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compType" }, new object[] { compType });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsHomogenousLoadingCondition_OK_Executed = true;
            // Exactly two load types pass, BulkCargo and CargoHold. Every other member of
            // CompLoadTypeEnum, VoidCargoHold and OreCargo included, returns false.
            evalres = ((compType == CompLoadTypeEnum.BulkCargo) || (compType == CompLoadTypeEnum.CargoHold));

            if (evalres)
            {
                if (verboseMode) _TrueLog();
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            // This predicate has no outputs, so ExitPredicate gets empty name and value arrays.
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Calculation of hC for bulk cargo compartments">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.6_Density">
        /// According to Sub Section 4.6 Density:
        /// Figure 4-6-4 Extension of hatchway
        /// Section No:CH4_SC6_R16, R17, Pg:4-6-2,3
        /// </ref>
        /// </requirement>

        public bool hC_HeavyBulkNotCylindricalAndPrescriptiveRuleRequirements_OK(Ship shipHM, CompLoadTypeEnum loadType, double innerBottomHeightAtCL, double zDeckHatch, out double hC)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            // The values array lists the inputs in the same order as the names array, and the two
            // must stay aligned when a parameter is added.
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "loadType", "innerBottomHeightAtCL", "zDeckHatch" }, new object[] { shipHM, loadType, innerBottomHeightAtCL,zDeckHatch });

            // hC is reset to 0 so that a failed check still returns a defined height.
            double hC_With_Dcentre_P85 = 0;
            hC = 0;

            double hDB_fPreFix_P83 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkNotCylindricalAndPrescriptiveRuleRequirements_OK_Executed = true;
            // hDB_OK runs first and fills hDB_fPreFix_P83. The && stops there if it fails, so the
            // load type is only checked once an inner bottom height has been accepted. Only
            // CargoHold and VoidCargoHold pass; BulkCargo does not.
            evalres = (hDB_OK(innerBottomHeightAtCL, out hDB_fPreFix_P83) && ((loadType == CompLoadTypeEnum.CargoHold) || (loadType == CompLoadTypeEnum.VoidCargoHold))); // R16, R17 page 4-6-2,3 section 4.6 Density Check

            if (evalres)
            {
                if (verboseMode) _TrueLog();
                // zDeckHatch is divided by 1000 before hDB is subtracted, so it is expected in
                // units a thousand times finer than hDB. Example: zDeckHatch 20000 and hDB 1.8
                // give hC = 20 - 1.8 = 18.2.
                try
                {
                    //Disregard extension of of hatchways, so assuming hc is  distance between bottom of hold and upper end of hatchway coaming.
                    hC_With_Dcentre_P85 = ((zDeckHatch) / 1000 - hDB_fPreFix_P83);
                    hC = hC_With_Dcentre_P85;
                }
                catch (Exception ex)
                {
                    // A logged exception leaves evalres true, with hC still 0 if the assignment
                    // had not happened yet.
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "hC" }, new object[] { hC });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Check the input for prescriptive load case.">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.6_Density">
        /// According to Sub Section 4.6 Density:
        /// Using density and the height of the weather deck at side as input for prescriptive load case is in accordance with the requirements.
        /// Section No:CH4_SC6_R17, Pg:4-6-3
        /// </ref>
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.15_Buckling">
        /// According to Sub Section 4.15 Buckling:
        /// Section No:CH4_SC6_R137, Pg:4-6-12
        /// </ref>
        /// </requirement>
        private bool IsPrescriptiveRuleRequirements_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = true;
            // Only the exact value 1 passes; 0, 2 or any other integer makes this predicate return
            // false.
            evalres = (HSRDesignLoads.IsPrescriptiveRuleRequirements == 1);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Check type of load for loading manual calculation">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.6_Density">
        /// According to Sub Section 4.6 Density:
        /// Only static loads should be considered. Fatigue loads are not applicable
        /// Section No:CH4_SC6_R17, Pg:4-6-3
        /// </ref>
        /// </requirement>
        private bool IsFatigueAnalysis_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
        {
            bool evalres = false;
            //Loading manual analysis
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsFatigueAnalysis_OK_Executed = true;
            // Passes only when loadApplication equals 3. IsNotFatigueAnalysis_OK tests the exact
            // opposite, so for any scenario exactly one of the two is true.
            evalres = (rlsdef.loadApplication == 3);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Check top level of hopper tank and set the calculation value as zero if the top level of hopper tank is zero.">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.6_Density">
        /// According to Sub Section 4.6 Density:
        /// If the bulk cargo hold is extending down to the ship's side without hopper tank, then the value of hHPL shall be taken as 0.
        /// Section No:CH4_SC6_R17, Pg:4-6-3
        /// </ref>
        /// </requirement>

        private bool hHPL_OK(double zTopHopper, out double hHPL)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zTopHopper" }, new object[] { zTopHopper });

            hHPL = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = true;
            // Passes only for an exact zero; a small nonzero value such as 0.001 fails. Either way
            // hHPL ends at 0, so only the return value tells the caller whether this rule produced
            // the zero.
            evalres = (zTopHopper == 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();
                try
                {
                    // Top of Hopper
                    hHPL = 0;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "hHPL" }, new object[] { hHPL });

            return evalres;
        }


        /// <remarks>
        /// <requirement instruction="Calculation of hC for non-cylindrical bulk cargo which does not extend to upper deck">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.6_Density">
        /// According to Sub Section 4.6 Density:
        /// Figure 4-6-1 Non-cylindrical bulk cargo which does not extend to upper deck
        /// Section No:CH4_SC6_R16, Pg:4-6-2
        /// </ref>
        /// </requirement>
        public bool hC_HeavyBulkCargoNotLoadedToUpperDeck_OK(Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double hc)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            // Eight inputs are traced, and the name and value arrays must stay in the same order
            // when the signature changes.
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "yl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, csDimensions, yl, rlsdef, HSRDesignLoads });

            hc = 0;

            double hC_P83 = 0;
            double lturn_P84 = 0;

            double hC_WithReposeAngle_P84 = 0;

            double lhold_P83 = 0;
            double bholdmean_P83 = 0;

            // reposeAngle holds the angle AngleOfRepose_OK returns, and reposeAngle_RadPre_P84
            // holds the value DegreesToRadians_OK derives from it. Only the second reaches
            // Math.Tan.
            double reposeAngle = 0;
            double reposeAngle_RadPre_P84 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCylindricalNotLoadedToUpperDeck_Executed = true;
            // The chain runs in this order. The load type must be CargoHold or VoidCargoHold. Then
            // hC_CL_pfch_OK fills lhold_P83 and hC_P83, y_OK fills lturn_P84 from yl, and Bh_OK
            // fills bholdmean_P83 from csDimensions.bHoldMean. Last, AngleOfRepose_OK fills
            // reposeAngle and DegreesToRadians_OK fills the radian value. The first false stops
            // the chain, and the remaining locals stay 0.
            evalres = (IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) && hC_CL_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out lhold_P83, out hC_P83) && y_OK(yl, out lturn_P84) && Bh_OK(csDimensions.bHoldMean, out bholdmean_P83) && AngleOfRepose_OK(compLoad, out reposeAngle) && DegreesToRadians_OK(HSRCommon, reposeAngle, out reposeAngle_RadPre_P84)); // R8 page 4-6-12  section 4.13 Q3.5

            if (evalres)
            {
                if (verboseMode) _TrueLog();

                try
                {
                    // if ( |y| <= Bh/4 ), hc = hC
                    // if ( ( Bh/4 ) < |y| <= lh/2 ), hc = hC - tan (Y / 2) [ | y | - (Bh / 4) ]
                    // otherwise, hc = 0
                    if (Math.Abs(lturn_P84) <= bholdmean_P83 / 4)
                    {
                        // Central band. With Bh 20, Bh/4 is 5, so any |y| up to 5 keeps the full
                        // hC. The sign of y is dropped, so positions on either side of the
                        // centreline give the same height.
                        hC_WithReposeAngle_P84 = hC_P83;
                    }
                    else if (Math.Abs(lturn_P84) <= lhold_P83 / 2)
                    {
                        // Sloped band: the excess |y| - Bh/4 times the tangent of half the repose
                        // angle is taken off hC. Example: hC 10, Bh 20, lh 30, y 8 and a 30 degree
                        // angle give tan(15°) ≈ 0.268, so hc ≈ 10 - 3 × 0.268 ≈ 9.20. If lh/2 is
                        // not larger than Bh/4, this band is never reached.
                        hC_WithReposeAngle_P84 = (hC_P83 - ((Math.Abs(lturn_P84) - bholdmean_P83 / 4) * Math.Tan(reposeAngle_RadPre_P84 / 2))); // R8 page 4-6-2
                    }
                    else
                    {
                        // Beyond |y| = lh/2 the height is 0; with lh 30 that is any |y| above 15,
                        // for example y = 20.
                        hC_WithReposeAngle_P84 = 0;
                    }
                    // hc is written only after the branch finishes, so an exception above leaves
                    // it at 0 while evalres stays true.
                    hc = hC_WithReposeAngle_P84;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "hc" }, new object[] { hc });

            return evalres;
        }

        /// <summary>
        /// Returns true exactly for CargoHold and VoidCargoHold and false for every other load
        /// type, BulkCargo included. The hc calculation above uses it as its first gate.
        /// </summary>
        private bool IsNotCargoHoldLoadedToUpperDeck_OK(CompLoadTypeEnum compType)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compType" }, new object[] { compType });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = true;
            evalres = ((compType == CompLoadTypeEnum.CargoHold) || (compType == CompLoadTypeEnum.VoidCargoHold));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsAngleOfReposeSpecified_OK(RuleInterfaces.CSRH.RLOADS lo)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsAngleOfReposeSpecified_OK_Executed = true;
            // An angle counts as specified only when lo.repose is strictly positive.
            evalres = (lo.repose > 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsNotAngleOfReposeSpecified_OK(double repose)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "repose" }, new object[] { repose });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotAngleOfReposeSpecified_OK_Executed = true;
            // Only an exact 0 passes. A negative repose fails both this check and
            // IsAngleOfReposeSpecified_OK, so neither branch applies to it.
            evalres = (repose == 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsNotPermeabilitySpecified_OK(double perm)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "perm" }, new object[] { perm });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = true;
            // An exact 0 passes here and IsPermeabilitySpecified_OK requires a value above 0, so a
            // negative permeability satisfies neither.
            evalres = (perm == 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <remarks>
        /// R8
        /// </remarks>

        private bool IsNotCargoBulk_OK(CompLoadTypeEnum loadType)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoBulk_OK_Executed = true;
            // True for every load type except BulkCargo, OreCargo included.
            evalres = (loadType != CompLoadTypeEnum.BulkCargo);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }
        /// <remarks>
        /// R8
        /// </remarks>

        private bool IsCargoIronOre_OK(CompLoadTypeEnum loadType)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = true;
            // Matches OreCargo alone. IsNotCargoIronOre_OK is its exact complement, so for any
            // load type exactly one of the two holds.
            evalres = (loadType == CompLoadTypeEnum.OreCargo);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <remarks>
        /// R8
        /// </remarks>

        private bool IsNotCargoIronOre_OK(CompLoadTypeEnum loadType)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = true;
            // True for every load type other than OreCargo, BulkCargo included.
            evalres = (loadType != CompLoadTypeEnum.OreCargo);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <summary>
        /// Supplies a fixed repose angle when a bulk cargo has none recorded.
        /// </summary>
        private bool AngleOfReposeBulk_OK(CSRHCompartmentLoadFatigue compLoad, out double psi)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });

            psi = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeBulk_OK_Executed = true;
            // Applies only when IsCargoBulk_OK accepts the load type and AngleOfRepose is exactly
            // 0. The && skips the angle check, and its Executed flag, for any load type that fails
            // the first test. A nonzero or negative angle makes this false and leaves psi at 0.
            evalres = (IsCargoBulk_OK(compLoad.LoadType) && IsNotAngleOfReposeSpecified_OK(compLoad.AngleOfRepose)); // R8 page 4-6-12  section 4.13 Q3.5

            if (evalres)
            {
                if (verboseMode) _TrueLog();

                // psi is in degrees. Passing 30 straight to Math.Tan would be read as 30 radians.
                try
                {
                    // Return an angle value of 30 degrees.
                    psi = 30;  // in degrees
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "psi" }, new object[] { psi });

            return evalres;
        }

        private bool IsPermeabilitySpecified_OK(double perm)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "perm" }, new object[] { perm });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsPermeabilitySpecified_OK_Executed = true;
            // Strictly positive values pass; 0 and negatives fail.
            evalres = (perm > 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsNotFatigueAnalysis_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotFatigueAnalysis_OK_Executed = true;
            // The exact complement of IsFatigueAnalysis_OK: any loadApplication other than 3,
            // including 0 and negatives, passes.
            evalres = (rlsdef.loadApplication != 3);

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsTransverseBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = true;
            // Two MEnumLevel1 positions count here, the vertical and the horizontal transverse
            // bulkhead; every other position fails.
            evalres = ((level1Pos == MEnumLevel1.Vertical_Transverse_Bulk_Head) || (level1Pos == MEnumLevel1.Horizontal_Transverse_Bulk_Head));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsLongitudinalBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = true;
            // The vertical and the inclined longitudinal bulkhead positions pass; every other
            // position fails.
            evalres = ((level1Pos == MEnumLevel1.Vertical_Longitudinal_Bulk_Head) || (level1Pos == MEnumLevel1.Longitudinal_Inclined_Bulk_Head));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsSlopedUpperStoolPlate_OK(MEnumLevel1 level1Pos, double slope)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "slope" }, new object[] { level1Pos, slope });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = true;
            // Both the position test and the slope range must pass. The && skips IsSloped_OK, and
            // its Executed flag, when the position is not one of the four IsUpperStoolPlate_OK
            // accepts.
            evalres = (IsUpperStoolPlate_OK(level1Pos) && IsSloped_OK(slope));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        /// <summary>
        /// Computes a hatch coaming volume from the hatch length and breadth and the height between
        /// the deck at the hatch and the cargo top.
        /// </summary>
        private bool Vhc_OK(double lHatch, double bHatch_, double zDeckHatch, double ztop_bulk, out double Vhc)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lHatch", "bHatch_", "zDeckHatch", "ztop_bulk" }, new object[] { lHatch, bHatch_, zDeckHatch, ztop_bulk });

            Vhc = 0;

            double Vhc_P86 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = true;
            // All four inputs must be strictly positive, or the call fails with Vhc 0. The test
            // does not require ztop_bulk to exceed zDeckHatch, so a cargo top below the deck
            // height passes and yields a negative volume.
            evalres = ((lHatch > 0) && (bHatch_ > 0) && (zDeckHatch > 0) && (ztop_bulk > 0));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

                // Three lengths are multiplied and divided by 10^9 = 1000^3, so lengths in units a
                // thousand times finer come out as cubic units of the coarser scale. Example:
                // 15000 × 12000 × (22000 - 20000) / 10^9 = 360.
                try
                {
                    //calculating volume of hatch coaming which is how much of the volume has to be multiplied with hC.
                    Vhc_P86 = (lHatch * bHatch_ * (ztop_bulk - zDeckHatch)) / Math.Pow(10, 9);
                    Vhc = Vhc_P86;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "Vhc" }, new object[] { Vhc });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Calculation of bending moment.">
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.9_Heavy_ballast_and_second_ballast_condition">
        /// According to Sub Section 4.9 Heavy ballast and second ballast condition:
        /// Section No:CH4_SC6_R121, Pg:4-6-10
        /// </ref>
        /// <ref href="doc:3765AD486CCD9F4D83F52116A1DF0CD3:Se_tulla1861ka_aluksen_lastauksesta,_massamerkist38_ja_jaymerkist004I:_4.5_Permeability">
        /// According to Sub Section 4.5 Permeability:
        /// Section No:CH4_SC6_R21,R22, Pg:4-6-2,3
        /// </ref>
        /// </requirement>
        public bool M_OK(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double M)
        {
            // Unlike the other predicates here, M_OK makes no EnterPredicate or ExitPredicate call
            // and sets no Executed flag itself.
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            // Sub1 always runs and writes M directly. If all four variants return false, M keeps
            // whatever Sub1 wrote and the method returns false.
            evalres = M_OK_Sub1(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out M);

            // The Sub variants form a fallback chain. Each is tried only while no earlier one has
            // succeeded, unless exhaustive evaluation is on. M holds what the first Sub that returned
            // true wrote, in exhaustive mode too.
            if (!evalres || exhaustiveEval) { if (M_OK_Sub2(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out var M2) && !evalres) { M = M2; evalres = true; } }
            if (!evalres || exhaustiveEval) { if (M_OK_Sub3(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out var M3) && !evalres) { M = M3; evalres = true; } }
            if (!evalres || exhaustiveEval) { if (M_OK_Sub4(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out var M4) && !evalres) { M = M4; evalres = true; } }

            return evalres;
        }

        /// <summary>
        /// Copies the hold volume into Vfull after a positivity check.
        /// </summary>
        private bool Vfull_OK(double holdVolume, out double Vfull)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "holdVolume" }, new object[] { holdVolume });

            Vfull = 0;

            double Vfull_P79 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Vfull_OKVolumeOfCargoHold_Executed = true;
            // Any positive hold volume is accepted and copied unchanged; zero or a negative value
            // gives false with Vfull 0.
            evalres = (holdVolume > 0);

            if (evalres)
            {
                if (verboseMode) _TrueLog();
                try
                {
                    //Assigning
                    Vfull_P79 = holdVolume;
                    Vfull = Vfull_P79;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "Vfull" }, new object[] { Vfull });

            return evalres;
        }

        /// <summary>
        /// Returns the repose angle stored in lo when one is specified.
        /// </summary>
        private bool AngleOfReposeSpecified_OK(RuleInterfaces.CSRH.RLOADS lo, out double psi)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            psi = 0;

            double AngleRepose_P79 = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeSpecified_OK_Executed = true;
            // Delegates the test to IsAngleOfReposeSpecified_OK, so the same strict repose > 0
            // rule applies and both predicates' Executed flags are set.
            evalres = (IsAngleOfReposeSpecified_OK(lo));

            if (evalres)
            {
                if (verboseMode) _TrueLog();
                try
                {
                    //Assigning
                    AngleRepose_P79 = lo.repose;
                    // lo.repose passes through with no unit conversion.
                    psi = AngleRepose_P79;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { "psi" }, new object[] { psi });

            return evalres;
        }

        /// <remarks>
        /// <requirement instruction="Check the slope.">
        /// </requirement>
        /// </remarks>

        private bool IsSloped_OK(double slope)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "slope" }, new object[] { slope });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = true;
            // Accepts slopes from 20 to 70 and from 110 to 160, both ends inclusive. The second
            // band mirrors the first about 90 (110 = 180 - 70, 160 = 180 - 20). Example: 45 and
            // 135 pass, while 90, 10 and 170 fail.
            evalres = ((slope >= 20 && slope <= 70) || (slope >= 110 && slope <= 160));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }

        private bool IsUpperStoolPlate_OK(MEnumLevel1 level1Pos)
        {
            bool evalres = false;
            bool exhaustiveEval = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool verboseMode = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Verbose;
            if (verboseMode) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = true;
            // Four top wing tank positions pass: the side shell, the longitudinal bulkhead, the
            // transverse bulkhead and the cylindrical top wing tank. Every other position fails.
            evalres = ((level1Pos == MEnumLevel1.Vertical_Side_Shell_of_Top_Wing_Tank) || (level1Pos == MEnumLevel1.Vertical_Top_Wing_Tank_Longitudinal_Bulk_Head) || (level1Pos == MEnumLevel1.Vertical_Top_Wing_Tank_Transverse_Bulk_Head) || (level1Pos == MEnumLevel1.Cylindrical_Top_Wing_Tank));

            if (evalres)
            {
                if (verboseMode) _TrueLog();

            }
            else
            {
                if (verboseMode) _FalseLog();
                evalres = false;
            }
            if (verboseMode) rts.ExitPredicate(new string[] { }, new object[] { });

            return evalres;
        }
    }
}
