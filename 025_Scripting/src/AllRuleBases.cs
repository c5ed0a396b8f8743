using System;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsSuperDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            // The exhaustive-evaluation flag is read into a local that nothing uses. This
            // predicate has a single condition, so there is nothing to short-circuit.
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            // Tracing is active only when a runtime service exists and its level is LogAndExecute.
            // With no runtime, the predicate still computes its result but records nothing.
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                // Entry is recorded with the parameter names and values in matching order. The
                // runtime pairs the two arrays by index, so they must stay the same length.
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            // This execution flag is set before the condition is evaluated. It marks that the rule
            // was reached, not that it passed.
            HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = true;

            MethodBase_Local_1 = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SuperDeck;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
            _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            // The false branch assigns false again. The value is already false here, so the result
            // is unchanged.
            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                // Exit passes empty arrays because this predicate has no out values to report.
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            // Returns true only for the SuperDeck position.
            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool Is3rdOrAboveTierOfDeckhouse_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = true;

            // Tiers are counted from 1, so TierNo 3 and every higher tier pass. A TierNo of 0 or
            // below never passes.
            MethodBase_Local_1 = HSRDesignLoads.TierNo >= 3;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool Is4thOrAboveTierOfDeckhouse_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = true;

            // TierNo 4 and above pass. Every tier that passes here also passes the
            // third-tier-or-above check.
            MethodBase_Local_1 = HSRDesignLoads.TierNo >= 4;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool b1_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double b1)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            // The out value is set to 0 first, so callers see 0 whenever the breadth check fails.
            b1 = 0;
            HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = true;

            // A breadth of zero or below is treated as not available. The predicate then returns
            // false and leaves b1 at 0.
            MethodBase_Local_1 = HSRDesignLoads.b1 > 0;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if
                // An exception thrown while copying the value is logged, not rethrown. In that
                // case b1 stays 0 even though the predicate still returns true.
                try { b1 = HSRDesignLoads.b1; } catch (Exception actionEval_Ex) { _TrueActionExceptionLog(actionEval_Ex); };

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                // Exit reports the out value so the trace shows the breadth actually handed back,
                // or 0 when the check failed.
                rts.ExitPredicate(new string[] { "b1" }, new object[] { b1 });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool B1_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double B1)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            // Starts at 0 so that a failed check still leaves B1 definitely assigned for the
            // caller.
            B1 = 0;
            HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = true;

            // This is the same positivity rule as b1, but it reads the upper-case B1 member of the
            // design loads. The two are separate values.
            MethodBase_Local_1 = HSRDesignLoads.B1 > 0;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if
                // A failure while reading is logged and swallowed, so B1 may be 0 on a true
                // result.
                try { B1 = HSRDesignLoads.B1; } catch (Exception actionEval_Ex) { _TrueActionExceptionLog(actionEval_Ex); };

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { "B1" }, new object[] { B1 });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool Lll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lll)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            } // if
            // Lll stays 0 unless the ship's main dimensions give a positive value.
            Lll = 0;
            HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = true;

            // A freeboard length of zero or below makes the predicate false. This keeps a zero
            // length from being passed on to later rule steps.
            MethodBase_Local_1 = shipHM.MainDimensions.Lll > 0;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if
                // Copied only after the positivity test, so a true result with a normal read
                // always gives Lll greater than 0.
                try { Lll = shipHM.MainDimensions.Lll; } catch (Exception actionEval_Ex) { _TrueActionExceptionLog(actionEval_Ex); };

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { "Lll" }, new object[] { Lll });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsExposedWheelHouseTop_OK(RuleInterfaces.CSRH.RLOADS lo)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = true;

            // This compares the load position code against the fixed value 137 and no other.
            MethodBase_Local_1 = (lo.position == 137);
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsSideOfSuperstructure_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 position)
        {
            bool MethodBase_Local_1 = false;
            // Unlike the other predicates, this one does not log entry or exit itself. It only
            // combines two sub-predicates, whose own bodies do any tracing.
            bool copyOfExhaustiveEval_3 = (object)rts != null ? rts.ExhaustiveEvaluation : false; bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;

            MethodBase_Local_1 = IsSideOfSuperstructure_OK_Sub1(position);
            // The second sub-predicate runs when the first returned false, or when exhaustive
            // evaluation is on. In exhaustive mode both branches are evaluated and traced even
            // after the first succeeds.
            if (!MethodBase_Local_1 || copyOfExhaustiveEval_3)
            {
            // The earlier result is ORed back in, so in exhaustive mode a true from the first
            // sub-predicate is kept even when the second returns false.
            MethodBase_Local_1 = IsSideOfSuperstructure_OK_Sub2(position) || MethodBase_Local_1;}; 

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool Is1stTierOfDeckhouse_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = true;

            MethodBase_Local_1 = HSRDesignLoads.TierNo == 1;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsProtectedFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, bool IsFrontBhdProtectedBehindOtherDeckhouse)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "IsFrontBhdProtectedBehindOtherDeckhouse" }, new object[] { level1Pos, IsFrontBhdProtectedBehindOtherDeckhouse });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = true;

            // Returns true only when the position is a front bulkhead and the caller says it is
            // protected behind another deckhouse. Because of the && operator, the front-bulkhead
            // check runs first and does its own tracing.
            MethodBase_Local_1 = IsFrontBulkhead_OK(level1Pos) && IsFrontBhdProtectedBehindOtherDeckhouse;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsSideBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = true;

            // The port and starboard sides of a bulkhead both count as a side bulkhead.
            MethodBase_Local_1 = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.StarboardSideOfBhd || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PortSideOfBhd;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsAftEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = true;

            // Two different positions count as the aft end: aft of the deckhouse and the aft
            // bulkhead. This must stay the exact negation of the not-aft-end check.
            MethodBase_Local_1 = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AftOfDeckhouse || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AFTBulkhead;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = true;

            // The forward-of-deckhouse position and the forward bulkhead are both treated as
            // front.
            MethodBase_Local_1 = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ForwardOfDeckhouse || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ForwardBulkhead;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool Bx_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double Bx)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            } // if
            // The out value is set to 0 so that it is defined even if the conversion below throws.
            Bx = 0;
            HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = true;

            // The condition is always true. The predicate returns true for every scenario, and
            // only the computed value varies.
            MethodBase_Local_1 = true;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if
                // The absolute value is taken so that a breadth stored with a negative sign still
                // gives a positive result. The value is then divided by 1000. For example, -32250
                // becomes 32.25. An exception leaves Bx at 0 while the result is still true.
                try { Bx = Math.Abs(rlsdef.wlBreadth_Tlc) / 1000; } catch (Exception actionEval_Ex) { _TrueActionExceptionLog(actionEval_Ex); };

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { "Bx" }, new object[] { Bx });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool Tlci_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double Tlci)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            } // if
            Tlci = 0;
            HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = true;

            // A draught of zero or below makes the predicate false and leaves Tlci at 0.
            MethodBase_Local_1 = rlsdef.Tlc > 0;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if
                // Unlike Bx, the draught is copied as stored, without sign or unit conversion.
                try { Tlci = rlsdef.Tlc; } catch (Exception actionEval_Ex) { _TrueActionExceptionLog(actionEval_Ex); };

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { "Tlci" }, new object[] { Tlci });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsNotAftEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = true;

            // This is written as the complement of the aft-end bulkhead check. Every position
            // fails exactly one of the two.
            MethodBase_Local_1 = level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AftOfDeckhouse && !(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AFTBulkhead);
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsExposedPartOfMachineryCasing_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = true;

            // The flag is stored as a number, and only the value 1 counts as exposed.
            MethodBase_Local_1 = HSRDesignLoads.IsExposedPartOfMachineryCasing == 1;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsNotExposedPartOfMachineryCasing_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = true;

            // Only 0 counts as not exposed. Any other value, such as 2 or -1, fails both this
            // check and the exposed check.
            MethodBase_Local_1 = HSRDesignLoads.IsExposedPartOfMachineryCasing == 0;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsUnitLoad_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = true;

            // Only the value 1 marks a unit load. This check is independent of the
            // distributed-load flag, so both or neither can be set.
            MethodBase_Local_1 = HSRDesignLoads.IsUnitLoad == 1;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsDistributedLoad_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = true;

            // Only the value 1 marks a distributed load.
            MethodBase_Local_1 = HSRDesignLoads.IsDistributedLoad == 1;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsTypeBFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = true;

            // Freeboard type code 2 selects type B. Codes 3 and 4 are checked separately below.
            MethodBase_Local_1 = shipHM.GeneralShipData.freeboardType == 2;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsTypeB60FreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = true;

            // Freeboard type code 3 selects type B-60.
            MethodBase_Local_1 = shipHM.GeneralShipData.freeboardType == 3;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsTypeB100FreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = true;

            // Freeboard type code 4 selects type B-100.
            MethodBase_Local_1 = shipHM.GeneralShipData.freeboardType == 4;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsNotTypeBFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = true;

            // True only when the freeboard type is none of codes 2, 3 and 4, so it is the exact
            // complement of the three type-B checks combined. Any other code, including 0, counts
            // as not type B.
            MethodBase_Local_1 = shipHM.GeneralShipData.freeboardType != 2 && shipHM.GeneralShipData.freeboardType != 3 && !(shipHM.GeneralShipData.freeboardType == 4);
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsExposedDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = true;

            // The checks are ORed in a fixed order and stop at the first true. Sub-predicates
            // after a match are never run, so they leave no trace entry and do not set their
            // execution flags.
            MethodBase_Local_1 = IsForecastleDeck_OK(level1Pos) || IsFreeboardDeck_OK(level1Pos) || IsSuperDeck_OK(level1Pos);
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        public bool IsExternalSeaPressureToBeCalculated_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = true;

            // Only the sea deck levels from 0 to 5 and the cofferdam control compartment qualify.
            // In each case there must also be no second-level position. Any level2 value other
            // than None makes the result false.
            MethodBase_Local_1 = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SeaDeck0Level || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SeaDeck1stLevel || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SeaDeck2ndLevel || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SeaDeck3rdLevel || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SeaDeck4thLevel || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SeaDeck5thLevel || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.CofferdamControlCompartment) && level2Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.None;
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsNotExposedDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsNotExposedDeck_OK_Executed = true;

            // This is written as the De Morgan complement of the exposed-deck check. The &&
            // operator stops at the first false, so the remaining sub-predicates are not traced.
            MethodBase_Local_1 = IsNotForecastleDeck_OK(level1Pos) && IsNotFreeboardDeck_OK(level1Pos) && IsNotSuperDeck_OK(level1Pos);
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.22.cs
        private bool IsNotForecastleDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool MethodBase_Local_1 = false;
            if ((object)rts != null) { bool copyOfExhaustiveEval_3 = rts.ExhaustiveEvaluation; };
            bool runtimeLogActive_4 = (object)rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.LogAndExecute;
            if (runtimeLogActive_4)
            {
                rts.EnterPredicate((System.Reflection.MethodBase)System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            } // if
            HSR_Ch4_Sc5_ExternalPressure_IsNotForecastleDeck_OK_Executed = true;

            // Every position except Forecastle passes, including positions that are not decks at
            // all.
            MethodBase_Local_1 = !(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Forecastle);
            if (MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _TrueLog();
                } // if

            }
            else if (!MethodBase_Local_1)
            {

                if (runtimeLogActive_4)
                { 
                _FalseLog();
                } // if

            MethodBase_Local_1 = false;};  

            if (runtimeLogActive_4)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            } // if	

            return MethodBase_Local_1;
        }
#endif
    }
}
