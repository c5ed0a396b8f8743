/*
 * Moves one stiffener's rule-check results on one panel into output result lists, which the caller
 * supplies and owns. Most steps tag each record with the panel's script id and name, round
 * required values, and set isOK (or Z_isOK and t_w_isOK) to "Yes" or "No!". Every method is a
 * static task step that returns true, and its working variables are passed by ref, so loop
 * counters, chosen indexes and the last handled record stay in the caller's variables afterwards.
 * Yielding, welding, ice and polar steps keep only the worst records, and buckling builds one
 * summary record. Slenderness and minimum-thickness steps finish every record.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GALDALOR.ShipRules.Common;

using Allegro.TaskExecution;


using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;


using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {       
        
        /// <summary>
        /// From one stiffener's yielding results, picks the record with the highest
        /// Z_min_net/Z_act_net ratio and the record with the highest t_w_min_gross. It finishes
        /// each one and appends it to highestZreqStiffeners or highestTwReqStiffeners, and also
        /// passes it to the stiffener group when there is one. The whole result list is appended to
        /// yieldingResultsStiffenersArray first, before any field is changed.
        /// </summary>
        public static bool Get_StiffenerYielding_Results7ae6462c_8900_40bf_8f70_d877b009e4ac(
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenersArray
            ,ref double rounded
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults StiffenerYieldingResult
            ,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffeners
            ,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffeners
            ,ref double thisStiffReqtw
            ,ref double highestStiffReqtw
            ,ref Int32 iTem
            ,ref Int32 iC
            ,ref Int32 i2Save1
            ,ref Int32 i2Save2
            ,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref double thisRelZ
            ,ref double highestStiffRelZ
        , IRuleService Service = null)
        {
            yieldingResultsStiffenersArray.AddObjectList(prStiffener.YieldingResults);
            iTem = prStiffener.YieldingResults.Count;
            
            // The -1000 starting values let the first real result win, and the indexes start at
            // -1. With an empty result list, both indexes stay -1 and neither worst list gets an
            // entry.
            highestStiffRelZ = -1000.0;
            highestStiffReqtw = -1000.0;
            
            i2Save1 = -1;
            i2Save2 = -1;
            for (iC = 0; iC < iTem; ++iC)
            {
                StiffenerYieldingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)prStiffener.YieldingResults[iC];
             
                // A ratio above 1 means the required modulus exceeds the actual one. The strict <
                // test keeps the first index on ties, so ratios 0.8, 1.2, 1.2 select index 1. A
                // Z_act_net of zero with a positive Z_min_net gives infinity, which wins, while
                // 0/0 gives NaN, which never wins because NaN comparisons are false.
                thisRelZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;
                if (highestStiffRelZ < thisRelZ)
                {   highestStiffRelZ = thisRelZ;
                    i2Save1 = iC;
                }
                
                // The web thickness maximum is tracked separately, so i2Save2 may point to a
                // different load record than i2Save1.
                thisStiffReqtw = StiffenerYieldingResult.t_w_min_gross;
                if (highestStiffReqtw < thisStiffReqtw)
                {   highestStiffReqtw = thisStiffReqtw;
                    i2Save2 = iC;
                }
            }
            
            if (i2Save1 >= 0)
            {   StiffenerYieldingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)prStiffener.YieldingResults[i2Save1];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;            
                StiffenerYieldingResult.Panel = panel.Name;                    
                // The rounded value comes back through the caller's rounded variable and is
                // written back over t_w_min_gross, so the stored requirement is the rounded one.
                Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
                StiffenerYieldingResult.t_w_min_gross = rounded;
                // RelZ is the inverse of the selection ratio, as a percentage: with Z_act_net 120
                // and Z_min_net 100 it is 120, so values below 100 mean the modulus falls short.
                // Z_isOK compares the unrounded moduli, and an equal pair counts as "Yes".
                StiffenerYieldingResult.RelZ = (StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net) * 100.0;
                StiffenerYieldingResult.Z_isOK = "Yes";
                if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
                    StiffenerYieldingResult.Z_isOK = "No!";
            
                highestZreqStiffeners.Add(StiffenerYieldingResult);
                // The stiffener group is optional; the record still goes to highestZreqStiffeners
                // when the group is null.
                if (prStiffener.StiffenerGroup != null)
                {   prStiffener.StiffenerGroup.AddZReqResult(prStiffener, StiffenerYieldingResult);
                }
            }
            
            // When i2Save2 equals i2Save1, the same record is tagged again and its t_w_min_gross,
            // already rounded above, is passed through the rounding a second time. The record is
            // then also added to the second list.
            if (i2Save2 >= 0)
            {   StiffenerYieldingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)prStiffener.YieldingResults[i2Save2];
                StiffenerYieldingResult.PanelScriptID = panel.ScriptId;           
                StiffenerYieldingResult.Panel = panel.Name;                     
                Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
                StiffenerYieldingResult.t_w_min_gross = rounded;
                StiffenerYieldingResult.t_w_isOK = "Yes";
                // The check uses the rounded requirement written just above, and equal values
                // count as "Yes".
                if (StiffenerYieldingResult.t_w_act_gross < StiffenerYieldingResult.t_w_min_gross)
                    StiffenerYieldingResult.t_w_isOK = "No!";
            
                highestTwReqStiffeners.Add(StiffenerYieldingResult);
                if (prStiffener.StiffenerGroup != null)
                {   prStiffener.StiffenerGroup.AddtwReqResult(prStiffener, StiffenerYieldingResult);
                }
            }

            return true;
        }


        /// <summary>
        /// Builds one StiffenerBucklingSummary for a stiffener from its maximum-utilisation
        /// buckling and intermediate result objects and appends it to weakestBucklingStiffeners.
        /// Both full result lists are appended to their arrays first, whatever their size.
        /// </summary>
        public static bool Get_StiffenerBuckling_Resultsbdf48c18_964b_4b91_b113_dcfbd1f5d358(
            ref string XPos
            ,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenersArray
            ,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults StiffenerBucklingResult
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary bucStiffener
            ,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingStiffeners
            ,ref Int32 iTem
            ,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults
        , IRuleService Service = null)
        {
            bucklingResultsStiffenersArray.AddObjectList(prStiffener.BucklingResults);
            bucklingIntermediateResultsStiffenersArray.AddObjectList(prStiffener.BucklingInterMediateResults);
            iTem = prStiffener.BucklingResults.Count;
            
            // When there are no buckling results, no summary is built, bucStiffener and
            // StiffenerBucklingResult keep the caller's earlier values, and nothing is added to
            // the weakest list.
            if (iTem > 0)
            {   bucStiffener = new RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary();
                bucStiffener.PanelScriptID = panel.ScriptId;            
                bucStiffener.Panel = panel.Name;
                // The summary's source is the stiffener's precomputed maximum-utilisation object
                // rather than a scan of BucklingResults here. Every copied field below comes from
                // that single record.
                StiffenerBucklingResult = (RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults)prStiffener.MaxBucklingUtilisationBucklingResultsObject;
                bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
                bucStiffener.Stiffener = StiffenerBucklingResult.Name;
                bucStiffener.XPos = StiffenerBucklingResult.XPos;
                bucStiffener.YPos = StiffenerBucklingResult.YPos;
                bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
                bucStiffener.profileType = StiffenerBucklingResult.profileType;
                bucStiffener.Dimension = StiffenerBucklingResult.Dimension;
                bucStiffener.stiffCategory = StiffenerBucklingResult.stiffCategory;
                bucStiffener.bucklingMode = StiffenerBucklingResult.bucklingMode;
                bucStiffener.loadScenario = StiffenerBucklingResult.loadScenario;
                bucStiffener.loadCondition = StiffenerBucklingResult.loadCondition;
                bucStiffener.loadCase = StiffenerBucklingResult.loadCase;
                bucStiffener.SagHog = StiffenerBucklingResult.SagHog;
                bucStiffener.designLoadSet = StiffenerBucklingResult.designLoadSet;
                bucStiffener.loadType = StiffenerBucklingResult.loadType;
                
                bucStiffener.draught = StiffenerBucklingResult.Draught;
                bucStiffener.l_stf = StiffenerBucklingResult.l_stf;
                bucStiffener.P = StiffenerBucklingResult.P;
                bucStiffener.spacing = StiffenerBucklingResult.spacing;
                bucStiffener.t_p = StiffenerBucklingResult.t_p;
                bucStiffener.t_p_gr = StiffenerBucklingResult.t_p_gr;
                bucStiffener.b_eff = StiffenerBucklingResult.b_eff;
                bucStiffener.I_w = StiffenerBucklingResult.I_w;
                bucStiffener.R_eH_stiff = StiffenerBucklingResult.R_eH_stiff;
                bucStiffener.R_eH_plate = StiffenerBucklingResult.R_eH_plate;
                bucStiffener.sigma_a = StiffenerBucklingResult.sigma_a;
                bucStiffener.sigma_b = StiffenerBucklingResult.sigma_b;
                bucStiffener.sigma_x = StiffenerBucklingResult.sigma_x;
                bucStiffener.sigma_y = StiffenerBucklingResult.sigma_y;
                bucStiffener.tau = StiffenerBucklingResult.tau;
                bucStiffener.sigma_warping = StiffenerBucklingResult.sigma_warping;
                bucStiffener.t_f_req = StiffenerBucklingResult.t_f_req;
                bucStiffener.h_w_req = StiffenerBucklingResult.h_w_req;
                bucStiffener.t_w_req = StiffenerBucklingResult.t_w_req;
                bucStiffener.b_f_req = StiffenerBucklingResult.b_f_req;
                bucStiffener.Z_act = StiffenerBucklingResult.Z_act;
                bucStiffener.Z_req = StiffenerBucklingResult.Z_req;
                bucStiffener.t_p_req = StiffenerBucklingResult.t_p_req;
                bucStiffener.I_actBuc = StiffenerBucklingResult.I_act;
                bucStiffener.I_minReq = StiffenerBucklingResult.I_minReq;
                bucStiffener.eta_act = StiffenerBucklingResult.eta_act;
                bucStiffener.stressComb = StiffenerBucklingResult.stressCombinationCase;
                bucStiffener.eta_all = StiffenerBucklingResult.eta_all;
            
                // eta_rel is the allowed over the actual utilisation as a percentage: eta_all 1.0
                // and eta_act 0.8 give 125, so values above 100 show reserve. An eta_act of zero
                // gives infinity.
                bucStiffener.eta_rel = (StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act) * 100.0;
                // Either excess utilisation or too little moment of inertia fails the stiffener.
                // Exact equality in both comparisons counts as "Yes".
                if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
                   bucStiffener.isOK = "No!";
                else
                   bucStiffener.isOK = "Yes";
                
                // The intermediate values come from the matching maximum-utilisation intermediate
                // object, so the summary combines both records for the governing case.
                StiffenerIntermediateBucklingResults = (RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults)prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject;
                bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
                bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
                bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
                bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
                bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
                bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
                bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
                bucStiffener.S = StiffenerIntermediateBucklingResults.S;
      
                // A new summary object is created on every call with results, so each stiffener
                // adds its own entry instead of overwriting the previous one.
                weakestBucklingStiffeners.Add(bucStiffener);
            }

            return true;
        }
        /// <summary>
        /// Finishes every minimum-thickness record of the stiffener: it tags the panel, rounds the
        /// gross web requirement (and the flange requirement when there is a flange), and flags the
        /// record. Nothing is selected or dropped.
        /// </summary>
        public static bool Get_Minimum_Thickness_Requirements7f7fbdaa_0137_4b27_aac4_3de8236a7947(
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray
            ,ref double rounded
            ,ref Int32 iTem
            ,ref Int32 iC
            ,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults minThicknessResultsStiffener
        , IRuleService Service = null)
        {
            minThicknessResultsStiffenersArray.AddObjectList(prStiffener.MinThicknessResults);
            iTem = prStiffener.MinThicknessResults.Count;
            
            for (iC = 0; iC < iTem; ++iC)
            {
                minThicknessResultsStiffener = (RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults)prStiffener.MinThicknessResults[iC];
                minThicknessResultsStiffener.PanelScriptID = panel.ScriptId;            
                minThicknessResultsStiffener.Panel = panel.Name;
                minThicknessResultsStiffener.isOK = "Yes";

                Rules.RoundThicknessToHalfMM(minThicknessResultsStiffener.t_min_w_gr, out rounded);
                minThicknessResultsStiffener.t_min_w_gr = rounded;
        
                // A t_act_f_gr of zero or below is treated as no flange, so the flange requirement
                // is neither rounded nor checked for that record.
                if (minThicknessResultsStiffener.t_act_f_gr > 0.0)
                {   Rules.RoundThicknessToHalfMM(minThicknessResultsStiffener.t_min_f_gr, out rounded);
                    minThicknessResultsStiffener.t_min_f_gr = rounded;
                }
                
                // Both checks compare against the rounded requirements. Either a failing web or a
                // failing flange sets "No!", and no later step resets it to "Yes".
                if (minThicknessResultsStiffener.t_act_w_gr < minThicknessResultsStiffener.t_min_w_gr)
                    minThicknessResultsStiffener.isOK = "No!";

                if (minThicknessResultsStiffener.t_act_f_gr > 0.0 && minThicknessResultsStiffener.t_act_f_gr < minThicknessResultsStiffener.t_min_f_gr)
                    minThicknessResultsStiffener.isOK = "No!";
            }

            return true;
        }


        /// <summary>
        /// Finishes every slenderness record of the stiffener. It tags the panel, rounds the four
        /// thickness minimums and sets isOK from up to four criteria.
        /// </summary>
        public static bool Get_Slenderness_Resultsb346173f_24d5_4eb9_b829_345c16c27a27(
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenersArray,
            ref double rounded,
            ref Int32 iTem,
            ref Int32 iC,
            ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
             ref RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults slendernessResultsStiffeners
        , IRuleService Service = null)
        {
            slendernessResultsStiffenersArray.AddObjectList(prStiffener.SlendernessResults);
            iTem = prStiffener.SlendernessResults.Count;
            
            for (iC = 0; iC < iTem; ++iC)
            {
                slendernessResultsStiffeners = (RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults)prStiffener.SlendernessResults[iC];
                slendernessResultsStiffeners.PanelScriptID = panel.ScriptId;            
                slendernessResultsStiffeners.Panel = panel.Name;
                
                slendernessResultsStiffeners.isOK = "Yes";

                // Net and gross web and flange minimums are rounded, but bf_min and Ist_min are
                // left as computed. The check below reads only the non-gross tw_min and tf_min.
                Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_min, out rounded);
                slendernessResultsStiffeners.tw_min = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tw_min_gr, out rounded);
                slendernessResultsStiffeners.tw_min_gr = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_min, out rounded);
                slendernessResultsStiffeners.tf_min = rounded;
                Rules.RoundThicknessToHalfMM(slendernessResultsStiffeners.tf_min_gr, out rounded);
                slendernessResultsStiffeners.tf_min_gr = rounded;

                // Only the web thickness check always applies. The flange thickness and flange
                // breadth checks run only when the actual value is positive, and the inertia check
                // only when Ist_min is positive. For example, with tf_act of 0 and Ist_min of 0,
                // only the web, and the flange breadth if bf_act is positive, can fail.
                if ((slendernessResultsStiffeners.tw_act < slendernessResultsStiffeners.tw_min) ||
                    (slendernessResultsStiffeners.tf_act > 0.0 && slendernessResultsStiffeners.tf_act < slendernessResultsStiffeners.tf_min) ||
                    (slendernessResultsStiffeners.bf_act > 0.0 && slendernessResultsStiffeners.bf_act < slendernessResultsStiffeners.bf_min) ||
                    (slendernessResultsStiffeners.Ist_min > 0.0 && slendernessResultsStiffeners.Ist_act < slendernessResultsStiffeners.Ist_min))
                {   slendernessResultsStiffeners.isOK = "No!";
                }
            }

            return true;
        }

        
        /// <summary>
        /// Takes the stiffener's single berthing impact result, if any, tags and rounds it, flags
        /// it and appends it. Each stiffener adds at most one entry.
        /// </summary>
        public static bool Get_Berthing_Impact_Result9da15f04_5fea_4bdd_8dd9_674b7c114cd5(
            ref double rounded
            ,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel
            ,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBerthingImpactResult stiffenerBerthingImpactResultArray
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerBerthingImpactResult stiffenerBerthingImpactResult
        , IRuleService Service = null)
        {
            //test if Stiffener berthing impact has been calculated
            if( null != prStiffener.BerthingImpactResult ) 
            {
                stiffenerBerthingImpactResult= (RuleInterfaces.MELVENIX_RV5.StiffenerBerthingImpactResult)prStiffener.BerthingImpactResult;
                if (stiffenerBerthingImpactResult.Z_min_net > 0.0) //only if not "zero thikness plates" object or the latter is not removed
                {	stiffenerBerthingImpactResult.PanelScriptID = panel.ScriptId;            
	                stiffenerBerthingImpactResult.Panel = panel.Name;
	                // The required modulus is rounded with RoundToHalfUnit rather than the
	                // thickness rounding. The isOK comparison then uses this rounded Z_min_net
	                // against the unrounded Z_act_net.
	                Rules.RoundToHalfUnit(stiffenerBerthingImpactResult.Z_min_net, out rounded);
	                stiffenerBerthingImpactResult.Z_min_net = rounded;
                    stiffenerBerthingImpactResult.isOK = "Yes";
	                if (stiffenerBerthingImpactResult.Z_act_net < stiffenerBerthingImpactResult.Z_min_net)
	                        stiffenerBerthingImpactResult.isOK = "No!";

	                stiffenerBerthingImpactResultArray.Add(stiffenerBerthingImpactResult);
                }
            }

            return true;
        }

        /// <summary>
        /// Copies every StiffenerSupportingMembraneTankResult held in the stiffener's results
        /// container into the output list, in container order. Each is marked "Yes" with no
        /// comparison and no panel tagging.
        /// </summary>
        public static bool Get_Stiffener_Supporting_Membrane_Tank_Resultsb7dee7c4_78a0_4084_8b95_b63deedd6a0a(
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult stiffenerSupportingMembraneTankResultArray
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref List<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult> currentResults
            ,ref Int32 resultIndex
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult result
        , IRuleService Service = null)
        {
            // currentResults is replaced by the container's list, so the caller's variable refers
            // to this stiffener's results after the call.
            currentResults = prStiffener.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult>();
            for (resultIndex = 0; resultIndex < currentResults.Count; ++resultIndex)
            {
                result = currentResults[resultIndex];

                result.isOK = "Yes";

                stiffenerSupportingMembraneTankResultArray.Add(result);
            }

            return true;
        }

        /// <summary>
        /// Appends every StiffenerOfIndependentGasTankResult of the stiffener, marking each "No!"
        /// when Z_act_net is below Z_min_net and "Yes" otherwise. Values are compared unrounded,
        /// and no panel name or id is set.
        /// </summary>
        public static bool Get_Independent_Gas_Tank_Stiffener_Results51a14efc_13ed_495b_b389_2767e3f206fb(
            ref RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResultArray
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref Int32 resultIndex
            ,ref List<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult> currentStiffenerOfIndependentGasTankResults
            ,ref RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResult
        , IRuleService Service = null)
        {
                //Stiffener of independent gas tank /Plate Buckling Results Task 
                currentStiffenerOfIndependentGasTankResults = prStiffener.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult>();
                for (resultIndex = 0; resultIndex < currentStiffenerOfIndependentGasTankResults.Count; ++resultIndex)
                {
                    stiffenerOfIndependentGasTankResult = currentStiffenerOfIndependentGasTankResults[resultIndex];
                    stiffenerOfIndependentGasTankResult.isOK = "Yes";
                    if (stiffenerOfIndependentGasTankResult.Z_act_net < stiffenerOfIndependentGasTankResult.Z_min_net)
                        stiffenerOfIndependentGasTankResult.isOK = "No!";
                    stiffenerOfIndependentGasTankResultArray.Add(stiffenerOfIndependentGasTankResult);
                }


            return true;
        }
        /// <summary>
        /// Keeps only the governing ice class result (highest Pressure) and polar class result
        /// (highest Pavg) of the stiffener. The polar result is routed to the bottom list or the
        /// general list by its Region text.
        /// </summary>
        public static bool Get_Stiffener_ice_and_polar_class_requirements348295b0_2b70_4e6a_82f9_eebd0dfae9d4(
            ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray
            ,ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray
            ,ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassBottomFrameRequirementArray
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassFrameResult
            ,ref RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polarClassFrameResult
        , IRuleService Service = null)
        {
            // Ice Class Frame Requirements results 
            iceClassFrameResult = prStiffener.ResultsContainer.GetMax<RuleInterfaces.MELVENIX_RV5.IceClassFrameResult>(a => a.Pressure);
            // GetMax yields null here when the stiffener has no result of that type, so nothing is
            // added for it.
            if (null != iceClassFrameResult)
            {
                iceClassFrameRequirementArray.Add(iceClassFrameResult);
            }

            //Polar Class Frame Requirements results 
            polarClassFrameResult = prStiffener.ResultsContainer.GetMax<RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult>(a => a.Pavg);
            if (null != polarClassFrameResult)
            {
                // Contains is an ordinal, case-sensitive test, so only a Region with "Bottom" in
                // that exact casing goes to polarClassBottomFrameRequirementArray.
                if (polarClassFrameResult.Region.Contains("Bottom"))
                {
                    polarClassBottomFrameRequirementArray.Add(polarClassFrameResult);
                }
                else
                {
                    polarClassFrameRequirementArray.Add(polarClassFrameResult);
                }
            }

            return true;
        }
        /// <summary>
        /// Finds, separately for the aft end (AftFwd 0) and the forward end (any other AftFwd
        /// value), the welding record with the largest unrounded required leg length over four weld
        /// kinds. It appends that record to the aft or forward list. Unlike the other steps, the
        /// full list is appended only when it is non-empty.
        /// </summary>
        public static bool Get_stiffener_welding_resultsf4f9b902_19b2_409a_8295_df14cd1dfb5b(
            ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray
            ,ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsAftArray
            ,ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray
            ,ref Int32 iTem
            ,ref Int32 iC
            ,ref Int32 i2SaveAft
            ,ref Int32 i2SaveFwd
            ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingStiffenerResult
            ,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
            ,ref double worstAft
            ,ref double worstFwd
        , IRuleService Service = null)
        {
            if (prStiffener.WeldingResults.Count > 0)
                weldingStiffenerResultsArray.AddObjectList(prStiffener.WeldingResults);
            
            iTem = prStiffener.WeldingResults.Count;
            
            // The -10000 starting values let any real leg length win. An end with no records keeps
            // index -1 and adds nothing to its list.
            worstAft = -10000.0;
            worstFwd = -10000.0;
            i2SaveAft = -1;
            i2SaveFwd = -1;
            for (iC = 0; iC < iTem; ++iC)
            {
                weldingStiffenerResult = (RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults)prStiffener.WeldingResults[iC];
                
                // Each record's four leg lengths are compared against the running worst for its
                // end, so the chosen index is the record holding the single largest value. For
                // example, aft records with web 5.1 in record 0 and direct 5.6 in record 2 give
                // worstAft 5.6 and i2SaveAft 2. Strict > keeps the earlier record on ties.
                if (weldingStiffenerResult.AftFwd == 0)
                {   if (weldingStiffenerResult.l_leg_req_webStiff_notRounded > worstAft)
                    {   worstAft = weldingStiffenerResult.l_leg_req_webStiff_notRounded;
                        i2SaveAft = iC;
                    }
                    if (weldingStiffenerResult.l_leg_req_brkt_notRounded > worstAft)
                    {   worstAft = weldingStiffenerResult.l_leg_req_brkt_notRounded;
                        i2SaveAft = iC;
                    }
                    if (weldingStiffenerResult.l_leg_req_direct_notRounded > worstAft)
                    {   worstAft = weldingStiffenerResult.l_leg_req_direct_notRounded;
                        i2SaveAft = iC;
                    }
                    if (weldingStiffenerResult.l_leg_req_lug_notRounded > worstAft)
                    {   worstAft = weldingStiffenerResult.l_leg_req_lug_notRounded;
                        i2SaveAft = iC;
                    }
                }
                else
                {   if (weldingStiffenerResult.l_leg_req_webStiff_notRounded > worstFwd)
                    {   worstFwd = weldingStiffenerResult.l_leg_req_webStiff_notRounded;
                        i2SaveFwd = iC;
                    }
                    if (weldingStiffenerResult.l_leg_req_brkt_notRounded > worstFwd)
                    {   worstFwd = weldingStiffenerResult.l_leg_req_brkt_notRounded;
                        i2SaveFwd = iC;
                    }
                    if (weldingStiffenerResult.l_leg_req_direct_notRounded > worstFwd)
                    {   worstFwd = weldingStiffenerResult.l_leg_req_direct_notRounded;
                        i2SaveFwd = iC;
                    }
                    if (weldingStiffenerResult.l_leg_req_lug_notRounded > worstFwd)
                    {   worstFwd = weldingStiffenerResult.l_leg_req_lug_notRounded;
                        i2SaveFwd = iC;
                    }
                }
            }
           
            // The selected record is added as it is, without rounding, panel tagging or an isOK
            // flag.
            if (i2SaveAft >= 0)
            {   weldingStiffenerResult = (RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults)prStiffener.WeldingResults[i2SaveAft];
                weldingStiffenerResultsAftArray.Add(weldingStiffenerResult);
            }
            
            if (i2SaveFwd >= 0)
            {   weldingStiffenerResult = (RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults)prStiffener.WeldingResults[i2SaveFwd];
                weldingStiffenerResultsFwdArray.Add(weldingStiffenerResult);
            }

            return true;
        }
    }

}
