using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns true only for the sea-pressure load set "SEA-1", giving a bending factor of 15;
        /// every other design load set gets 0.
        /// </summary>
        private bool f_bdg_Pt2Ch2Sec3_154_OK_Sub2(String designLoadSet, out double f_bdg)
        {
            var __result0 = false;
            // Tracing is optional: with no runtime service object every log call below is skipped
            // and only the result and out values matter.
            var __BRIX_SL1_SL2 = this.rts != null;
            if (__BRIX_SL1_SL2) { _ = rts.ExhaustiveEvaluation; }
            // Enter and exit tracing happens only at service level L2; L1 still logs action
            // exceptions through the helper methods.
            var __SL2 = __BRIX_SL1_SL2 && (rts.ServiceLevel == RuntimeServiceLevel.L2);
            if (__SL2) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "designLoadSet" /* IN */ }, new object[] { designLoadSet }); }
            
            // The out value is first zeroed, then set to 0 again inside the pre action, so callers
            // see 0 whenever the predicate is false.
            f_bdg = default /* OUT */;
            // Marks this rule as evaluated even when its condition turns out false, so the flag
            // records that the check ran, not that it matched.
            HSR_Pt2_Ch2_Sc3_PSM_Tank_F_Bdg_Pt2Ch2Sec3_154_OKSEA1_Executed = true;
            try
            {
                #line 186 "Rule/HSR-Pt2-Ch2-Sc3-PSM-Tank-F-Bdg/Primary/Pt2Ch2Sec3-154-OK-SEA1/action"
                f_bdg = 0;
                #line default
            }
            catch (System.Exception __x) { _PreActionExceptionLog(__x); }
            // Exact, case-sensitive string match: only the set named "SEA-1" yields a factor; any
            // other name, including null, leaves f_bdg at 0 and returns false.
            __result0 = designLoadSet == "SEA-1";
            if (__result0)
            {
                if (__SL2) { _TrueLog(); }
                
                try
                {
                    #line 186 "Rule/HSR-Pt2-Ch2-Sc3-PSM-Tank-F-Bdg/Primary/Pt2Ch2Sec3-154-OK-SEA1/action"
                    f_bdg = 15;
                    #line default
                }
                catch (System.Exception __x) { _TrueActionExceptionLog(__x); }
            }
            else if (__result0 == false)
            {
                if (__SL2) { _FalseLog(); }
                
                __result0 = false;
            }
            if (__SL2) { rts.ExitPredicate(new[] { "f_bdg" /* OUT */ }, new object[] { f_bdg }); }
            return __result0;
        }

#if CSRH_REPEAT // one copy: 113_Scripting/src/RuleBase.Chapter_2.cs
        /// <summary>
        /// Handles the flooded scenarios for bulk carriers. It returns true for any flooded bulker
        /// compartment, but only assigns FD-1 or FD-2 to compartments that carry no liquids and are
        /// not external; other matches keep the placeholder "-".
        /// </summary>
        private bool DesignLoadSetForPSM_Bulker_OK_Sub1(Boolean isBulker, bool isExternal, GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, Boolean @dynamic, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum scenario, bool isCompartmentNotCarryingLiquids, bool isCargoHoldWithWaterBallastLoad, out bool subtractPex, out String designLoadSet)
        {
            var __result0 = false;
            var __BRIX_SL1_SL2 = this.rts != null;
            if (__BRIX_SL1_SL2) { _ = rts.ExhaustiveEvaluation; }
            var __SL2 = __BRIX_SL1_SL2 && (rts.ServiceLevel == RuntimeServiceLevel.L2);
            if (__SL2) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "isBulker", "isExternal", "loadType", "compType", "dynamic", "condition", "scenario", "isCompartmentNotCarryingLiquids", "isCargoHoldWithWaterBallastLoad" /* IN */ }, new object[] { isBulker, isExternal, loadType, compType, @dynamic, condition, scenario, isCompartmentNotCarryingLiquids, isCargoHoldWithWaterBallastLoad }); }
            
            subtractPex = default /* OUT */;
            designLoadSet = default /* OUT */;
            HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKFlooded_Executed = true;
            try
            {
                #line 911 "Rule/HSR-Pt2-DesignLoadSetsPSM/Primary/DesignLoadSetForPSM-Bulker-OK-External/action"
                // "-" is the placeholder meaning no load set was chosen; it survives whenever the
                // true action assigns nothing.
                designLoadSet = "-";
                subtractPex = false;
                #line default
            }
            catch (System.Exception __x) { _PreActionExceptionLog(__x); }
            __result0 = isBulker /* Predicate */ && (scenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodedFull /* IsFloodedFull */ || scenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodedEmptyWaterFull /* IsFloodedEmptyWaterFull */);
            if (__result0)
            {
                if (__SL2) { _TrueLog(); }
                
                try
                {
                    #line 919 "Rule/HSR-Pt2-DesignLoadSetsPSM/Primary/DesignLoadSetForPSM-Bulker-OK-External/action"
                    // A true result alone does not mean a set was assigned, so callers should
                    // check designLoadSet for "-" as well as the return value.
                    if (isCompartmentNotCarryingLiquids && !isExternal)
                    {
                        // The dynamic flag selects the dynamic flooded set FD-1; the static case
                        // takes FD-2.
                        if (@dynamic)
                        {
                            designLoadSet = "FD-1";
                        }
                        else
                        {
                            designLoadSet = "FD-2";
                        }
                        subtractPex = false;
                    }
                    #line default
                }
                catch (System.Exception __x) { _TrueActionExceptionLog(__x); }
            }
            else if (__result0 == false)
            {
                if (__SL2) { _FalseLog(); }
                
                __result0 = false;
            }
            if (__SL2) { rts.ExitPredicate(new[] { "subtractPex", "designLoadSet" /* OUT */ }, new object[] { subtractPex, designLoadSet }); }
            return __result0;
        }

        /// <summary>
        /// Handles bulker compartments outside the flooded and external-pressure scenarios. Only
        /// water cargo tanks get a load set here; any other compartment type returns true with
        /// designLoadSet left at "-".
        /// </summary>
        private bool DesignLoadSetForPSM_Bulker_OK_Sub2(Boolean isBulker, bool isExternal, GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, Boolean @dynamic, GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum condition, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum scenario, bool isCompartmentNotCarryingLiquids, bool isCargoHoldWithWaterBallastLoad, out bool subtractPex, out String designLoadSet)
        {
            var __result0 = false;
            var __BRIX_SL1_SL2 = this.rts != null;
            if (__BRIX_SL1_SL2) { _ = rts.ExhaustiveEvaluation; }
            var __SL2 = __BRIX_SL1_SL2 && (rts.ServiceLevel == RuntimeServiceLevel.L2);
            if (__SL2) { rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "isBulker", "isExternal", "loadType", "compType", "dynamic", "condition", "scenario", "isCompartmentNotCarryingLiquids", "isCargoHoldWithWaterBallastLoad" /* IN */ }, new object[] { isBulker, isExternal, loadType, compType, @dynamic, condition, scenario, isCompartmentNotCarryingLiquids, isCargoHoldWithWaterBallastLoad }); }
            
            subtractPex = default /* OUT */;
            designLoadSet = default /* OUT */;
            HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKNotFlooded_Executed = true;
            try
            {
                #line 687 "Rule/HSR-Pt2-DesignLoadSetsPSM/Primary/DesignLoadSetForPSM-Bulker-OK/action"
                designLoadSet = "-";
                subtractPex = false;
                #line default
            }
            catch (System.Exception __x) { _PreActionExceptionLog(__x); }
            // Excludes exactly the scenarios covered elsewhere, so for a bulker this predicate and
            // the flooded one never both return true.
            __result0 = isBulker /* Predicate */ && scenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodedFull /* IsFloodedFull */ && scenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodedEmptyWaterFull /* IsFloodedEmptyWaterFull */ && scenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.ExternalPressure /* IsExternalPressure */;
            if (__result0)
            {
                if (__SL2) { _TrueLog(); }
                
                try
                {
                    #line 695 "Rule/HSR-Pt2-DesignLoadSetsPSM/Primary/DesignLoadSetForPSM-Bulker-OK/action"
                    if (compType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WaterCargoTank)
                    {
                        if (loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.WaterBallast)
                        {
                            // WB-4 needs both the dynamic case and the heavy liquid condition; a
                            // dynamic ballast tank in any other condition keeps "-".
                            if (@dynamic && condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.HeavyLiquid)
                            {
                                designLoadSet = "WB-4";
                                subtractPex = true;
                            }
                            else if (!@dynamic && (scenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario1 || scenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Harbour))
                            {
                                designLoadSet = "WB-6";
                                subtractPex = false;
                            }
                        }
                        else
                        {
                            // These loading conditions deliberately leave the placeholder in
                            // place, so checking this branch before the dynamic one keeps BC-9 and
                            // BC-10 out of them.
                            if (condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.FullLoad || condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.SECAPassage50PerFull || condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.HeavyLiquid || condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.OBO)
                            {
                                // BC-9 only applies to holds with cargo, and doesn't apply to SEA-1.
                                // So we should not assign it.
                            }
                            else if (@dynamic)
                            {
                                designLoadSet = "BC-9";
                                subtractPex = true;
                            }
                            else if (scenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario1)
                            {
                                designLoadSet = "BC-10";
                                subtractPex = true;
                            }
                        }
                    }
                    #line default
                }
                catch (System.Exception __x) { _TrueActionExceptionLog(__x); }
            }
            else if (__result0 == false)
            {
                if (__SL2) { _FalseLog(); }
                
                __result0 = false;
            }
            if (__SL2) { rts.ExitPredicate(new[] { "subtractPex", "designLoadSet" /* OUT */ }, new object[] { subtractPex, designLoadSet }); }
            return __result0;
        }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.74.cs
        /// <summary>
        /// Logs at L1 or L2, then always rethrows wrapped in ApplicationException, so a failing
        /// action aborts the rule and never yields a partial result.
        /// </summary>
        private void _PreActionExceptionLog(System.Exception __x)
        {
            var message = String.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.L2 || rts.ServiceLevel == RuntimeServiceLevel.L1)
                {
                    rts.Logging.Log(message);
                }
            }
            // Rethrows even when rts is null, so a failure is never silently swallowed when there
            // is no logging.
            throw new ApplicationException(message, __x);
        }

        private void _TrueLog()
        {
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.L2)
            {
                rts.Logging.Log("Condition = true");
            }
        }

        private void _TrueActionExceptionLog(System.Exception __x)
        {
            var message = String.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.L2 || rts.ServiceLevel == RuntimeServiceLevel.L1)
                {
                    rts.Logging.Log(message);
                }
            }
            // Rethrowing from inside the catch means out values already set before the failure
            // never reach the caller.
            throw new ApplicationException(message, __x);
        }

        private void _FalseLog()
        {
            if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.L2)
            {
                rts.Logging.Log("Condition = false");
            }
        }

        private void _FalseActionExceptionLog(System.Exception __x)
        {
            var message = String.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
            if (rts != null)
            {
                if (rts.ServiceLevel == RuntimeServiceLevel.L2 || rts.ServiceLevel == RuntimeServiceLevel.L1)
                {
                    rts.Logging.Log(message);
                }
            }
            throw new ApplicationException(message, __x);
        }
#endif
    }
}
