using System;
using System.Reflection;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.CsisModel.Enums;

using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Stays null unless assigned elsewhere in the class. Every method here checks it before
        /// use, so with no runtime the checks run without tracing.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts = null;
#endif

        #region Executed flags    // These flags indicates whether the relevant rule script method is executed.     (Automatically generated code)
        /// <summary>
        /// Each flag is set to true as soon as its check is entered, whatever the check returns. A
        /// true flag therefore shows the method ran, not that it passed. Nothing shown resets the
        /// flags to false.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;
#endif
        #endregion // Executed flags     (Automatically generated code)

        #region Predicate methods
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsTypeB60FreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool bOk = false;
            // These methods have a single branch, so exhaustive evaluation has nothing extra to
            // run, and this test changes nothing.
            if (rts != null && rts.ExhaustiveEvaluation) { }
            // Tracing runs only at DEBUG service level. Every EnterPredicate below is paired with
            // an ExitPredicate before the return, so the runtime's trace nesting stays balanced.
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "shipHM"}), new object[] {
                        shipHM});

            // The flag is set before the comparison, so it is recorded even when the check returns
            // false.
            this.HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = true;

            //SHIP_FREEBOARD_TYPE_B_60 

            bOk = (shipHM.GeneralShipData.freeboardType == 3);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsTypeB100FreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "shipHM"}), new object[] {
                        shipHM});

            this.HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = true;

            //SHIP_FREEBOARD_TYPE_B_100 

            bOk = (shipHM.GeneralShipData.freeboardType == 4);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsNotTypeBFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "shipHM"}), new object[] {
                        shipHM});

            this.HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = true;

            // True for any freeboard type other than 2, 3 or 4, including 0 and unknown codes. Of
            // the B types, only 3 and 4 have positive checks here, so those two checks and this
            // one never both return true.
            bOk = ((((shipHM.GeneralShipData.freeboardType != 2) && (shipHM.GeneralShipData.freeboardType != 3)) && (shipHM.GeneralShipData.freeboardType != 4)));
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsOrdinaryStiffener_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "HSRDesignLoads"}), new object[] {
                        HSRDesignLoads});

            this.HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = true;

            //MEMBER_TYPE_STIFFENER 

            bOk = (HSRDesignLoads.PlateOrStiffener == 2);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsPrimarySupportingMember_OK(RLOADS lo)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "lo"}), new object[] {
                        lo});

            this.HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = true;

            //LG_BOT, LG_SIDE, LG_TOP 

            bOk = (((lo.girder == 201) || (lo.girder == 206)) || (lo.girder == 207));
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

        /// <summary>
        /// Check that continuous structure bulkhead position is exposed deck
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        public bool IsExposedDeck_OK(MEnumLevel1 level1Pos)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "level1Pos"}), new object[] {
                        level1Pos});

            this.HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = true;

            //The triple is a child of FORECASTLE_DECK or FREEBOARD_OR_SUPER_DECK or DECKHOUSE_DECK 

            bOk = ((this.IsForecastleDeck_OK(level1Pos) || this.IsFreeboardOrSuperDeck_OK(level1Pos)) || this.IsDeckhouseDeck_OK(level1Pos));
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

        /// <summary>
        /// Check that the bulkhead is exposed to sea pressure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        public bool IsExternalSeaPressureToBeCalculated_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "level1Pos", "level2Pos"}), new object[] {
                        level1Pos, level2Pos});

            this.HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = true;

            //The triple is a child of EXTERNAL_SHELL 

            bOk = this.IsExternalShell_OK(level1Pos, level2Pos);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsNotExternalSeaPressureToBeCalculated_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "level1Pos", "level2Pos"}), new object[] {
                        level1Pos, level2Pos});

            this.HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = true;

            //The triple is not child of exposed structure, or level2 is not a panel 

            bOk = (((((((((level1Pos != MEnumLevel1.FORECASTLE_DECK) && (level1Pos != MEnumLevel1.FREEBOARD_OR_SUPER_DECK)) && (level1Pos != MEnumLevel1.DECKHOUSE_DECK)) && (level1Pos != MEnumLevel1.HATCH_COAMING)) && (level1Pos != MEnumLevel1.BULWARK)) && (level1Pos != MEnumLevel1.RAILING)) && (level1Pos != MEnumLevel1.HATCH_COVER)) && (level1Pos != MEnumLevel1.HATCH_COMBING)) || (level2Pos != MEnumLevel2.PANEL));
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

        /// <summary>
        /// Check that decklevel position is UPPER_DECK
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsUpperDeck_OK(MEnumLevel1 level1Pos)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "level1Pos"}), new object[] {
                        level1Pos});

            this.HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = true;

            //Upper deck 

            bOk = (level1Pos == MEnumLevel1.UPPER_DECK);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsNotPrimarySupportingMember_OK(RLOADS lo)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "lo"}), new object[] {
                        lo});

            this.HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = true;

            //not LG_BOT, LG_SIDE, LG_TOP 

            bOk = (((lo.girder != 201) && (lo.girder != 206)) && (lo.girder != 207));
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsUnderWaterline_OK(double zl, RLOAD_SCENARIO rlsdef)
        {
            bool bOk = false;
            // Normally the second branch runs only if the first fails. In exhaustive mode both
            // run, and the result is the OR of the two.
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // Unlike the single-branch checks, this dispatcher sets no executed flag and emits no
            // trace of its own. Those come from the branch methods.
            bOk = IsUnderWaterline_OK_Sub1(zl, rlsdef);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= IsUnderWaterline_OK_Sub2(zl, rlsdef);

            return bOk;
        }
#endif

        /// <summary>
        /// Design vertical sea pressure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        public bool pDExternalPressureOnExposedDeck_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            HSRCommonType HSRCommon, 
            double x_dist, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            bool isFEA, 
            out double pD)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // Branches are tried in order, and the first one returning true supplies pD. Each
            // branch writes pD through its out parameter. In exhaustive mode every branch runs, so
            // pD ends up holding the value from the last branch run, not the first match. If no
            // branch matches, pD is whatever the last branch wrote, and the method returns false.
            bOk = pDExternalPressureOnExposedDeck_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out pD);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= pDExternalPressureOnExposedDeck_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out pD);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= pDExternalPressureOnExposedDeck_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out pD);

            return bOk;
        }
#endif

        /// <summary>
        /// This is an action rather than a test. It always returns true and, as a side effect,
        /// overwrites lo.yl on the caller's RLOADS instance.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool SetYOnLoadStruct_OK(RLOADS lo, double y)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "lo", "y"}), new object[] {
                        lo, y});

            this.HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = true;

            //All rule actions are executed as direct replacements on the relevant object: The instance of RLOADS will be updated.

            bOk = true;
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

                // A failure while assigning is logged and swallowed, so the method still returns
                // true. The caller cannot tell from the result whether yl changed.
                try
                {
                    lo.yl = y;
                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);

                }
            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

        /// <summary>
        /// Check that the structure is the lowest tier of unprotected fronts
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool IsLowestTierOfUnprotectedFronts_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "HSRDesignLoads"}), new object[] {
                        HSRDesignLoads});

            this.HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = true;

            //Deckhouse 1. tier of issue 

            bOk = this.Is1stTierOfDeckhouse_OK(HSRDesignLoads);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            if (bDetailedTrace)
                rts.ExitPredicate(Array.Empty<string>(), Array.Empty<object>());

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool fh_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double fh)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // fh follows the same ordered, first-match rule as the other dispatchers. Reordering
            // the branches changes which value wins whenever more than one branch's condition
            // holds.
            bOk = fh_OK_Sub1(shipHM, rlsdef, HSRDesignLoads, assessment, out fh);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fh_OK_Sub2(shipHM, rlsdef, HSRDesignLoads, assessment, out fh);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fh_OK_Sub3(shipHM, rlsdef, HSRDesignLoads, assessment, out fh);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fh_OK_Sub4(shipHM, rlsdef, HSRDesignLoads, assessment, out fh);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fh_OK_Sub5(shipHM, rlsdef, HSRDesignLoads, assessment, out fh);

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool fyz_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            double x_dist, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double fyz)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // There are nine fyz branches, tried in order. In exhaustive mode all nine run, and
            // fyz keeps the last branch's output.
            bOk = fyz_OK_Sub1(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub2(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub3(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub4(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub5(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub6(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub7(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub8(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= fyz_OK_Sub9(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz);

            return bOk;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
        private bool ka_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            double x_dist, 
            double yl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double ka)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // ka is chosen by the first matching branch, in the order written. Unlike fyz, ka does
            // not take zl, so its branches cannot depend on vertical position.
            bOk = ka_OK_Sub1(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub2(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub3(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub4(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub5(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub6(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub7(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= ka_OK_Sub8(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka);

            return bOk;
        }
#endif

        /// <summary>
        /// Interpolate value y in the range [x1,x2,y1,y2] on basis of given value x
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
        public bool InterpolateValue_OK(double x1, double x2, double y1, double y2, double x, out double y)
        {
            bool bOk = false;
            if (rts != null && rts.ExhaustiveEvaluation) { }
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);
            if (bDetailedTrace)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), (new string[] {
                    "x1", "x2", "y1", "y2", "x"}), new object[] {
                        x1, x2, y1, y2, x});

            // y must be assigned before any path returns, because it is an out parameter.
            y = 0;
            this.HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = true;

            //y = y1 (or y2), if x = x1 (or x = x2) 
            try
            {
                // This sets the fallback result. When the span is zero the interpolation is
                // skipped, and the caller gets y1 together with a false return value.
                y = y1;
            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);

            }

            // This guards the division below. With x1 equal to x2 the quotient would be infinite
            // or NaN instead of a usable value.
            bOk = ((System.Math.Abs((x2 - x1)))  >  0);
            if (bOk)
            {
                if (bDetailedTrace)
                    this._TrueLog();

                try
                {
                    // Swapping both endpoints, x1 with x2 and y1 with y2, gives the same line.
                    // Swapping only the x values or only the y values mirrors the slope.
                    y = (y1 + (((x - x1)/(x2 - x1)) * (y2 - y1)));
                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);

                }
            }
            else if (!bOk)
            {
                if (bDetailedTrace)
                    this._FalseLog();

                bOk = false;
            }

            // Unlike the other checks, the exit trace records the output y, so the traced value is
            // the final one, whether interpolated or the y1 fallback.
            if (bDetailedTrace)
                rts.ExitPredicate((new string[] {
                    "y"}), new object[] {
                        y});

            return bOk;
        }
#endif

        /// <summary>
        /// Design vertical sea pressure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
        private bool PHS_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            HSRCommonType HSRCommon, 
            double x_dist, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double PHS)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // PHS takes the first true branch of three. In exhaustive mode all three run, and PHS
            // keeps the third branch's output.
            bOk = PHS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PHS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PHS_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PHS);

            return bOk;
        }
#endif

        /// <summary>
        /// Minimum water pressure along shear strake
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
        private bool PFS_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            HSRCommonType HSRCommon, 
            double x_dist, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double PFS)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // PFS has only two branches. If the first fails, the second's output is used, whether
            // or not the second matches.
            bOk = PFS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PFS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS);

            return bOk;
        }
#endif

        /// <summary>
        /// Design vertical sea pressure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
        private bool PBSR_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            HSRCommonType HSRCommon, 
            double x_dist, 
            double yl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double PBSR)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // PBSR has no zl argument, so none of its four branches can depend on the vertical
            // coordinate.
            bOk = PBSR_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PBSR_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PBSR_OK_Sub3(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PBSR_OK_Sub4(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR);

            return bOk;
        }
#endif

        /// <summary>
        /// Design vertical sea pressure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
        private bool PBSP_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            HSRCommonType HSRCommon, 
            double x_dist, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double PBSP)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // PBSP takes the first true branch of two. In exhaustive mode the second branch's
            // output replaces the first.
            bOk = PBSP_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= PBSP_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP);

            return bOk;
        }
#endif

        /// <summary>
        /// Design vertical sea pressure
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.35.cs
        private bool POST_OK(
            GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
            HSRCommonType HSRCommon, 
            double x_dist, 
            double yl, 
            double zl, 
            RLOAD_SCENARIO rlsdef, 
            HSRDesignLoadsType HSRDesignLoads, 
            AssessmentType assessment, 
            out double POST)
        {
            bool bOk = false;
            bool bComputeAllMutuallyExclusive = (rts != null && rts.ExhaustiveEvaluation);
            bool bDetailedTrace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.DEBUG);

            // POST follows the same two-branch, first-match rule. In exhaustive mode the result is
            // the OR of both branches, and the value is the second branch's.
            bOk = POST_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST);
            if (!bOk || bComputeAllMutuallyExclusive)
                bOk |= POST_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST);

            return bOk;
        }
#endif

        #endregion // Predicate methods
    }
}
