/*
 * Boolean rule predicates and dispatchers for internal pressures and forces, as part of the
 * partial class AllRuleBases. Each leaf predicate sets its own _Executed flag and tests one
 * condition on an enum, a number or a design-load field. Only when rts reports the Extended
 * service level does a leaf wrap that test in rts.EnterPredicate and rts.ExitPredicate and call
 * _TrueLog or _FalseLog. Compound predicates join leaves with && and ||, so short-circuiting
 * decides which leaves run and leave flags or trace entries. The dispatcher methods call numbered
 * _SubN variants in order, stop at the first match unless rts asks for exhaustive evaluation, and
 * keep the out values of the first match.
 */
using System;
using System.Reflection;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
		#region Predicate methods (and call to them)


        /// <summary>
        /// Returns true when PcwS_OK_Sub1 or PcwS_OK_Sub2 matches, with pCW taken from the first
        /// that matched. Example: Sub1 false and Sub2 true with pCW2 12.5 gives true and pCW 12.5.
        /// If both are false, the result is false and pCW holds whatever Sub1 wrote.
        /// </summary>
        public bool PcwS_OK(Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            DNVRV5CompartmentData compData, 
            DNVRV5CompartmentLoad compLoad,	
            MEnumLevel1 level1Pos,	
            MEnumLevel2 level2Pos, 
            double slope,
            double innerBottomHeightAtCL, 
            double yl, 
            double zl,
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double pCW)
        {
            bool fm_ret = false;
            // A null rts counts as non-exhaustive evaluation below the Extended level, so every
            // method here still runs without a runtime service and simply skips tracing.
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;

            // Sub1 runs unconditionally. It is the only call that assigns pCW directly, which
            // satisfies C#'s rule that an out parameter is assigned before returning.
            fm_ret = PcwS_OK_Sub1( shipHM,
                HSRCommon, 
                compData, 
                compLoad,
                level1Pos,
                level2Pos, 
                slope,
                innerBottomHeightAtCL, 
                yl, 
                zl,
                rlsdef, 
                HSRDesignLoads, 
                assessment, 
                out pCW);

            // Sub2 runs when Sub1 did not match, or when exhaustive evaluation asks for every
            // alternative. The call is placed before "&& !fm_ret" so it is never short-circuited
            // away. A true from Sub1 also survives a false from Sub2.
            if ( !fm_ret || exhaustiveEvaluation)
            {
                // Sub2's pCW is taken only when Sub1 did not match, so in exhaustive mode the out
                // value still comes from the first sub-rule that matched.
                if (PcwS_OK_Sub2( shipHM,
                    HSRCommon, 
                    compData, 
                    compLoad,
                    level1Pos,
                    level2Pos, 
                    slope,
                    innerBottomHeightAtCL, 
                    yl, 
                    zl,
                    rlsdef, 
                    HSRDesignLoads, 
                    assessment, 
                    out var pCW2) && !fm_ret) { pCW = pCW2; fm_ret = true; }
            }

            return fm_ret;
        }

        /// <summary>
        /// Same two-step dispatch as PcwS_OK, but for pCS. Neither sub-rule here receives an
        /// AssessmentType.
        /// </summary>
        public bool PcsS_OK(
            Ship shipHM,
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            DNVRV5CompartmentData compData,
            DNVRV5CompartmentLoad compLoad,	
            MEnumLevel1 level1Pos,	
            MEnumLevel2 level2Pos,	
            double slope,
            double innerBottomHeightAtCL, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads, 
            out double pCS)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;

            // Sub1 runs first and fixes pCS for the case where neither sub-rule matches.
            fm_ret = PcsS_OK_Sub1( shipHM,
                HSRCommon, 
                compData, 
                compLoad,
                level1Pos,
                level2Pos, 
                slope,
                innerBottomHeightAtCL, 
                yl, 
                zl,
                rlsdef,
                HSRDesignLoads, 
                out pCS);

            // As in PcwS_OK, pCS ends up with the value written by the first sub-rule that
            // matched, and a true from Sub1 is kept.
            if ( !fm_ret || exhaustiveEvaluation)
            {
                if (PcsS_OK_Sub2( shipHM,
                    HSRCommon, 
                    compData, 
                    compLoad,
                    level1Pos,
                    level2Pos, 
                    slope,
                    innerBottomHeightAtCL, 
                    yl, 
                    zl,
                    rlsdef,
                    HSRDesignLoads, 
                    out var pCS2) && !fm_ret) { pCS = pCS2; fm_ret = true; }
            }

            return fm_ret;
        }

        /// <summary>
        /// True when the plate is horizontally or vertically corrugated. Because || short-circuits,
        /// IsVerticallyCorrugated_OK is not called when the horizontal test is true, so it then
        /// sets no flag of its own and leaves no trace entry.
        /// </summary>
        private bool IsCorrugated_OK(RULEPL rpldef)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            // Tracing happens only at the Extended level. Each EnterPredicate is matched by the
            // ExitPredicate before the single return, since the method has no early exit.
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "rpldef" }, new object[] { rpldef });

			// The executed flag is set on every call, before the test and whatever the outcome or
			// service level. Nothing in these methods resets it.
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = true;

            fm_ret = IsHorizontallyCorrugated_OK( rpldef) || IsVerticallyCorrugated_OK( rpldef);

            if(fm_ret)
            {


                // _TrueLog and _FalseLog are called only at the Extended level, and neither call
                // changes fm_ret.
                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            // ExitPredicate gets empty arrays because this predicate reports no out values;
            // Vhc_OK, by contrast, passes its computed Vhc.
            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        /// <summary>
        /// Reads only IsForemostTransverseCorrugatedBulkhead from the design loads and treats
        /// exactly 1 as true; 0, 2 or any other value give false.
        /// </summary>
        private bool IsForemostTransverseCorrugatedBulkhead_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = true;

            // A null HSRDesignLoads throws NullReferenceException at this point, which is after
            // EnterPredicate and before ExitPredicate, so at the Extended level the exit is not
            // recorded.
            fm_ret = HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead == 1;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        /// <summary>
        /// Takes no arguments, so at the Extended level EnterPredicate receives empty name and
        /// value arrays.
        /// </summary>
        private bool IsBoundaryOfCompartmentIntendedToCarryLiquids_OK()
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[0], new object[0]);

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = true;
            fm_ret = false;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }


        /// <summary>
        /// Dispatcher for permeability. In exhaustive mode perm still comes from Sub1 when Sub1
        /// matched, and the result is true if either matched.
        /// </summary>
        public bool Permeability_OK(DNVRV5CompartmentLoad compLoad, out double perm)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;

            // Sub1 assigns perm on every path. Example: Sub1 false and Sub2 true with perm2 0.95
            // returns true with perm 0.95; if both are false, the method returns false with the
            // perm Sub1 wrote.
            fm_ret = Permeability_OK_Sub1( compLoad, out perm);

            if ( !fm_ret || exhaustiveEvaluation)
            {
                if (Permeability_OK_Sub2( compLoad, out var perm2) && !fm_ret) { perm = perm2; fm_ret = true; }
            }

            return fm_ret;
        }

        /// <summary>
        /// Exactly 1 in IsPrescriptiveRuleRequirements gives true; any other value, including 0,
        /// gives false.
        /// </summary>
        private bool IsPrescriptiveRuleRequirements_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = true;

            fm_ret = HSRDesignLoads.IsPrescriptiveRuleRequirements == 1;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        /// <summary>
        /// Whitelist of five load types: SEA_EMPTY, BALLAST, OIL, DRILLING_MUD and BARITE. Every
        /// other CompLoadTypeEnum value, CARGO_IRON_ORE included, gives false.
        /// </summary>
        private bool IsNotCargoHoldLoadedToUpperDeck_OK(CompLoadTypeEnum compType)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "compType" }, new object[] { compType });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = true;

            fm_ret = compType == CompLoadTypeEnum.SEA_EMPTY || compType == CompLoadTypeEnum.BALLAST || compType == CompLoadTypeEnum.OIL || compType == CompLoadTypeEnum.DRILLING_MUD || compType == CompLoadTypeEnum.BARITE;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsNotPermeabilitySpecified_OK(double perm)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "perm" }, new object[] { perm });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = true;

            // Exact comparison with 0.0. A perm of 0.0 or -0.0 counts as not specified, while a
            // tiny value such as 1e-12 counts as specified, and NaN gives false.
            fm_ret = perm == 0.0;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        /// <summary>
        /// True only for CARGO_IRON_ORE. The result is the complement of IsCargoIronOre_OK's
        /// sibling below, and each sets its own flag.
        /// </summary>
        private bool IsCargoIronOre_OK(CompLoadTypeEnum loadType)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = true;

            fm_ret = loadType == CompLoadTypeEnum.CARGO_IRON_ORE;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        /// <summary>
        /// Exact complement of IsCargoIronOre_OK: for any loadType exactly one of the two returns
        /// true.
        /// </summary>
        private bool IsNotCargoIronOre_OK(CompLoadTypeEnum loadType)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = true;

            fm_ret = !(loadType == CompLoadTypeEnum.CARGO_IRON_ORE);

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsNotLongitudinalStiffener_OK(RLOADS lo)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed = true;

            // True unless lo.element is 302 or 304; any other element code, 0 included, passes.
            fm_ret = lo.element != 302 && lo.element != 304;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsTransverseBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = true;

            // Only the near and far transverse bulkhead positions match; every other MEnumLevel1
            // value gives false.
            fm_ret = level1Pos == MEnumLevel1.NEAR_TRANSV_BHD || level1Pos == MEnumLevel1.FAR_TRANSV_BHD;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsLongitudinalBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = true;

            // Only the port and starboard longitudinal bulkhead positions match.
            fm_ret = level1Pos == MEnumLevel1.PORT_LONG_BHD || level1Pos == MEnumLevel1.STBD_LONG_BHD;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsSlopedUpperStoolPlate_OK(MEnumLevel1 level1Pos, double slope)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "slope" }, new object[] { level1Pos, slope });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = true;

            // Because && short-circuits, IsSloped_OK is evaluated, flagged and traced only when
            // level1Pos is an upper stool position. Example: PORT_USTL with slope 45 gives true,
            // PORT_USTL with slope 80 gives false, and any other position gives false without
            // testing slope.
            fm_ret = IsUpperStoolPlate_OK( level1Pos) && IsSloped_OK( slope);

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }


        /// <summary>
        /// Computes Vhc as hatch length times breadth times the height from zDeckHatch up to
        /// ztop_bulk, divided by 10^9. Example: lHatch 20000, bHatch_ 15000, zDeckHatch 23000 and
        /// ztop_bulk 25000 give 20000 × 15000 × 2000 / 10^9 = 600.
        /// </summary>
        private bool Vhc_OK(double lHatch, double bHatch_, double zDeckHatch, double ztop_bulk, out double Vhc)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "lHatch", "bHatch_", "zDeckHatch", "ztop_bulk" }, new object[] { lHatch, bHatch_, zDeckHatch, ztop_bulk });
            // Vhc is preset so the out parameter is assigned on every path. A false result, or a
            // calculation that ends in a caught exception, leaves it at 0.0.
            Vhc = 0.0;

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = true;

            // The test checks only that each input is strictly positive. The sign of Vhc then
            // follows ztop_bulk minus zDeckHatch.
            fm_ret = lHatch > 0.0 && bHatch_ > 0.0 && zDeckHatch > 0.0 && ztop_bulk > 0.0;

            if(fm_ret)
            {



                if (runtimeServiceLevelExtended)
                    _TrueLog();

                // An exception from the calculation is handed to _TrueActionExceptionLog and not
                // rethrown, so the method still returns true with Vhc at its preset 0.0.
                try
                {
                Vhc = lHatch * bHatch_ * (ztop_bulk - zDeckHatch) / Math.Pow(10.0, 9.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            // The exit trace carries Vhc and is recorded after the try block, so it shows the
            // final value on either branch.
            if (runtimeServiceLevelExtended)
                rts.ExitPredicate( new string[] {"Vhc"}, new object[] { Vhc});

            return fm_ret;
        }
        private bool IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK(Ship shipHM,
            CompLoadTypeEnum loadType, 
            HSRDesignLoadsType HSRDesignLoads)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "loadType", "HSRDesignLoads" }, new object[] { shipHM, loadType, HSRDesignLoads });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = true;

            // Delegates to IsCargoHoldLoadedToUpperDeck_OK with the same three arguments; this
            // wrapper adds only its own flag and trace level.
            fm_ret = IsCargoHoldLoadedToUpperDeck_OK( shipHM, loadType, HSRDesignLoads);

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }


        private bool IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK(Ship shipHM, CompLoadTypeEnum loadType, HSRDesignLoadsType HSRDesignLoads)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "loadType", "HSRDesignLoads" }, new object[] { shipHM, loadType, HSRDesignLoads });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = true;

            // Delegates to IsNotCargoHoldLoadedToUpperDeck_OK with loadType alone. shipHM and
            // HSRDesignLoads reach only the trace, so the result is the five-type whitelist test.
            fm_ret = IsNotCargoHoldLoadedToUpperDeck_OK( loadType);

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsSloped_OK(double slope)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "slope" }, new object[] { slope });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = true;

            // Inclusive range: 20 and 70 both count as sloped, while 19.99 and 70.01 do not. NaN
            // fails both comparisons and gives false.
            fm_ret = slope >= 20 && slope <= 70;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsNotSloped_OK(RLOADS lo)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed = true;

            // Reads the slope from lo instead of taking it directly, and mirrors IsSloped_OK: for
            // any non-NaN slope exactly one of the two is true. Example: 20 gives false here and
            // true in IsSloped_OK. NaN makes both comparisons false, so both predicates return
            // false.
            fm_ret = lo.slope < 20 || lo.slope > 70;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsUpperStoolPlate_OK(MEnumLevel1 level1Pos)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = true;

            // Four positions count: the port, centreline and starboard upper stool values plus
            // UPPER_STOOL_VLS.
            fm_ret = level1Pos == MEnumLevel1.PORT_USTL || level1Pos == MEnumLevel1.CL_USTL || level1Pos == MEnumLevel1.STBD_USTL || level1Pos == MEnumLevel1.UPPER_STOOL_VLS;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }


        /// <summary>
        /// Tries pInternalPressure_OK_Sub1 to Sub4 in order with identical arguments and returns
        /// true if any matched. pI, pStatic and pDynamic are always copied together from one
        /// sub-rule, so values from different sub-rules are never mixed.
        /// </summary>
        public bool pInternalPressure_OK(Ship shipHM,
            DNVRV5CompartmentData compartment,
            DNVRV5CompartmentLoad compLoad,
            RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions,
            double x, double yl, double zl,
            bool isWaterTight,
            MEnumLevel1 level1Pos,
            double slope,
            MEnumLevel2 level2Pos,
            HSRCommonType HSRCommon,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            PressureData pressureData,
            AssessmentType assessment,
            int k,
            bool isCurrentTank,
            out double pI,
            out double pStatic,
            out double pDynamic)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;

            // Sub1 is the only call that assigns the three out parameters directly, so its values
            // stand when no sub-rule matches.
            fm_ret = pInternalPressure_OK_Sub1(
                shipHM,
                compartment,
                compLoad,
                prCSDimensions,
                x, yl, zl,
                isWaterTight,
                level1Pos,
                slope,
                level2Pos,
                HSRCommon,
                rlsdef,
                HSRDesignLoads,
                pressureData,
                assessment,
                k,
                isCurrentTank,
                out pI, out pStatic, out pDynamic);

            // The call stays ahead of "&& !fm_ret" so exhaustive evaluation really runs every
            // sub-rule. pI, pStatic and pDynamic come from the first sub-rule that matches.
            if ( !fm_ret || exhaustiveEvaluation)
            {
                if (pInternalPressure_OK_Sub2(
                    shipHM,
                    compartment,
                    compLoad,
                    prCSDimensions,
                    x, yl, zl,
                    isWaterTight,
                    level1Pos,
                    slope,
                    level2Pos,
                    HSRCommon,
                    rlsdef,
                    HSRDesignLoads,
                    pressureData,
                    assessment,
                    k,
                    isCurrentTank,
                    out var pI2, out var pStatic2, out var pDynamic2) && !fm_ret) { pI = pI2; pStatic = pStatic2; pDynamic = pDynamic2; fm_ret = true; }
            }

            // Example in normal mode: Sub1 false and Sub2 true skip this block and Sub4's,
            // returning Sub2's pressures. With exhaustive evaluation Sub3 still runs, but its
            // results are dropped because fm_ret is already true.
            if ( !fm_ret || exhaustiveEvaluation)
            {
                if (pInternalPressure_OK_Sub3(
                    shipHM,
                    compartment,
                    compLoad,
                    prCSDimensions,
                    x, yl, zl,
                    isWaterTight,
                    level1Pos,
                    slope,
                    level2Pos,
                    HSRCommon,
                    rlsdef,
                    HSRDesignLoads,
                    pressureData,
                    assessment,
                    k,
                    isCurrentTank,
                    out var pI3, out var pStatic3, out var pDynamic3) && !fm_ret) { pI = pI3; pStatic = pStatic3; pDynamic = pDynamic3; fm_ret = true; }
            }

            // Sub4 is the last alternative. If it is false too, the method returns false with the
            // outputs Sub1 wrote.
            if ( !fm_ret || exhaustiveEvaluation)
            {
                if (pInternalPressure_OK_Sub4(
                    shipHM,
                    compartment,
                    compLoad,
                    prCSDimensions,
                    x, yl, zl,
                    isWaterTight,
                    level1Pos,
                    slope,
                    level2Pos,
                    HSRCommon,
                    rlsdef,
                    HSRDesignLoads,
                    pressureData,
                    assessment,
                    k,
                    isCurrentTank,
                    out var pI4, out var pStatic4, out var pDynamic4) && !fm_ret) { pI = pI4; pStatic = pStatic4; pDynamic = pDynamic4; fm_ret = true; }
            }

            return fm_ret;
        }


        private bool IsNotInternalPressure_OK(CompLoadTypeEnum loadType,
            RLOAD_SCENARIO rlsdef)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "loadType", "rlsdef" }, new object[] { loadType, rlsdef });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = true;

            // && binds tighter than ||, so the test reads (IsNotFloodedCondition_OK and any one of
            // the four load-condition alternatives) or (IsFloodedSDCondition_OK and
            // IsBoundaryOfCompartmentIntendedToCarryLiquids_OK). Short-circuiting evaluates later
            // predicates only as needed. Example: not flooded with a sea-empty loadType returns
            // true without evaluating any ballast predicate or the flooded branch. If the
            // not-flooded part is false, the flooded branch is still tried.
            fm_ret = IsNotFloodedCondition_OK( rlsdef) && (IsSeaEmptyOrNone_OK( loadType) || IsFullLoadCondition_OK( rlsdef) && IsWaterBallast_OK( loadType) || IsNormalBallastCondition_OK( rlsdef) && IsNotTakingBallastInNormalBallastCondition_OK( loadType) || IsHeavyBallastCondition_OK( rlsdef) && IsNotTakingBallastInHeavyBallastCondition_OK( loadType)) || IsFloodedSDCondition_OK( rlsdef) && IsBoundaryOfCompartmentIntendedToCarryLiquids_OK();

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }


        /// <summary>
        /// Dispatcher for the topside tank bottom height. In exhaustive mode zTSB still comes
        /// from Sub1 when Sub1 matched.
        /// </summary>
        private bool zTopsideBottom_OK(double zTopsideBottom, out double zTSB)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;

            // Both sub-rules receive the same zTopsideBottom. When neither matches, zTSB keeps
            // what Sub1 wrote and the method returns false.
            fm_ret = zTopsideBottom_OK_Sub1( zTopsideBottom, out zTSB);

            if ( !fm_ret || exhaustiveEvaluation)
            {
                if (zTopsideBottom_OK_Sub2( zTopsideBottom, out var zTSB2) && !fm_ret) { zTSB = zTSB2; fm_ret = true; }
            }

            return fm_ret;
        }

        private bool IsHopperTankTop_OK(MEnumLevel1 level1Pos)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = true;

            // Matches the single HOPPER_TANK_TOP position only.
            fm_ret = level1Pos == MEnumLevel1.HOPPER_TANK_TOP;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }
        private bool IsTopsideTankBottomPlate_OK(MEnumLevel1 level1Pos)
        {
            bool fm_ret = false;
            bool exhaustiveEvaluation = (rts == null) ? false : rts.ExhaustiveEvaluation;
            bool runtimeServiceLevelExtended = (rts == null) ? false : rts.ServiceLevel == RuntimeServiceLevel.Extended;
            if (runtimeServiceLevelExtended)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });

			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = true;

            // Matches the single TOPSIDE_TANK_BOT position only.
            fm_ret = level1Pos == MEnumLevel1.TOPSIDE_TANK_BOT;

            if(fm_ret)
            {


                if (runtimeServiceLevelExtended)
                    _TrueLog();


            }
            else if ( !fm_ret) // Should be here to trigger multivariance evaluation
            {


                if (runtimeServiceLevelExtended)
                    _FalseLog();


                fm_ret = false;
            }

            if (runtimeServiceLevelExtended)
                rts.ExitPredicate(new string[0], new object[0]);

            return fm_ret;
        }

		#endregion

}
}
