/*
 * Gathers rule-check results for stiffeners and stiffener spans and shapes them into the lists and
 * records that the caller writes out. Every method hands back its results through ref parameters
 * and returns true. The buckling method keeps only results whose load case is "S11A", picks the
 * one with the highest utilisation and appends a summary built from it. The span methods add a
 * span's thickness and yielding results to caller lists, set check flags and pick governing
 * entries. The initializer empties or replaces those lists, so lists that no method empties keep
 * growing across calls until it runs again.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.BasisCoreTypes;
using GALDALOR.Nauticus.Hull.BasisCoreTypes.DomainObjects;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.DataClasses;
using GALDALOR.Nauticus.Hull.Girder;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
using System;
using System.Collections.Generic;
using GALDALOR.Brix.Units;

namespace Scripting
{
  public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase

{

    /// <summary>
    /// Scans prStiffener's buckling results, keeps the "S11A" ones with their intermediate results
    /// at the same index, and appends at most one StiffenerBucklingSummary to xS11AresultsSBArray.
    /// Every other ref argument is scratch or an extra output and is overwritten.
    /// xS11AresultsSBArray is never cleared here, so summaries pile up across stiffeners until the
    /// caller clears it.
    /// </summary>
    static public bool Get_Stiffener_S11A_Buckling_Results(
            ref string   XPos,
            ref ListStiffenerBucklingSummary xS11AresultsSBArray,
            ref StiffenerIntermediateBucklingResults xS11AresultsSBI,
            ref ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray,            
            ref StiffenerBucklingResults StiffenerBucklingResult,
            ref StiffenerBucklingSummary bucStiffener,
            ref MPanel panel,
            ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults,
            ref PrStiffener prStiffener,
            ref double   xMinTau,
            ref double   xMaxUtil,
            ref int   xPos,
            ref int   xI,
            ref List<StiffenerBucklingResults> xS11AresultsSBArray2,
            ref StiffenerBucklingResults xS11AresultsSB,
             IRuleService Service  = null


    )
    {

    // A fresh list for each call, so "S11A" results from the previous stiffener never leak into
    // the selection below.
    xS11AresultsSBArray2 = new ListStiffenerBucklingResults();
    // The intermediate list is cleared rather than replaced, so it must not be null. It stays
    // index-aligned with xS11AresultsSBArray2 because both are filled together in the loop below.
    xS11AresultsSBIArray.Clear();
    xI=0;
    while(xI< prStiffener.BucklingResults.Count) 
    {
        xS11AresultsSB=(StiffenerBucklingResults)prStiffener.BucklingResults[xI];
        // Null entries and other load cases are skipped. The comparison on loadCase is an exact,
        // case-sensitive string match.
        if(xS11AresultsSB!=null  
            &&  xS11AresultsSB.loadCase == "S11A"
            ) 
        {
            xS11AresultsSBArray2.Add(xS11AresultsSB);
            // Relies on BucklingInterMediateResults being at least as long as BucklingResults and
            // matching it index by index. A shorter list throws here.
            xS11AresultsSBI=(StiffenerIntermediateBucklingResults)prStiffener.BucklingInterMediateResults[xI];
            xS11AresultsSBIArray.Add(xS11AresultsSBI);
        }
        xI = xI +1 ;
    }
    // Sentinels: xPos = -1 means nothing was chosen. The first ratio above -999 replaces xMaxUtil,
    // and its tau replaces the 1e+99 start.
    xPos=-1;
    xMaxUtil=-999;
    xMinTau=1e+99;
    xI=0;
    while(xI< xS11AresultsSBArray2.Count) 
    {
        xS11AresultsSB=(StiffenerBucklingResults)xS11AresultsSBArray2[xI];
        // Utilisation is eta_act / eta_all, and the largest wins. The else branch breaks
        // near-ties: a ratio within 0.0001 of the current maximum but not above it still wins if
        // its tau is smaller. Example: max 0.9000 with tau 30, then 0.89995 with tau 12 gives a
        // difference of 0.00005, so that entry is chosen and xMaxUtil drops to 0.89995.
        if(xS11AresultsSB.eta_act /xS11AresultsSB.eta_all >xMaxUtil)      
        {
        xPos=xI;
        xMaxUtil=xS11AresultsSB.eta_act /xS11AresultsSB.eta_all ;
        xMinTau=xS11AresultsSB.tau;
        }
        else if(Math.Abs(xMaxUtil-(xS11AresultsSB.eta_act /xS11AresultsSB.eta_all) ) < 0.0001 && xS11AresultsSB.tau < xMinTau)      
        {
        // Taking the new ratio here lets a chain of near-ties drift the maximum slightly downward.
        xPos=xI;
        xMaxUtil=xS11AresultsSB.eta_act /xS11AresultsSB.eta_all ;
        xMinTau=xS11AresultsSB.tau;
        }
        xI = xI +1 ;
    }
     // With no "S11A" result, nothing is appended and the method still returns true.
     if(xPos >= 0 ) 
       {
        bucStiffener = new StiffenerBucklingSummary();
        bucStiffener.PanelScriptID = panel.ScriptId;
        bucStiffener.Panel = panel.Name;
        StiffenerBucklingResult=(StiffenerBucklingResults)xS11AresultsSBArray2[xPos];
        bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
        bucStiffener.Stiffener  = StiffenerBucklingResult.Name;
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
        // eta_rel is the inverse of the selection ratio, as a percentage. For example, eta_all 1.0
        // and eta_act 0.8 give 125, and values below 100 mean over-utilised.
        bucStiffener.eta_rel = (StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act) * 100;

        // Fails if utilisation exceeds the allowable or the actual moment of inertia is below the
        // minimum required. Either condition alone is enough.
        if( (bucStiffener.eta_act > bucStiffener.eta_all) || (bucStiffener.I_actBuc < bucStiffener.I_minReq))
        {
             bucStiffener.isOK = "No!";
        }
        else
        {
            bucStiffener.isOK = "Yes";
        }   
        // Same xPos as the buckling result, which is valid because both lists were appended in
        // step.
        StiffenerIntermediateBucklingResults=(StiffenerIntermediateBucklingResults)xS11AresultsSBIArray[xPos];
        bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
        bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
        bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
        bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
        bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
        bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
        bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
        bucStiffener.S =  StiffenerIntermediateBucklingResults.S;
        // Appends the object that bucStiffener now refers to. bucStiffener is reassigned to a new
        // summary on each successful call.
        xS11AresultsSBArray.Add(bucStiffener);
        }
        return true;
    }



    /// <summary>
    /// Sets the field separator to ";" and builds the stiffener text-file path from the ship's
    /// report folder, the cross-section position and the panel name.
    /// </summary>
    static public  bool Set_text_file_path(
        ref MCrossSection crossSection,
        ref String   XPos,
        ref Ship theShip,
        ref MPanel panel,
        ref String  TextfilePath,
        ref String   TextSeparator,
         IRuleService Service  = null
        )
    {
    TextSeparator=";";
    // Gives "<ReportFolder>\<crossSection.XPos>_<cleaned panel name>_Stiffeners.txt".
    // XPos.ToString() follows the current culture, so its decimal separator can vary.
    TextfilePath = theShip.ReportFolder()+@"\"+ crossSection.XPos.ToString()+"_"+UtilityMethods.GetValidFileNameString(panel.Name)+"_Stiffeners.txt";
     return true;
    }


    /// <summary>
    /// Resets all result collections before a new pass. Lists that the methods above and below
    /// append to are emptied here, so results from an earlier cross-section or panel do not carry
    /// over.
    /// </summary>
    static public  bool Initialize_Result_Arrays0a09927d_cff4_4a8e_a039_79b385143cf9(
            ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray,
            ref ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray,
            ref ListMainFrameBucklingResults bucklingResultsMainFrameArray,
            ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray,
            ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray,
            ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray,
            ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
            ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray,
            ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray,
            ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
            ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
            ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray,
            ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray,
            ref ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray,
            ref ListStiffenerYieldingResults highestZreqStiffeners,
            ref ListStiffenerYieldingResults highestZreqStiffenerSpans,
            ref ListStiffenerYieldingResults highestZReqTrvStiff,
            ref ListStiffenerYieldingResults highestTwReqStiffeners,
            ref ListStiffenerYieldingResults highestTwReqStiffenerSpans,
            ref ListStiffenerYieldingResults highestTwReqTrvStiff,
            ref ListStiffenerBucklingSummary weakestBucklingStiffeners,
            ref ListStiffenerBucklingSummary weakestBucklingStiffenerSpans,
            ref ListMainFrameYieldingResults highestZreqMainFrames,
            ref ListMainFrameYieldingResults highestTwReqMainFrames,
            ref ListMainFrameYieldingResults highestAshReqMainFrames,
            ref ListStiffenerBucklingSummary weakestBucklingMainFrames,
            ref ListIceClassFrameResult iceClassFrameRequirementArray,
            ref ListPolarClassFrameResult polarClassFrameRequirementArray,
            ref ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray,
            ref ListStiffenerSupportingMembraneTankResult stiffenerSpanSupportingMembraneTankResultArray,
            ref ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray,
            ref ListStiffenerOfIndependentGasTankResult stiffenerSpanOfIndependentGasTankResultArray,
            ref ListIceClassFrameResult iceClassMainFrameRequirementArray,
            ref ListIceClassFrameResult iceClassFrameRequirementSpanArray,
            ref ListPolarClassFrameResult polarClassMainFrameRequirementArray,
            ref ListPolarClassFrameResult polarClassFrameRequirementSpanArray,
            ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList,
            ref ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList,
             IRuleService Service  = null
            )
    {
    // Clear() empties the caller's existing object, so every other holder of that reference also
    // sees it empty. These arguments must already be non-null.
    bucklingResultsTrvStiffenersArray.Clear();
    bucklingResultsStiffenerSpansArray.Clear();
    bucklingResultsMainFrameArray.Clear();
    bucklingIntermediateResultsTrvStiffenersArray.Clear();
    bucklingIntermediateResultsStiffenerSpansArray.Clear();
    bucklingIntermediateResultsMainFrameArray.Clear();
    slendernessResultsTrvStiffenersArray.Clear();
    slendernessResultsStiffenerSpansArray.Clear();
    slendernessResultsMainFramesArray.Clear();
    yieldingResultsTrvStiffenersArray.Clear();
    // These collections are replaced instead. The caller's variable receives a new empty list,
    // while any other reference keeps the old contents. Null inputs are fine here.
    transverseStiffenerSupportingMembraneTankResultArray = new ListStiffenerSupportingMembraneTankResult();
    stiffenerSpanSupportingMembraneTankResultArray = new ListStiffenerSupportingMembraneTankResult();
    transverseStiffenerOfIndependentGasTankResultArray = new ListStiffenerOfIndependentGasTankResult();
    stiffenerSpanOfIndependentGasTankResultArray = new ListStiffenerOfIndependentGasTankResult();
    minThicknessResultsTrvStiffenersArray.Clear();
    minThicknessResultsStiffenersSpanArray.Clear();
    minThicknessResultsMainFramesArray.Clear();
    iceClassFrameRequirementArray = new ListIceClassFrameResult();
    polarClassFrameRequirementArray = new ListPolarClassFrameResult();
    iceClassMainFrameRequirementArray = new ListIceClassFrameResult();
    iceClassFrameRequirementSpanArray = new ListIceClassFrameResult();
    polarClassMainFrameRequirementArray = new ListPolarClassFrameResult();
    polarClassFrameRequirementSpanArray = new ListPolarClassFrameResult();
    weldingTrvStiffenerResultsArray.Clear();
    highestZreqStiffeners.Clear();
    highestZreqStiffenerSpans.Clear();
    highestZReqTrvStiff.Clear();
    highestTwReqStiffeners.Clear();
    highestTwReqStiffenerSpans.Clear();
    highestTwReqTrvStiff.Clear();
    weakestBucklingStiffeners.Clear();
    weakestBucklingStiffenerSpans.Clear();
    highestZreqMainFrames.Clear();
    highestTwReqMainFrames.Clear();
    highestAshReqMainFrames.Clear();
    weakestBucklingMainFrames.Clear();
    trvStiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();
    stiffenerSpanSeaImpactResultList = new ListStiffenerSeaImpactResult();
     return true;
    }


    /// <summary>
    /// Adds the span's minimum-thickness results to the span list, then rounds the gross minimum
    /// thicknesses and sets isOK on each of them. The outer list is never cleared here.
    /// </summary>
    static public  bool Get_span_min_thickness(
        ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray,
            ref double rounded, 
            ref int iTem,
            ref int iC, 
            ref MPanel panel,
            ref IPcStiffenerSpan pcStiffenerSpan,
            ref StiffenerMinThicknessResults minThicknessResultStiffener,
             IRuleService Service  = null)
    {
          
    minThicknessResultsStiffenersSpanArray.AddObjectList(pcStiffenerSpan.MinThicknessResults);
    iTem=pcStiffenerSpan.MinThicknessResults.Count;
    iC=0;
    while(iC < iTem) 
    {
        minThicknessResultStiffener =  (StiffenerMinThicknessResults)pcStiffenerSpan.MinThicknessResults[iC];
        minThicknessResultStiffener.PanelScriptID = panel.ScriptId;
        minThicknessResultStiffener.Panel = panel.Name;
        // Rounded through Rules.RoundThicknessToHalfMM before the comparison below, so the check
        // is made against the rounded minimum.
        Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_w_gr,out  rounded); 
        minThicknessResultStiffener.t_min_w_gr = rounded;
        // A non-positive actual flange thickness skips both the flange rounding and the flange
        // check, so such entries are judged on the web alone.
        if(minThicknessResultStiffener.t_act_f_gr >0 )
        {
            Rules.RoundThicknessToHalfMM(minThicknessResultStiffener.t_min_f_gr,out  rounded); 
            minThicknessResultStiffener.t_min_f_gr = rounded;
        }
        // Starts as "Yes" and is downgraded when the web or the flange is below its minimum. A
        // pass is never restored after a failure.
        minThicknessResultStiffener.isOK="Yes";
        if(minThicknessResultStiffener.t_act_w_gr < minThicknessResultStiffener.t_min_w_gr) 
        {
            minThicknessResultStiffener.isOK="No!";
        }
        if(minThicknessResultStiffener.t_act_f_gr >0 )
        {
            if(minThicknessResultStiffener.t_act_f_gr  < minThicknessResultStiffener.t_min_f_gr ) 
            {
                minThicknessResultStiffener.isOK="No!";
            }
        }
        iC = iC + 1;
    }                  
     return true;
    }


    /// <summary>
    /// Adds the span's yielding results to the span list, then picks two governing entries: the
    /// highest Z_min_net / Z_act_net ratio and the highest gross minimum web thickness. Each picked
    /// entry is flagged, added to two summary lists, and passed to
    /// prTrvStiffener.AddYieldingResult.
    /// </summary>
    static public  bool Get_span_yielding(
        ref ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray,
            ref double rounded, 
            ref  StiffenerYieldingResults  StiffenerYieldingResult,
            ref  ListStiffenerYieldingResults  highestZreqStiffenerSpans,
            ref  ListStiffenerYieldingResults  highestZReqTrvStiff,
            ref  ListStiffenerYieldingResults  highestTwReqStiffenerSpans,
            ref  ListStiffenerYieldingResults  highestTwReqTrvStiff,
            ref  double thisStiffSpanReqZ,
            ref  double highestStiffSpanReqZ,
            ref  double thisStiffSpanReqtw,
            ref  double highestStiffSpanReqtw,
            ref  int iTem,
            ref  int   iC,
            ref  int   i2Save1,
            ref  int   i2Save2,
            ref  MPanel panel,
            ref  IPcStiffenerSpan pcStiffenerSpan,
            ref  PrTransverseStiffener prTrvStiffener,
             IRuleService Service  = null)
    {
   

     
    yieldingResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.YieldingResults);
    iTem=pcStiffenerSpan.YieldingResults.Count;
    // Sentinels below any real value. i2Save1 and i2Save2 stay -1 only when the span has no
    // yielding results.
    highestStiffSpanReqZ =-1000;
    highestStiffSpanReqtw =-1000;
    i2Save1=-1;
    i2Save2=-1;
    iC=0; 
    while(iC < iTem) 
    {
        StiffenerYieldingResult=(StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[iC];
        // A ratio above 1 means the required net section modulus exceeds the actual one. The
        // strict comparison keeps the first of equal ratios.
        thisStiffSpanReqZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net ;
        if(highestStiffSpanReqZ < thisStiffSpanReqZ)
        {
            highestStiffSpanReqZ= thisStiffSpanReqZ;
            i2Save1=iC;
        }  
        // The selection uses the unrounded thickness, and rounding is applied only to the chosen
        // entry.
        thisStiffSpanReqtw= StiffenerYieldingResult.t_w_min_gross ;
        if(highestStiffSpanReqtw< thisStiffSpanReqtw)
        {
            highestStiffSpanReqtw =thisStiffSpanReqtw ;
            i2Save2=iC;
        }
        iC = iC + 1;
    }                  
    // The same entry can govern both criteria. It is then rounded twice, added to each list pair,
    // and passed to AddYieldingResult twice.
    if (i2Save1 >= 0 )
    {
        StiffenerYieldingResult=(StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[i2Save1];
        StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
        StiffenerYieldingResult.Panel = panel.Name;
        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross,out  rounded); 
        StiffenerYieldingResult.t_w_min_gross  = rounded;
        // RelZ is the inverse ratio as a percentage. For example, Z_act_net 450 and Z_min_net 500
        // give 90, and Z_isOK becomes "No!".
        StiffenerYieldingResult.RelZ = (StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net ) * 100;

        StiffenerYieldingResult.Z_isOK = "Yes";
        if ( StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net) 
        {
            StiffenerYieldingResult.Z_isOK="No!";
        }
        // The same object goes into both the span list and the transverse-stiffener list.
        highestZreqStiffenerSpans.Add(StiffenerYieldingResult);
        highestZReqTrvStiff.Add(StiffenerYieldingResult);
        prTrvStiffener.AddYieldingResult(StiffenerYieldingResult);
    }                  
    // Second pick: the entry with the largest gross minimum web thickness.
    if (i2Save2 >= 0 )
    {
        StiffenerYieldingResult=(StiffenerYieldingResults)pcStiffenerSpan.YieldingResults[i2Save2];
        StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
        StiffenerYieldingResult.Panel = panel.Name;
        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross,out  rounded); 
        StiffenerYieldingResult.t_w_min_gross  = rounded;

        StiffenerYieldingResult.t_w_isOK="Yes";
        // Compares the actual web thickness with the rounded minimum, so a value that differs only
        // by rounding can change the verdict.
        if ( StiffenerYieldingResult.t_w_act_gross < StiffenerYieldingResult.t_w_min_gross) 
        {
            StiffenerYieldingResult.t_w_isOK="No!";
        }
        highestTwReqStiffenerSpans.Add(StiffenerYieldingResult);
        highestTwReqTrvStiff.Add(StiffenerYieldingResult);
        prTrvStiffener.AddYieldingResult(StiffenerYieldingResult);
    }



     return true;
    }
    }

}
