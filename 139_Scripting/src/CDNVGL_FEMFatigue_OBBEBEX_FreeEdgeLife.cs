/*
 * Computes the fatigue life of a free-edge hot spot from beam element end stresses, in two passes
 * over the load conditions held in RunLinkCompiled. The first pass builds each condition's load
 * cases, takes the two end stresses of every case from the stress list in order, and stores their
 * range and mean on the load case object. The second pass turns each stored case into a BeamCase
 * with mean, material and thickness corrections, keeps the largest corrected range per condition
 * as the dimensioning case, and adds that condition's weighted damage to the hot spot.
 * Fatigue_life then derives T_F from the summed damage, and the beam cases can be written to HDF5.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.MathLibrary;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.ClassNotations;
using GALDALOR.Nauticus.Hull.FatigueComponent.Enumerations;
using GALDALOR.ShipRules.CADData.SpatialFunctions;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using Scripting;

namespace Scripting
{
    public class CDNVGL_FEMFatigue_OBBEBEX_FreeEdgeLife : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shared rule library instance through which the S-N parameters, correction factors,
        /// damage and life formulas are called.
        /// </summary>
        public static AllRuleBases Rules 
        {
            get { return AllRuleBases.Instance; }
        }
        /// <summary>Declare data and read in common data</summary>
        public static bool DeclAndInit184f9e3e_0c40_46c6_9d4c_f217a1fada6b(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase allLoadCases, ref int iStress, ref int ElNo, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Resets what later steps build on: D_total only adds to D_air and D_tot, so they must
        // start at zero, and the stress list is read strictly in sequence from iStress, so it must
        // start at zero.
        allLoadCases = new ListFEMLoadCase();

        iStress = 0;

        theHotSpot.D_air = 0;

        theHotSpot.D_tot = 0;

        ElNo = theBeam.ElNo;

        // A fresh list replaces the one the caller passed, so the ref parameter of RunLinkCompiled
        // returns only the beam cases of this run.
        allBeamCases = new ListBeamCase();

        // Service must be non-null here; RunLinkCompiled substitutes the global service before
        // this step runs.
        ErrorList = Service.ErrorList;
        return true;
        }
        /// <summary>Create new LoadCaseList</summary>
        public static bool New_LoadCaseList(ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase theLCases, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref string thisCond, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // A new list for each condition, filled by the load-case builder, so the first pass only
        // walks this condition's cases.
        theLCases = new ListFEMLoadCase();

        thisCond = theLC.LoadCond;

        // Zeroed so that a condition with no matching load case in the second pass keeps a
        // dimensioning range of zero.
        theLC.delta_sigma_FS_j = 0;
        return true;
        }

        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases_190001(ref ListString loadCaseList, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase theLCases, ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCase allLoadCases, ref string thisLoadCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // allLoadCases is handed to the builder so it can extend it; the second pass reads the
            // stored stresses back from that list.
            CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases.RunLinkCompiled(ref theLCases, ref thisLoadCondition, ref loadCaseList, ref allLoadCases, Service);
            return true;
        }
        /// <summary>Read stresses for beam stress 1 (BS1)</summary>
        public static bool Set_sigma_BS1(ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses, ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref int iStress, ref int ElNo, ref double sigBSi1, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theLoadCase, ref string currentLoadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Each call reads one entry of theStresses at iStress and advances it by one, so the list
        // must be ordered exactly as the loops visit it: condition, then load case, then end 1
        // before end 2. The checks compare element, condition and load case of the entry and
        // report a mismatch through ErrorList.
        if (theBeam.ElNo != theStresses[iStress].ElNo)
        {
            ErrorList.FatalError("Element numbers are not matching: Element " + theBeam.ElNo.ToString() + " and " + theStresses[iStress].ElNo.ToString(), "");
        }

        if (theLC.LoadCond != theStresses[iStress].LoadCond) 
        {
            ErrorList.FatalError("Stress transfer, load conditions are not matching: " + theLC.LoadCond + " and " + theStresses[iStress].LoadCond, "");
        }

        // Example: load case LC3 expects the entry named LC3-1 here, and LC3-2 in Set_sigma_BS2
        // right after.
        currentLoadCase = theLoadCase.LoadCase + "-1";

        if (currentLoadCase != theStresses[iStress].LoadCase)
        {
            ErrorList.FatalError("Stress transfer, load cases are not matching: " + currentLoadCase + " and " + theStresses[iStress].LoadCase, "");
        }

        // Only the axial stress sigX of the entry is taken as the end stress.
        sigBSi1 = theStresses[iStress].sigX;

        iStress = iStress + 1;
        return true;
        }
        /// <summary>Read stresses for beam stress 2 (BS2)</summary>
        public static bool Set_sigma_BS2(ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses, ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref int iStress, ref int ElNo, ref double sigBSi2, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theLoadCase, ref string currentLoadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Same checks as Set_sigma_BS1, applied to the next entry, which must be the -2 entry of
        // the same load case.
        if (theBeam.ElNo != theStresses[iStress].ElNo)
        {
            ErrorList.FatalError("Element numbers are not matching: Element " + theBeam.ElNo.ToString() + " and " + theStresses[iStress].ElNo.ToString(), "");
        }

        if (theLC.LoadCond != theStresses[iStress].LoadCond) 
        {
            ErrorList.FatalError("Stress transfer, load conditions are not matching: " + theLC.LoadCond + " and " + theStresses[iStress].LoadCond, "");
        }

        currentLoadCase = theLoadCase.LoadCase + "-2";

        if (currentLoadCase != theStresses[iStress].LoadCase)
        {
            ErrorList.FatalError("Stress transfer, load cases are not matching: " + currentLoadCase + " and " + theStresses[iStress].LoadCase, "");
        }

        sigBSi2 = theStresses[iStress].sigX;

        iStress = iStress + 1;
        return true;
        }
        /// <summary>Stress range</summary>
        public static bool delSigmaBS(ref double sigBSi1, ref double sigBSi2, ref double delSigBS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Example: end stresses 120 and -40 give a range of 160; which end is first does not
        // matter.
        delSigBS = System.Math.Abs(sigBSi1 - sigBSi2);
        return true;
        }
        /// <summary>Mean stress fraction of one LC</summary>
        public static bool sigmaMean(ref double sigBSi1, ref double sigBSi2, ref double delSigBS, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theLoadCase, ref double sigMean, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // With 120 and -40 the mean is 40.
        sigMean = (sigBSi1 + sigBSi2) / 2;

        // The load case object is shared with the load-case lists, so these fields carry end
        // stresses, range and mean into the second pass; the HS1 and HS2 fields hold the raw end
        // stresses, not ranges.
        theLoadCase.delta_SigmaHS1 = sigBSi1;

        theLoadCase.delta_SigmaHS2 = sigBSi2;

        theLoadCase.delta_SigmaFS = delSigBS;

        theLoadCase.Sigma_mean_1 = sigMean;
        return true;
        }
        /// <summary>Dummy script</summary>
        public static bool Script(ref double maxDeltaSigmaFSij, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Called at the start of every condition in the second pass, so the maximum compared in
        // delFS is tracked per condition.
        maxDeltaSigmaFSij = 0d;
        return true;
        }
        /// <summary>Input for following beam cases</summary>
        public static bool Get_parameters_from_theLoadCase_(ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref RuleInterfaces.MELVENIX_RV5.BeamCase thisBeamCase, ref int ElNo, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theLoadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // A new BeamCase per load case; because it is a reference type, each list it is added to
        // holds this same object, and later changes to it show there.
        thisBeamCase = new RuleInterfaces.MELVENIX_RV5.BeamCase();

        thisBeamCase.ElNo = theBeam.ElNo;

        thisBeamCase.LoadCondition = theLC.LoadCond;

        thisBeamCase.DominantLoadCase = theLoadCase.LoadCase;

        thisBeamCase.sigBS1 = theLoadCase.delta_SigmaHS1;

        thisBeamCase.sigBS2 = theLoadCase.delta_SigmaHS2;

        thisBeamCase.deltaSigBS = theLoadCase.delta_SigmaFS;

        thisBeamCase.sigMean = theLoadCase.Sigma_mean_1;
        return true;
        }
        /// <summary>Correction factor mean stress</summary>
        public static bool f_mean(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.BeamCase thisBeamCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // The ratio is the mean over twice the range scaled by f_e; a compressive mean is floored
        // at 0.6 and a tensile one capped at 1. Example with f_e 0.8 and range 100: mean -50 gives
        // 0.8 - 20/160 = 0.675, and mean 100 gives 1.05, capped to 1.
        if (thisBeamCase.sigMean < 0) 
        {
            thisBeamCase.fMean = System.Math.Max(0.6, 0.8 + 0.4 * thisBeamCase.sigMean / (2 * theHotSpot.f_e * thisBeamCase.deltaSigBS));
        }
        else
        {
            thisBeamCase.fMean = System.Math.Min(1, 0.8 + 0.4 * thisBeamCase.sigMean / (2 * theHotSpot.f_e * thisBeamCase.deltaSigBS));
        }
        return true;
        }
        /// <summary>Correction factor material</summary>
        public static bool f_material(ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref double fmaterial, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Gives 1 at ReH 235 (1200/1200) and becomes smaller as ReH grows.
        fmaterial = 1200 / (965 + theBeam.ReH);
        return true;
        }
        /// <summary>Correction factor thickness</summary>
        public static bool f_thck(ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref double fthick, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // No thickness effect up to 25; above it, for example, thick 32 with n_param 0.2 gives
        // 1.28^0.2 ≈ 1.051.
        fthick = 1;

        if (theBeam.thick > 25)
        {
            fthick = System.Math.Pow(theBeam.thick / 25, theBeam.n_param);
        }
        return true;
        }

        public static bool delFS(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref RuleInterfaces.MELVENIX_RV5.BeamCase thisBeamCase, ref RuleInterfaces.MELVENIX_RV5.BeamCase dimensioningBeamCase, ref double maxDeltaSigmaFSij, ref double fmaterial, ref double fthick, ref double fs, ref double fws, ref double delSigFS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // fs and fws depend only on whether the hot spot location is the lower flange versus web
        // type.
        Rules.fs_correctionFactorStressGradient(theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.LowerFlangeVsWeb, out fs);

        Rules.fws_correctionSupportingMember(theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.LowerFlangeVsWeb, out fws);

        // Corrected range of this load case without fs and fws; Add_to_beam_case uses this value
        // for the per-case damage.
        delSigFS = fmaterial * thisBeamCase.fMean * fthick * theHotSpot.f_c * theHotSpot.f_e * thisBeamCase.deltaSigBS;

        thisBeamCase.delSigFS = delSigFS;

        thisBeamCase.fMaterial = fmaterial;

        thisBeamCase.fThick = fthick;
        thisBeamCase.S_N_Class = theHotSpot.S_N_Class.ToString();

        // The >= test lets a later case win a tie, and lets a range of 0 still set the
        // dimensioning case once the maximum has been reset to 0.
        if (delSigFS >= maxDeltaSigmaFSij)
        {
            maxDeltaSigmaFSij = delSigFS;

            // Only the condition's dimensioning range carries fs and fws; D_E_j_ uses it for the
            // damage of the whole condition.
            theLC.delta_sigma_FS_j = fs * fws * delSigFS;

            theLC.PredomLoadCase = thisBeamCase.DominantLoadCase;

            // Keeps a reference, so later writes to dimensioningBeamCase fields also change the
            // entry already added to allBeamCases.
            dimensioningBeamCase = thisBeamCase;

        }
        return true;
        }
        /// <summary>Add to beam results</summary>
        public static bool Add_to_beam_case(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases, ref double K2, ref double m, ref double delSig_q, ref RuleInterfaces.MELVENIX_RV5.BeamCase thisBeamCase, ref double D_E_j, ref double mu_j, ref double v_j, ref double N_D, ref double Ti0, ref double D_j, ref double delSigFS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Damage of this load case alone, from the range without fs and fws; it is stored on the
        // beam case for output and does not enter the hot spot totals.
        Rules.S_N_paramsAir(theHotSpot.S_N_Class, out K2, out m, out delSig_q);

        Rules.ElementaryFatigueDamage(theHotSpot.L, delSigFS, m, K2, delSig_q, Ti0, out N_D, out v_j, out mu_j, out D_E_j);

        Rules.CombinedFatigueDamage(D_E_j, theHotSpot.T_C25, theHotSpot.T_DF, out D_j);

        thisBeamCase.DE_air = D_E_j;

        thisBeamCase.DE_comb = D_j;

        // allBeamCases collects every load case of every condition and is the list written to
        // HDF5.
        allBeamCases.Add(thisBeamCase);
        return true;
        }
        /// <summary>Fatigue damage for each load condition - S-N parameters in air</summary>
        public static bool S_N_params_in_air(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref double K2, ref double m, ref double delSig_q, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Loads the S-N parameters again, so D_E_j_ has them even when no load case of the
        // condition matched in the loop.
        Rules.S_N_paramsAir(theHotSpot.S_N_Class, out K2, out m, out delSig_q);
        return true;
        }
        /// <summary>D_E_j</summary>
        public static bool D_E_j_(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref double K2, ref double m, ref double delSig_q, ref double D_E_j, ref double mu_j, ref double v_j, ref double N_D, ref double Ti0, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Uses the condition's dimensioning range, already scaled by fs and fws in delFS, not the
        // value of any single beam case.
        Rules.ElementaryFatigueDamage(theHotSpot.L, theLC.delta_sigma_FS_j, m, K2, delSig_q, Ti0, out N_D, out v_j, out mu_j, out D_E_j);

        theLC.mu_j = mu_j;

        theLC.v_j = v_j;

        theLC.D_E_j = D_E_j;
        return true;
        }
        /// <summary>Damage for load condition - combined</summary>
        public static bool D_combined__j_(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref double D_E_j, ref double D_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Reads D_E_j from the condition object set in D_E_j_, so this step must run after it.
        Rules.CombinedFatigueDamage(theLC.D_E_j, theHotSpot.T_C25, theHotSpot.T_DF, out D_j);

        theLC.D_j = D_j;
        return true;
        }
        /// <summary>Aggregated damage</summary>
        public static bool D_total(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref double D_E_j, ref double D_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Weighted by the sea-time fraction f_0 and the condition's share alpha_j; example: f_0
        // 0.85, alpha_j 0.5 and D_E_j 0.2 add 0.085. The totals grow across all conditions.
        theHotSpot.D_air = theHotSpot.D_air + theHotSpot.f_0 * theLC.alpha_j * theLC.D_E_j;

        theHotSpot.D_tot = theHotSpot.D_tot + theHotSpot.f_0 * theLC.alpha_j * theLC.D_j;
        return true;
        }
        /// <summary>Add to beam results</summary>
        public static bool Add_to_beam_case791d7589_a580_4420_9c8b_31d3ce19d9d2(ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases, ref RuleInterfaces.MELVENIX_RV5.FEMLoadCondition theLC, ref RuleInterfaces.MELVENIX_RV5.BeamCase dimensioningBeamCase, ref double D_E_j, ref double D_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // dimensioningBeamCase is the object already added to allBeamCases, so this replaces that
        // entry's per-case damage with the condition's damage; theBeamCases gets one entry per
        // condition.
        dimensioningBeamCase.DE_air = theLC.D_E_j;

        dimensioningBeamCase.DE_comb = theLC.D_j;

        theBeamCases.Add(dimensioningBeamCase);
        return true;
        }
        /// <summary>Fatigue life</summary>
        public static bool Fatigue_life(ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref double T_F, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
        // Uses the totals summed over all conditions, so it runs once, after the second pass.
        Rules.FatigueLifeCalculation(theHotSpot.T_C25, theHotSpot.D_air, theHotSpot.D_tot, theHotSpot.T_DF, out T_F);

        theHotSpot.T_F = T_F;
        return true;
        }
        /// <summary>Graphical rule calling the .cs file</summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ListFEMLoadCondition theLoadConds, ref RuleInterfaces.MELVENIX_RV5.ListBeamElStress theStresses, ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot, ref RuleInterfaces.MELVENIX_RV5.FreeEdgeBeam theBeam, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase theBeamCases, ref ListString loadCaseList, ref string HDF5Path, ref string FEMfatigueGroup, ref bool bAdd2HDF5, ref RuleInterfaces.MELVENIX_RV5.ListBeamCase allBeamCases, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to the global service, which the init step needs for its
            // error list.
            GALDALOR.ShipRules.Common.IRuleService ruleService = Service;
            if (Service == null)
            {
                ruleService = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            Service = ruleService;
            ListFEMLoadCase theLCases = null;
            ListFEMLoadCase allLoadCases = null;
            FEMLoadCondition theLC = null;
            string thisCond = "";
            int iStress = 0;
            double K2 = 0;
            double m = 0;
            double delSig_q = 0;
            BeamCase thisBeamCase = null;
            int ElNo = 0;
            BeamCase dimensioningBeamCase = null;
            double sigBSi1 = 0;
            double sigBSi2 = 0;
            double delSigBS = 0;
            RuleErrorList ErrorList = null;
            double maxDeltaSigmaFSij = 0;
            double T_F = 0;

            // Must run first: it zeroes the stress cursor and damage totals and creates the lists
            // that the loops append to.
            DeclAndInit184f9e3e_0c40_46c6_9d4c_f217a1fada6b(ref theHotSpot, ref theBeam, ref allBeamCases, ref allLoadCases, ref iStress, ref ElNo, ref ErrorList, Service);

            // For load condition j
            for (int iCond = 0, nConds = theLoadConds.Count; iCond < nConds; iCond++)
            {
                // First pass: build each condition's load cases and read two end stresses per
                // case; the stress list is consumed in this exact loop order.
                theLC = theLoadConds[iCond];

                New_LoadCaseList(ref theLCases, ref theLC, ref thisCond, Service);

                // The condition name goes through a local copy and is written back after the
                // builder returns.
                string thisLoadCondition = thisCond;
                Call_CDNVGL_FEMFatigue_OBBEBEX_CreateLoadCases_190001(ref loadCaseList, ref theLCases, ref allLoadCases, ref thisLoadCondition, Service);
                thisCond = thisLoadCondition;

                for (int iCase = 0, nCases = theLCases.Count; iCase < nCases; iCase++)
                {
                    FEMLoadCase theLoadCase = null;
                    theLoadCase = theLCases[iCase];
                    string currentLoadCase = "";
                    double sigMean = 0;

                    // stress at one end of the element
                    Set_sigma_BS1(ref theStresses, ref theBeam, ref theLC, ref iStress, ref ElNo, ref sigBSi1, ref ErrorList, ref theLoadCase, ref currentLoadCase, Service);

                    // stress at the other end of the element
                    Set_sigma_BS2(ref theStresses, ref theBeam, ref theLC, ref iStress, ref ElNo, ref sigBSi2, ref ErrorList, ref theLoadCase, ref currentLoadCase, Service);

                    delSigmaBS(ref sigBSi1, ref sigBSi2, ref delSigBS, Service);

                    sigmaMean(ref sigBSi1, ref sigBSi2, ref delSigBS, ref theLoadCase, ref sigMean, Service);
                }
            }

            // Second pass: for each condition, correct every stored load case, choose the
            // dimensioning one, then compute and add up the damage; it needs all stresses from the
            // first pass.
            for (int iCond = 0, nConds = theLoadConds.Count; iCond < nConds; iCond++)
            {
                theLC = theLoadConds[iCond];
                // Damage values start fresh for each condition; Ti0 stays 0 in every damage call.
                double D_E_j = 0;
                double v_j = 0;
                double mu_j = 0;
                double N_D = 0;
                double Ti0 = 0;
                double D_com_j = 0;

                Script(ref maxDeltaSigmaFSij, Service);

                for (int iCase = 0, nCases = allLoadCases.Count; iCase < nCases; iCase++)
                {
                    FEMLoadCase theLoadCase = null;
                    theLoadCase = allLoadCases[iCase];

                    // allLoadCases holds the cases of all conditions, so only those of the current
                    // condition are handled here.
                    if (theLoadCase.LoadCond == theLC.LoadCond)
                    {
                        double fmaterial = 0;
                        double fthick = 0;
                        double fs = 0;
                        double fws = 0;
                        double delSigFS = 0;

                        Get_parameters_from_theLoadCase_(ref theBeam, ref theLC, ref thisBeamCase, ref ElNo, ref theLoadCase, Service);

                        f_mean(ref theHotSpot, ref thisBeamCase, Service);

                        f_material(ref theBeam, ref fmaterial, Service);

                        f_thck(ref theBeam, ref fthick, Service);

                        delFS(ref theHotSpot, ref theLC, ref thisBeamCase, ref dimensioningBeamCase, ref maxDeltaSigmaFSij, ref fmaterial, ref fthick, ref fs, ref fws, ref delSigFS, Service);

                        Add_to_beam_case(ref theHotSpot, ref allBeamCases, ref K2, ref m, ref delSig_q, ref thisBeamCase, ref D_E_j, ref mu_j, ref v_j, ref N_D, ref Ti0, ref D_com_j, ref delSigFS, Service);
                    }
                }

                // Runs once per condition after all its load cases, in this order: S-N parameters,
                // elementary damage, combined damage, totals, then the dimensioning record.
                S_N_params_in_air(ref theHotSpot, ref K2, ref m, ref delSig_q, Service);

                D_E_j_(ref theHotSpot, ref theLC, ref K2, ref m, ref delSig_q, ref D_E_j, ref mu_j, ref v_j, ref N_D, ref Ti0, Service);

                D_combined__j_(ref theHotSpot, ref theLC, ref D_E_j, ref D_com_j, Service);

                D_total(ref theHotSpot, ref theLC, ref D_E_j, ref D_com_j, Service);

                Add_to_beam_case791d7589_a580_4420_9c8b_31d3ce19d9d2(ref theBeamCases, ref theLC, ref dimensioningBeamCase, ref D_E_j, ref D_com_j, Service);
            }

            Fatigue_life(ref theHotSpot, ref T_F, Service);

            // Writes allBeamCases to the AllLoadCases table only on request; ElNo is the key for
            // replacing rows by column 0, and the string settings repeat the context key names set
            // above.
            if (bAdd2HDF5)
            {
                var hdf5Context = new DualRuleTaskExecutionContext ();
                hdf5Context["HDF5Path"] = HDF5Path;
                hdf5Context["FEMfatigueGroup"] = FEMfatigueGroup;
                hdf5Context["allBeamCases"] = allBeamCases;
                hdf5Context["ElNo"] = ElNo;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {
                    HDF5Group = "FEMfatigueGroup", HDF5Table = "AllLoadCases", ItemArrayName = "allBeamCases", ItemType = "RuleInterfaces.MELVENIX_RV5.BeamCase", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "ElNo", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
                }.Execute(null, hdf5Context);
            }
        return true;
        }
    }
}
