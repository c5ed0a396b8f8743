/*
 * Reads stiffener check results for one stiffener at one x position from a results container,
 * filtered by stiffener script ID and x position, and aggregates them. The three task classes
 * handle buckling, slenderness and yielding results. Each copies matching values onto the
 * per-position summary, derives relative figures, and keeps the lowest relative figure seen so far
 * in the scantling summary, together with the frame number it came from. Each check is also
 * registered with the requirements object. Every RunLinkCompiled entry point falls back to
 * GlobalService and creates the scratch locals that its worker method takes by ref.
 */
namespace Scripting
{
    using System.Collections.Generic;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.HSLC;

    #region CHSLC_Aggregation_SaveStiffenerBucklingResults
    /// <summary>
    /// Aggregates buckling results (lateral, torsional, web and flange eta, plus moment of inertia)
    /// into the position and scantling summaries.
    /// </summary>
    public class CHSLC_Aggregation_SaveStiffenerBucklingResults : TaskDiagramBase
    {
        /// <summary>
        /// Gives the task access to the shared AllRuleBases singleton.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Takes its inputs by ref, so the caller sees the filled PosStiffener, the updated
        /// ScantStiffener, the hasResults flag and the query outputs. The relative fields are
        /// zeroed first. When no single match is found, they therefore read zero rather than
        /// whatever values they held before the call.
        /// </summary>
        public static bool Save_buckling_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref bool hasResults, ref string frameNo, ref List<RuleInterfaces.HSLC.StiffenerBucklingSummary> stiffenerBucklingSummariesList, ref RuleInterfaces.HSLC.StiffenerBucklingSummary stiffenerBucklingSummary, IRuleService Service = null)
        {
            PosStiffener.Rel_lateral_req = 0;
            PosStiffener.Rel_flange_req = 0;
            PosStiffener.Rel_web_req = 0;
            PosStiffener.Rel_torsional_req = 0;
            PosStiffener.eta_lateral_rel = 0;
            PosStiffener.eta_flange_rel = 0;
            PosStiffener.eta_web_rel = 0;
            PosStiffener.eta_torsional_rel = 0;
            PosStiffener.Rel_I_req = 0;
            // Chains two Where filters, so a result must match both the stiffener script ID and
            // the exact x position value.
            stiffenerBucklingSummariesList = resultsContainer.Where<StiffenerBucklingSummary>("StiffenerScriptID", scriptId)
                .Where<StiffenerBucklingSummary>("XPos", xPosition)
                .GetResults<StiffenerBucklingSummary>();
            // Only exactly one match is processed. Zero matches leave the zeroed fields and add no
            // requirements. More than one match only raises a warning, and nothing is copied.
            if (stiffenerBucklingSummariesList.Count == 1)
            {
                hasResults = true;
                stiffenerBucklingSummary = stiffenerBucklingSummariesList[0];
                // isOK is only ever set to "No!" here, never cleared. A failure already recorded
                // on PosStiffener therefore survives a passing buckling result.
                if (stiffenerBucklingSummary.isOK == "No!")
                {
                    PosStiffener.isOK = "No!";
                }

                PosStiffener.hw_act = stiffenerBucklingSummary.webHeight;
                PosStiffener.tw_act = stiffenerBucklingSummary.webThickness;
                PosStiffener.bf_act = stiffenerBucklingSummary.flangeBreadth;
                PosStiffener.tf_act = stiffenerBucklingSummary.flangeThickness;
                PosStiffener.f1 = stiffenerBucklingSummary.f1;
                PosStiffener.sigmaL = stiffenerBucklingSummary.sigma_L;

                PosStiffener.sigma_lat = stiffenerBucklingSummary.sigma_lateral;
                PosStiffener.eta_lateral_all = stiffenerBucklingSummary.eta_lateral_all;
                PosStiffener.eta_lateral_act = stiffenerBucklingSummary.eta_lateral_act;
                // Stress ratio scaled by the allowed eta, as a percentage of sigmaL. For example,
                // sigma_lat 150, eta_all 0.8 and sigmaL 235 give 100*150*0.8/235 ≈ 51.06. With
                // doubles, a zero sigmaL yields infinity or NaN instead of throwing.
                PosStiffener.Rel_lateral_req = 100.0 * PosStiffener.sigma_lat * PosStiffener.eta_lateral_all / PosStiffener.sigmaL;
                // Allowed eta as a percentage of actual eta. For example, eta_all 0.8 and eta_act
                // 0.5 give 160.
                PosStiffener.eta_lateral_rel = 100.0 * PosStiffener.eta_lateral_all / PosStiffener.eta_lateral_act;
                // NaN in the scantling summary means no position has been recorded yet. Otherwise
                // the scantling summary takes this position only if it is strictly lower. For
                // example, a stored 60 is replaced by 51.06 together with this frameNo. On a tie,
                // the earlier frame is kept.
                if (double.IsNaN(ScantStiffener.Rel_lateral_req) || ScantStiffener.Rel_lateral_req > PosStiffener.Rel_lateral_req)
                {
                    ScantStiffener.sigma_lat = PosStiffener.sigma_lat;
                    ScantStiffener.eta_lateral_all = PosStiffener.eta_lateral_all;
                    ScantStiffener.Rel_lateral_req = PosStiffener.Rel_lateral_req;
                    ScantStiffener.eta_lateral_rel = PosStiffener.eta_lateral_rel;
                    ScantStiffener.Frame_lateral_req = frameNo;
                }
                // Registers a maximum check: actual eta must not exceed allowed eta.
                requirements.AddMaximumRequirement("Buckling - lateral eta", PosStiffener.eta_lateral_act, PosStiffener.eta_lateral_all);

                // Torsional, web and flange blocks repeat the lateral pattern. Each copies its
                // values, derives the two percentages, updates the scantling minimum and adds a
                // maximum-eta requirement.
                PosStiffener.sigma_torsional = stiffenerBucklingSummary.sigma_torsional;
                PosStiffener.eta_torsional_all = stiffenerBucklingSummary.eta_torsional_all;
                PosStiffener.eta_torsional_act = stiffenerBucklingSummary.eta_torsional_act;
                PosStiffener.Rel_torsional_req = 100.0 * PosStiffener.sigma_torsional * PosStiffener.eta_torsional_all / PosStiffener.sigmaL;
                PosStiffener.eta_torsional_rel = 100.0 * PosStiffener.eta_torsional_all / PosStiffener.eta_torsional_act;
                if (double.IsNaN(ScantStiffener.Rel_torsional_req) || ScantStiffener.Rel_torsional_req > PosStiffener.Rel_torsional_req)
                {
                    ScantStiffener.sigma_torsional = PosStiffener.sigma_torsional;
                    ScantStiffener.eta_torsional_all = PosStiffener.eta_torsional_all;
                    ScantStiffener.Rel_torsional_req = PosStiffener.Rel_torsional_req;
                    ScantStiffener.eta_torsional_rel = PosStiffener.eta_torsional_rel;
                    ScantStiffener.Frame_torsional_req = frameNo;
                }
                requirements.AddMaximumRequirement("Buckling - torsional eta", PosStiffener.eta_torsional_act, PosStiffener.eta_torsional_all);

                PosStiffener.sigma_web = stiffenerBucklingSummary.sigma_web;
                PosStiffener.eta_web_all = stiffenerBucklingSummary.eta_web_all;
                PosStiffener.eta_web_act = stiffenerBucklingSummary.eta_web_act;
                PosStiffener.Rel_web_req = 100.0 * PosStiffener.sigma_web * PosStiffener.eta_web_all / PosStiffener.sigmaL;
                PosStiffener.eta_web_rel = 100.0 * PosStiffener.eta_web_all / PosStiffener.eta_web_act;
                if (double.IsNaN(ScantStiffener.Rel_web_req) || ScantStiffener.Rel_web_req > PosStiffener.Rel_web_req)
                {
                    ScantStiffener.sigma_web = PosStiffener.sigma_web;
                    ScantStiffener.eta_web_all = PosStiffener.eta_web_all;
                    ScantStiffener.Rel_web_req = PosStiffener.Rel_web_req;
                    ScantStiffener.eta_web_rel = PosStiffener.eta_web_rel;
                    ScantStiffener.Frame_web_req = frameNo;
                }
                requirements.AddMaximumRequirement("Buckling - web eta", PosStiffener.eta_web_act, PosStiffener.eta_web_all);

                PosStiffener.sigma_flange = stiffenerBucklingSummary.sigma_flange;
                PosStiffener.eta_flange_all = stiffenerBucklingSummary.eta_flange_all;
                PosStiffener.eta_flange_act = stiffenerBucklingSummary.eta_flange_act;
                PosStiffener.Rel_flange_req = 100.0 * PosStiffener.sigma_flange * PosStiffener.eta_flange_all / PosStiffener.sigmaL;
                PosStiffener.eta_flange_rel = 100.0 * PosStiffener.eta_flange_all / PosStiffener.eta_flange_act;
                if (double.IsNaN(ScantStiffener.Rel_flange_req) || ScantStiffener.Rel_flange_req > PosStiffener.Rel_flange_req)
                {
                    ScantStiffener.sigma_flange = PosStiffener.sigma_flange;
                    ScantStiffener.eta_flange_all = PosStiffener.eta_flange_all;
                    ScantStiffener.Rel_flange_req = PosStiffener.Rel_flange_req;
                    ScantStiffener.eta_flange_rel = PosStiffener.eta_flange_rel;
                    ScantStiffener.Frame_flange_req = frameNo;
                }
                requirements.AddMaximumRequirement("Buckling - flange eta", PosStiffener.eta_flange_act, PosStiffener.eta_flange_all);

                // Moment of inertia
                PosStiffener.Rel_I_req = 100.0 * PosStiffener.I_act / PosStiffener.I_req;
                // I_act and I_req are not taken from the buckling summary. Rel_I_req uses whatever
                // PosStiffener already holds. For example, I_act 120 and I_req 100 give 120. The
                // scantling summary again keeps the lowest value, with NaN meaning unset.
                if (double.IsNaN(ScantStiffener.Rel_I_req) || ScantStiffener.Rel_I_req > PosStiffener.Rel_I_req)
                {
                    ScantStiffener.I_req = PosStiffener.I_req;
                    ScantStiffener.I_act = PosStiffener.I_act;
                    ScantStiffener.Rel_I_req = PosStiffener.Rel_I_req;
                    ScantStiffener.Frame_I_req = frameNo;
                }
                // Registers a minimum check: actual moment of inertia must reach the required
                // value.
                requirements.AddMinimumRequirement("Buckling - Moment of Inertia", PosStiffener.I_act, PosStiffener.I_req);
            }
            else if (stiffenerBucklingSummariesList.Count > 1)
            {
                // The warning names the stiffener id and x position. PosStiffener keeps its zeroed
                // relative fields in this case.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition.ToString() + ".");
            }
            // Returns true whichever branch ran.
            return true;
        }

        /// <summary>
        /// Entry point for the task. It substitutes GlobalService when no service is passed, then
        /// hands null scratch locals to the worker by ref.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref bool hasResults, ref string frameNo, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = GlobalService;
            }
            List<RuleInterfaces.HSLC.StiffenerBucklingSummary> stiffenerBucklingSummariesList = null;
            RuleInterfaces.HSLC.StiffenerBucklingSummary stiffenerBucklingSummary = null;
            // The query list and selected summary written into these locals are discarded after
            // the call.
            Save_buckling_result(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerBucklingSummariesList, ref stiffenerBucklingSummary, Service);
            return true;
        }
    }
    #endregion

    #region CHSLC_Aggregation_SaveStiffenerSlendernessResults
    /// <summary>
    /// Aggregates slenderness results (web thickness, flange thickness and flange breadth) into the
    /// position and scantling summaries.
    /// </summary>
    public class CHSLC_Aggregation_SaveStiffenerSlendernessResults : TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Here the Rel_* values are differences, required minus actual, not percentages. Only
        /// these three are reset before the lookup.
        /// </summary>
        public static bool Save_slenderness_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref bool hasResults, ref string frameNo, ref List<RuleInterfaces.HSLC.StiffenerSlendernessResults> stiffenerSlendernessResultsList, ref RuleInterfaces.HSLC.StiffenerSlendernessResults stiffenerSlendernessResult, IRuleService Service = null)
        {
            PosStiffener.Rel_tw_req = 0;
            PosStiffener.Rel_tf_req = 0;
            PosStiffener.Rel_bf_req = 0;
            stiffenerSlendernessResultsList = resultsContainer.Where<StiffenerSlendernessResults>("StiffenerScriptID", scriptId)
                .Where<StiffenerSlendernessResults>("XPos", xPosition)
                .GetResults<StiffenerSlendernessResults>();
            // As with buckling, only a single match is processed, and multiple matches only warn.
            if (stiffenerSlendernessResultsList.Count == 1)
            {
                hasResults = true;
                stiffenerSlendernessResult = stiffenerSlendernessResultsList[0];
                PosStiffener.hw_act = stiffenerSlendernessResult.hw_act;
                PosStiffener.tw_act = stiffenerSlendernessResult.tw_act;
                PosStiffener.tw_req = stiffenerSlendernessResult.tw_req;
                // Positive means the actual thickness falls short of the requirement. For example,
                // tw_req 12 and tw_act 10 give 2, while tw_req 8 and tw_act 10 give -2.
                PosStiffener.Rel_tw_req = PosStiffener.tw_req - PosStiffener.tw_act;
                PosStiffener.f1 = stiffenerSlendernessResult.f1;

                // Like the buckling task, this only ever sets isOK to "No!".
                if (stiffenerSlendernessResult.isOK == "No!")
                {
                    PosStiffener.isOK = "No!";
                }

                // Keeps the position with the lowest difference in the scantling summary, with NaN
                // treated as unset. The web height and thickness are copied alongside it.
                if (double.IsNaN(ScantStiffener.Rel_tw_req) || ScantStiffener.Rel_tw_req > PosStiffener.Rel_tw_req)
                {
                    ScantStiffener.hw_act = PosStiffener.hw_act;
                    ScantStiffener.tw_act = PosStiffener.tw_act;
                    ScantStiffener.tw_req = PosStiffener.tw_req;
                    ScantStiffener.Rel_tw_req = PosStiffener.Rel_tw_req;
                    ScantStiffener.Frame_tw_req = frameNo;
                }
                // Minimum check: actual web thickness must reach the required thickness.
                requirements.AddMinimumRequirement("Slenderness - Web thickness", PosStiffener.tw_act, PosStiffener.tw_req);

                // Flange values are taken only when the result reports a positive flange
                // thickness. Otherwise the tf fields keep their previous values, Rel_tf_req stays
                // at the zero set above, and no flange requirement is added.
                if (stiffenerSlendernessResult.tf_act > 0)
                {
                    PosStiffener.tf_act = stiffenerSlendernessResult.tf_act;
                    if (PosStiffener.tf_act > 0)
                    {
                        PosStiffener.tf_req = stiffenerSlendernessResult.tf_req;
                    }
                    else
                    {
                        PosStiffener.tf_req = 0;
                    }
                    // Same required-minus-actual difference as for the web. For example, tf_req 14
                    // and tf_act 15 give -1.
                    PosStiffener.Rel_tf_req = PosStiffener.tf_req - PosStiffener.tf_act;
                    requirements.AddMinimumRequirement("Slenderness - Flange thickness", PosStiffener.tf_act, PosStiffener.tf_req);
                }

                // This update runs whether or not a flange was found. For a result without a
                // flange, Rel_tf_req is 0. A stored value of 1.5 would then be replaced by 0,
                // using PosStiffener's current tf values and this frameNo.
                if (double.IsNaN(ScantStiffener.Rel_tf_req) || ScantStiffener.Rel_tf_req > PosStiffener.Rel_tf_req)
                {
                    ScantStiffener.tf_act = PosStiffener.tf_act;
                    ScantStiffener.tf_req = PosStiffener.tf_req;
                    ScantStiffener.Rel_tf_req = PosStiffener.Rel_tf_req;
                    ScantStiffener.Frame_tf_req = frameNo;
                }

                // Breadth follows the same rule as flange thickness: it is used only when the
                // result reports a positive bf_act.
                if (stiffenerSlendernessResult.bf_act > 0)
                {
                    PosStiffener.bf_act = stiffenerSlendernessResult.bf_act;
                    if (PosStiffener.bf_act > 0)
                    {
                        PosStiffener.bf_req = stiffenerSlendernessResult.bf_req;
                    }
                    else
                    {
                        PosStiffener.bf_req = 0;
                    }
                    PosStiffener.Rel_bf_req = PosStiffener.bf_req - PosStiffener.bf_act;
                    requirements.AddMinimumRequirement("Slenderness - Flange breadth", PosStiffener.bf_act, PosStiffener.bf_req);
                }

                // Like the thickness update, this runs regardless of the breadth check above. It
                // compares the current Rel_bf_req, zero when no breadth was reported, against the
                // stored value.
                if (double.IsNaN(ScantStiffener.Rel_bf_req) || ScantStiffener.Rel_bf_req > PosStiffener.Rel_bf_req)
                {
                    ScantStiffener.bf_act = PosStiffener.bf_act;
                    ScantStiffener.bf_req = PosStiffener.bf_req;
                    ScantStiffener.Rel_bf_req = PosStiffener.Rel_bf_req;
                    ScantStiffener.Frame_bf_req = frameNo;
                }
            }
            else if (stiffenerSlendernessResultsList.Count > 1)
            {
                // Same warning as the buckling task. No slenderness values are copied.
                Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }

        /// <summary>
        /// Entry point for the slenderness task. It falls back to GlobalService and passes null
        /// scratch locals to the worker.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref bool hasResults, ref string frameNo, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = GlobalService;
            }
            List<RuleInterfaces.HSLC.StiffenerSlendernessResults> stiffenerSlendernessResultsList = null;
            RuleInterfaces.HSLC.StiffenerSlendernessResults stiffenerSlendernessResult = null;
            Save_slenderness_result(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerSlendernessResultsList, ref stiffenerSlendernessResult, Service);
            return true;
        }
    }
    #endregion

    #region CHSLC_Aggregation_SaveStiffenerYieldingResults
    /// <summary>
    /// Aggregates yielding results (section modulus and shear area) into the position and scantling
    /// summaries.
    /// </summary>
    public class CHSLC_Aggregation_SaveStiffenerYieldingResults : TaskDiagramBase
    {
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Unlike the other two tasks, this processes every matching result. nResults and iResult
        /// are loop state passed by ref.
        /// </summary>
        public static bool Save_yielding_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref bool hasResults, ref string frameNo, ref List<RuleInterfaces.HSLC.StiffenerYieldingResults> stiffenerYieldingResultsList, ref int nResults, ref int iResult, ref RuleInterfaces.HSLC.StiffenerYieldingResults stiffenerYieldingResult, IRuleService Service = null)
        {
            // Only Rel_Z_loc_req is reset. Z_loc_req, Z_req and A_req keep their incoming values,
            // and the comparisons below start from them.
            PosStiffener.Rel_Z_loc_req = 0;
            stiffenerYieldingResultsList = resultsContainer.Where<StiffenerYieldingResults>("StiffenerScriptID", scriptId)
                .Where<StiffenerYieldingResults>("XPos", xPosition)
                .GetResults<StiffenerYieldingResults>();
            // With zero matches the loop body never runs. hasResults is then left as the caller
            // set it.
            nResults = stiffenerYieldingResultsList.Count;
            for (iResult = 0; iResult < nResults; iResult++)
            {
                hasResults = true;
                stiffenerYieldingResult = stiffenerYieldingResultsList[iResult];
                PosStiffener.f1 = stiffenerYieldingResult.f1;

                // Either a failed section modulus check or a failed shear area check marks the
                // position as failed.
                if (stiffenerYieldingResult.Z_isOK == "No!" || stiffenerYieldingResult.A_isOK == "No!")
                {
                    PosStiffener.isOK = "No!";
                }

                // A zero Z_loc_req counts as unset. After that, only a strictly larger Z_min
                // replaces it, so the largest requirement wins. For example, Z_min values of 300,
                // 450 and 200 in that order leave 450.
                if (PosStiffener.Z_loc_req == 0 || stiffenerYieldingResult.Z_min > PosStiffener.Z_loc_req)
                {
                    PosStiffener.Z_act = stiffenerYieldingResult.Z_act;
                    PosStiffener.Z_loc_req = stiffenerYieldingResult.Z_min;
                    // Actual as a percentage of required. For example, Z_act 500 and Z_loc_req 450
                    // give about 111.1.
                    PosStiffener.Rel_Z_loc_req = PosStiffener.Z_act / PosStiffener.Z_loc_req * 100.0;
                    // Raises Z_req to the local requirement when it is smaller, and never lowers
                    // it.
                    if (PosStiffener.Z_req < PosStiffener.Z_loc_req)
                    {
                        PosStiffener.Z_req = PosStiffener.Z_loc_req;
                    }

                    // The scantling summary keeps the lowest Rel_Z_req across positions, with NaN
                    // meaning unset.
                    if (double.IsNaN(ScantStiffener.Rel_Z_req) || ScantStiffener.Rel_Z_req > PosStiffener.Rel_Z_loc_req)
                    {
                        ScantStiffener.Z_req = PosStiffener.Z_loc_req;
                        ScantStiffener.Rel_Z_req = PosStiffener.Rel_Z_loc_req;
                        ScantStiffener.Z_act = PosStiffener.Z_act;
                        ScantStiffener.Frame_Z_req = frameNo;
                    }

                    // Impact results are labelled with their design load set, and all others get a
                    // generic label. A requirement is added each time a larger Z_min takes over,
                    // so ascending results add several.
                    if (stiffenerYieldingResult.LoadType == "Impact")
                    {
                        requirements.AddMinimumRequirement(stiffenerYieldingResult.DesignLoadSet + " - Bending", PosStiffener.Z_act, PosStiffener.Z_loc_req);
                    }
                    else
                    {
                        requirements.AddMinimumRequirement("Yielding - Bending", PosStiffener.Z_act, PosStiffener.Z_loc_req);
                    }
                }

                // Shear area uses the same rule: zero counts as unset, and the largest A_req wins.
                // For example, A_act 20 and A_req 16 give Rel_A_req 125.
                if (PosStiffener.A_req == 0 || stiffenerYieldingResult.A_req > PosStiffener.A_req)
                {
                    PosStiffener.A_act = stiffenerYieldingResult.A_act;
                    PosStiffener.A_req = stiffenerYieldingResult.A_req;
                    PosStiffener.Rel_A_req = PosStiffener.A_act / PosStiffener.A_req * 100.0;

                    // The scantling summary keeps the lowest Rel_A_req, with NaN meaning unset,
                    // and records the frame.
                    if (double.IsNaN(ScantStiffener.Rel_A_req) || ScantStiffener.Rel_A_req > PosStiffener.Rel_A_req)
                    {
                        ScantStiffener.A_req = PosStiffener.A_req;
                        ScantStiffener.Rel_A_req = PosStiffener.Rel_A_req;
                        ScantStiffener.A_act = PosStiffener.A_act;
                        ScantStiffener.Frame_A_req = frameNo;
                    }

                    // A shear requirement is registered only for Impact results. Other load types
                    // update the summaries but add no shear check.
                    if (stiffenerYieldingResult.LoadType == "Impact")
                    {
                        requirements.AddMinimumRequirement(stiffenerYieldingResult.DesignLoadSet + " - Shear", PosStiffener.A_act, PosStiffener.A_req);
                    }
                }
            }
            // Returns true however many results were processed.
            return true;
        }

        /// <summary>
        /// Entry point for the yielding task. It falls back to GlobalService and starts the scratch
        /// locals and counters at null and zero for the worker.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer, ref RuleInterfaces.HSLC.PositionStiffenerSummary PosStiffener, ref RuleInterfaces.HSLC.ScantlingStiffenerSummary ScantStiffener, ref string scriptId, ref double xPosition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements, ref bool hasResults, ref string frameNo, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = GlobalService;
            }
            List<RuleInterfaces.HSLC.StiffenerYieldingResults> stiffenerYieldingResultsList = null;
            int nResults = 0;
            int iResult = 0;
            RuleInterfaces.HSLC.StiffenerYieldingResults stiffenerYieldingResult = null;
            Save_yielding_results(ref resultsContainer, ref PosStiffener, ref ScantStiffener, ref scriptId, ref xPosition, ref requirements, ref hasResults, ref frameNo, ref stiffenerYieldingResultsList, ref nResults, ref iResult, ref stiffenerYieldingResult, Service);
            return true;
        }
    }
    #endregion
}
