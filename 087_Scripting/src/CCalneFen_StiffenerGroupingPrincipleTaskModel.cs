/*
 * Works out a shared, group-level yielding requirement for each stiffener group in a panel, for
 * both section modulus and web thickness. The pass runs group by group. Parameters_for_stiff_group
 * resets the accumulators. Get_requirements then walks the group's stiffeners, summing and
 * maximising their individual net requirements and clearing a flag whenever a stiffener cannot
 * take part. Calc_req_accoring_stiffener_grouping_principle turns the sums into group values.
 * Update_requirements writes those values back into each stiffener's result objects. All steps
 * pass one set of ref locals owned by RunLinkCompiled. The write-back runs only for groups where
 * both the Z and the web thickness calculations stay enabled.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System.Runtime.CompilerServices;
using GALDALOR.ShipRules.RuleServiceLibrary.Extensions;

namespace Scripting
{
    public class CCalneFen_StiffenerGroupingPrincipleTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Each call goes through the static AllRuleBases.Instance, so every method here uses the
        /// same rule base object.
        /// </summary>
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// This has no effect beyond returning true. RunLinkCompiled calls it once, before the
        /// group loop.
        /// </summary>
        public static bool Parameters(IRuleService Service = null)
        {
            return true;
        }

        /// <summary>
        /// Must run at the start of each group; without it the sums, maxima and iStiff from the
        /// previous group would carry over. The two flags start from the group's own result checks.
        /// The "NotSet" strings are always replaced by the first stiffener, because the checks
        /// below copy the values when iStiff is 0.
        /// </summary>
        public static bool Parameters_for_stiff_group(ref double sumZ, ref double sumtw, ref int iStiff, ref double maxZ, ref double maxtw, ref bool calculateZ, ref bool calculatetw, ref string loadScenarioZ, ref string loadConditionZ, ref string loadScenariotw, ref string loadConditiontw, ref PrStiffenerGroup stiffenerGroup, IRuleService Service = null)
        {
            sumZ = 0;
            sumtw = 0;
            iStiff = 0;
            maxZ = 0;
            maxtw = 0;
            calculateZ = stiffenerGroup.AreZresultsOK();
            calculatetw = stiffenerGroup.AreTwresultsOK();
            loadScenarioZ = "NotSet";
            loadConditionZ = "NotSet";
            loadScenariotw = "NotSet";
            loadConditiontw = "NotSet";
            return true;
        }

        /// <summary>
        /// Called once per stiffener in group order. It adds the stiffener's requirement to the
        /// running sum and maximum. It also clears calculateZ or calculatetw when the stiffener
        /// cannot be grouped. Once a flag is false, later stiffeners skip that branch, but iStiff
        /// still counts every stiffener.
        /// </summary>
        public static bool Get_requirements(ref double sumZ, ref double sumtw, ref int iStiff, ref double maxZ, ref double maxtw, ref bool calculateZ, ref bool calculatetw, ref string loadScenarioZ, ref string loadConditionZ, ref string loadScenariotw, ref string loadConditiontw, ref PrStiffenerGroup stiffenerGroup, ref PrStiffener stiffener, ref StiffenerYieldingResults ZReqResults, ref StiffenerYieldingResults twReqResults, IRuleService Service = null)
        {
            if (calculateZ)
            {
                // The group supplies the stiffener's Z result object, cast to
                // StiffenerYieldingResults. A null result ends Z grouping for the whole group.
                ZReqResults = (StiffenerYieldingResults)stiffenerGroup.GetZreqObject(stiffener);
                if (ZReqResults == null)
                {
                	calculateZ = false;
                }
                else
                {
                    // The value is added to the sum and maximum before the disqualifying checks. A
                    // stiffener that switches grouping off is therefore still counted, which is
                    // harmless because the totals are then unused.
                    sumZ = sumZ + ZReqResults.Z_min_net;
                    maxZ = Math.Max(maxZ, ZReqResults.Z_min_net);
                    // A net requirement within MConst.TOLERANCE of zero disables Z grouping for
                    // the group.
                    if (Math.Abs(ZReqResults.Z_min_net) < MConst.TOLERANCE)
                    {
                    	calculateZ = false;
                    }
                    // The first stiffener fixes the load scenario and load condition for the
                    // group. Any later stiffener whose value differs stops Z grouping, so a group
                    // is averaged only when all its Z requirements come from one scenario and one
                    // condition.
                    if (iStiff == 0)
                    {
                    	loadScenarioZ = ZReqResults.loadScenario;
                    }
                    else
                    {
                        if (loadScenarioZ != ZReqResults.loadScenario)
                        {
                        	calculateZ = false;
                        }
                    }
                    if (iStiff == 0)
                    {
                    	loadConditionZ = ZReqResults.loadCondition;
                    }
                    else
                    {
                        if (loadConditionZ != ZReqResults.loadCondition)
                        {
                        	calculateZ = false;
                        }
                    }
                    // Requirements whose load condition is exactly the string "Impact loads" are
                    // never grouped.
                    if (ZReqResults.loadCondition == "Impact loads")
                    {
                    	calculateZ = false;
                    }
                }
            }
            // Applies the same rules as the Z branch to the web thickness requirement: null,
            // near-zero, a mismatched scenario or condition, or "Impact loads" each clear
            // calculatetw.
            if (calculatetw)
            {
                twReqResults = (StiffenerYieldingResults)stiffenerGroup.GettwreqObject(stiffener);
                if (twReqResults == null)
                {
                	calculatetw = false;
                }
                else
                {
                    sumtw = sumtw + twReqResults.t_w_min_net;
                    maxtw = Math.Max(maxtw, twReqResults.t_w_min_net);
                    if (Math.Abs(twReqResults.t_w_min_net) < MConst.TOLERANCE)
                    {
                    	calculatetw = false;
                    }
                    if (iStiff == 0)
                    {
                    	loadScenariotw = twReqResults.loadScenario;
                    }
                    else
                    {
                        if (loadScenariotw != twReqResults.loadScenario)
                        {
                        	calculatetw = false;
                        }
                    }
                    if (iStiff == 0)
                    {
                    	loadConditiontw = twReqResults.loadCondition;
                    }
                    else
                    {
                        if (loadConditiontw != twReqResults.loadCondition)
                        {
                        	calculatetw = false;
                        }
                    }
                    if (twReqResults.loadCondition == "Impact loads")
                    {
                    	calculatetw = false;
                    }
                }
            }
            // Counts every stiffener visited, whichever branches ran. The next step divides by
            // this count to get the mean.
            iStiff = iStiff + 1;
            return true;
        }

        /// <summary>
        /// The group value is the larger of the mean and 90% of the maximum. For example, Z values
        /// of 100, 110 and 150 give a mean of 120 and 0.9 × 150 = 135, so the group value is 135.
        /// Values of 100, 100 and 105 give a mean of about 101.7, which beats 94.5.
        /// </summary>
        public static bool Calc_req_accoring_stiffener_grouping_principle(ref int stiffGroupCounter, ref double sumZ, ref double sumtw, ref int iStiff, ref double maxZ, ref double maxtw, ref bool calculateZ, ref bool calculatetw, ref PrStiffenerGroup stiffenerGroup, IRuleService Service = null)
        {
            if (calculateZ)
            {
                stiffenerGroup.Z_min_net_ForGroup = Math.Max(sumZ / iStiff, 0.9d * maxZ);
            }
            // The flag is stored even when it is false, so a group that failed records that its
            // value was not calculated.
            stiffenerGroup.ZisCalculated = calculateZ;
            if (calculatetw)
            {
                stiffenerGroup.t_w_min_net_ForGroup = Math.Max(sumtw / iStiff, 0.9d * maxtw);
            }
            stiffenerGroup.twisCalculated = calculatetw;
            // The counter advances only when both requirements were grouped. Update_requirements
            // then labels this group's results with the new counter value.
            if ((calculatetw & calculateZ))
            {
                stiffGroupCounter = stiffGroupCounter + 1;
            }
            return true;
        }

        /// <summary>
        /// Runs per stiffener after the group values exist. It keeps the original requirement in
        /// the *_orig fields and replaces it with the group value. It then recomputes the pass/fail
        /// text against the new value.
        /// </summary>
        public static bool Update_requirements(ref int stiffGroupCounter, ref bool calculateZ, ref bool calculatetw, ref PrStiffenerGroup stiffenerGroup, ref PrStiffener stiffener, ref StiffenerYieldingResults twReqResults, ref StiffenerYieldingResults ZReqResults, ref double t_w_min_gross, ref double rounded, IRuleService Service = null)
        {
            if (calculateZ)
            {
                ZReqResults = (StiffenerYieldingResults)stiffenerGroup.GetZreqObject(stiffener);
                if (ZReqResults != null)
                {
                    // Checks the flag stored on the group by the previous step, not only the local
                    // flag.
                    if (stiffenerGroup.ZisCalculated)
                    {
                        ZReqResults.stiffGroupingApplied = "Group " + stiffGroupCounter;
                        // The original must be saved before Z_min_net is overwritten on the next
                        // line.
                        ZReqResults.Z_min_net_orig = ZReqResults.Z_min_net;
                        ZReqResults.Z_min_net = stiffenerGroup.Z_min_net_ForGroup;
                        // Utilisation as a percentage of the group requirement. For example, an
                        // actual net Z of 120 against a group value of 135 gives about 88.9.
                        ZReqResults.RelZ = ZReqResults.Z_act_net / ZReqResults.Z_min_net * 100;
                        ZReqResults.Z_isOK = "Yes";
                        // The Z check compares net actual against net required.
                        if (ZReqResults.Z_act_net < ZReqResults.Z_min_net)
                        {
                        	ZReqResults.Z_isOK = "No!";
                        }
                    }
                }
            }
            if (calculatetw)
            {
                twReqResults = (StiffenerYieldingResults)stiffenerGroup.GettwreqObject(stiffener);
                if (twReqResults != null)
                {
                    if (stiffenerGroup.twisCalculated)
                    {
                        // The group's net web thickness becomes a gross value using this
                        // stiffener's own web corrosion addition and override flag. The result is
                        // rounded, so the gross value can differ between stiffeners of one group.
                        Rules.GetGrossRequiredThickness(stiffenerGroup.t_w_min_net_ForGroup, stiffener.CorrosionAdditionWeb, stiffener.IsCorrosionAdditionWebOverridden, out t_w_min_gross);
                        Rules.RoundThicknessToHalfMM(t_w_min_gross, out rounded);
                        t_w_min_gross = rounded;
                        twReqResults.stiffGroupingApplied = "Group " + stiffGroupCounter;
                        twReqResults.t_w_min_net_orig = twReqResults.t_w_min_net;
                        twReqResults.t_w_min_gross_orig = twReqResults.t_w_min_gross;
                        twReqResults.t_w_min_gross = t_w_min_gross;
                        twReqResults.t_w_min_net = stiffenerGroup.t_w_min_net_ForGroup;
                        twReqResults.t_w_isOK = "Yes";
                        // The web check compares gross actual thickness against the rounded gross
                        // requirement, unlike the net comparison used for Z.
                        if (twReqResults.t_w_act_gross < twReqResults.t_w_min_gross)
                        {
                        	twReqResults.t_w_isOK = "No!";
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Order per group: reset accumulators, collect requirements over all stiffeners, compute
        /// the group values, then write them back. The write-back is a second pass, because the
        /// group value is known only after every stiffener has been read.
        /// </summary>
        public static bool RunLinkCompiled(ref PrPanel prPanel, ref int stiffGroupCounter, IRuleService Service = null)
        {
            // With no service passed in, GlobalService is used.
            if (Service == null)
            {
                Service = GlobalService;
            }

            // These locals are declared once for the whole panel. Parameters_for_stiff_group
            // resets them per group.
            var sumZ = 0.0;
            var sumtw = 0.0;
            var iStiff = 0;
            var maxZ = 0.0;
            var maxtw = 0.0;
            var calculateZ = false;
            var calculatetw = false;
            var loadScenarioZ = "";
            var loadConditionZ = "";
            var loadScenariotw = "";
            var loadConditiontw = "";

            Parameters(Service);
            {
                var groupCount = prPanel.StiffenerGroups.Count;
                for (var groupIndex = 0; groupIndex < groupCount; groupIndex++)
                {
                    PrStiffenerGroup stiffenerGroup = prPanel.StiffenerGroups[groupIndex];
                    Parameters_for_stiff_group(ref sumZ, ref sumtw, ref iStiff, ref maxZ, ref maxtw, ref calculateZ, ref calculatetw, ref loadScenarioZ, ref loadConditionZ, ref loadScenariotw, ref loadConditiontw, ref stiffenerGroup, Service);
                    {
                        var stiffenerCount = stiffenerGroup.Stiffeners.Count;
                        for (var stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++)
                        {
                            PrStiffener stiffener = stiffenerGroup.Stiffeners[stiffenerIndex];
                            // Reset to null for each stiffener, so a skipped branch leaves null
                            // rather than the previous stiffener's object.
                            StiffenerYieldingResults ZReqResults = null;
                            StiffenerYieldingResults twReqResults = null;
                            Get_requirements(ref sumZ, ref sumtw, ref iStiff, ref maxZ, ref maxtw, ref calculateZ, ref calculatetw, ref loadScenarioZ, ref loadConditionZ, ref loadScenariotw, ref loadConditiontw, ref stiffenerGroup, ref stiffener, ref ZReqResults, ref twReqResults, Service);
                        }
                    }
                    Calc_req_accoring_stiffener_grouping_principle(ref stiffGroupCounter, ref sumZ, ref sumtw, ref iStiff, ref maxZ, ref maxtw, ref calculateZ, ref calculatetw, ref stiffenerGroup, Service);
                    // Write-back happens only when both the Z and web thickness grouping
                    // succeeded. If either failed, the stiffeners keep their individual
                    // requirements for both.
                    if ((calculatetw & calculateZ))
                    {
                        var stiffenerCount = stiffenerGroup.Stiffeners.Count;
                        for (var stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++)
                        {
                            PrStiffener stiffener = stiffenerGroup.Stiffeners[stiffenerIndex];
                            StiffenerYieldingResults ZReqResults = null;
                            StiffenerYieldingResults twReqResults = null;
                            var t_w_min_gross = 0.0;
                            var rounded = 0.0;
                            Update_requirements(ref stiffGroupCounter, ref calculateZ, ref calculatetw, ref stiffenerGroup, ref stiffener, ref twReqResults, ref ZReqResults, ref t_w_min_gross, ref rounded, Service);
                        }
                    }
                }
            }
            return true;
        }

    }
}
