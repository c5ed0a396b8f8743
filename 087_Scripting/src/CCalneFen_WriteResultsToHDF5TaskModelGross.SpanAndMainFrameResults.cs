/*
 * Takes the rule-check results of one stiffener span (pcStiffenerSpan), picks the governing entry
 * where a category has several, sets "Yes"/"No!" flags, and copies results into shared lists and
 * onto the transverse stiffener prTrvStiffener. All data moves through ref parameters, including
 * loop counters and scratch objects, so their last values stay visible to the caller after a call.
 * The shared lists are only appended to, never cleared, so they accumulate across calls for
 * successive spans. Every method reads from the span, writes to the stiffener or a list or both,
 * and always returns true.
 */
using Allegro.TaskExecution;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;



namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {
       
/// Locate highest utilization factor result
public static bool Get_span_bucklingdec095ca_6746_4a20_85a6_e3d4e107727e(ref string XPos, ref ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray,
		  ref StiffenerBucklingResults StiffenerBucklingResult, ref StiffenerBucklingSummary bucStiffener, ref ListStiffenerBucklingSummary weakestBucklingStiffenerSpans, 
		  ref	double thisSpanRelEta, ref double highestSpanRelEta, ref int iTem, ref int iC, ref int i2Save1, ref MPanel panel, ref PrTransverseStiffener prTrvStiffener, ref IPcStiffenerSpan pcStiffenerSpan, 
		  ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults, IRuleService Service = null)
{
// Both complete result lists are appended to the shared arrays before any selection, so those
// arrays get every entry of the span while prTrvStiffener later gets only the governing one.
bucklingResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.BucklingResults);
bucklingIntermediateResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.BucklingInterMediateResults);

// Only the buckling list is counted; the intermediate list is later read at the winning buckling
// index, so it must hold an entry at that same position.
iTem = pcStiffenerSpan.BucklingResults.Count;

// Starting at -1 lets the first non-negative ratio win; for a span with no buckling results the
// loop does not run, i2Save1 stays -1 and nothing is stored.
highestSpanRelEta = -1;
i2Save1 = -1;
for (iC = 0; iC < iTem; iC++)
{
	StiffenerBucklingResult = (StiffenerBucklingResults)pcStiffenerSpan.BucklingResults[iC];
	// A ratio above 1 means the actual utilization exceeds the allowed one, e.g. eta_act 1.2 over
	// eta_all 1.0 gives 1.2 and beats 0.9. The strict comparison below keeps the first index among
	// equal ratios.
	thisSpanRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all; // ref to rel common eta used for comparing stiffener features (stiffener, angle or flange)
	if (highestSpanRelEta < thisSpanRelEta) 
	{
		highestSpanRelEta = thisSpanRelEta;
		i2Save1 = iC;
	}
}

if (i2Save1 >= 0)
{
	// Store the intermediate results
	bucStiffener = new StiffenerBucklingSummary();
	bucStiffener.PanelScriptID = panel.ScriptId;
	bucStiffener.Panel = panel.Name;
	// The chosen result is fetched again by index, because the loop variable now holds the last
	// result scanned, not the winner.
	StiffenerBucklingResult = (StiffenerBucklingResults)pcStiffenerSpan.BucklingResults[i2Save1];
	bucStiffener.StiffenerScriptID = StiffenerBucklingResult.StiffenerScriptID;
	bucStiffener.Stiffener = StiffenerBucklingResult.Name;
	bucStiffener.SpanId = StiffenerBucklingResult.SpanId;
	bucStiffener.XPos = StiffenerBucklingResult.XPos;
	bucStiffener.YPos = StiffenerBucklingResult.YPos;
	bucStiffener.ZPos = StiffenerBucklingResult.ZPos;
	bucStiffener.StartY = StiffenerBucklingResult.StartY;
	bucStiffener.StartZ = StiffenerBucklingResult.StartZ;
	bucStiffener.EndY = StiffenerBucklingResult.EndY;
	bucStiffener.EndZ = StiffenerBucklingResult.EndZ;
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
	bucStiffener.I_w  = StiffenerBucklingResult.I_w;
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
	// eta_rel inverts the selection ratio and expresses it in percent: eta_all 1.0 and eta_act 0.8
	// give 125, eta_act 1.25 gives 80, so values under 100 match a failed check.
	bucStiffener.eta_rel = (StiffenerBucklingResult.eta_all) / (StiffenerBucklingResult.eta_act) * 100.0;
	// The check fails only when eta_act strictly exceeds eta_all; equal values pass.
	if (bucStiffener.eta_act > bucStiffener.eta_all)
	{
		bucStiffener.isOK = "No!";
	}
	else { bucStiffener.isOK = "Yes"; }
	// The intermediate result at the same index supplies the section and moment values copied
	// below.
	StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)pcStiffenerSpan.BucklingInterMediateResults[i2Save1];

	bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
	bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
	bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
	bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
	bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
	bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
	bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
	bucStiffener.S = StiffenerIntermediateBucklingResults.S;

	// Add this to the collection of global results
	weakestBucklingStiffenerSpans.Add(bucStiffener);
	// Only the governing buckling result and its intermediate result are attached to the
	// stiffener, one pair per call.
	prTrvStiffener.AddBucklingResult((object)StiffenerBucklingResult);
	prTrvStiffener.AddBucklingIntermediateResult((object)StiffenerIntermediateBucklingResults);
}
return true;
}

/// Bow Impact
public static bool Span_bow_impact(ref ListBowImpactStiffener bowImpactStiffenerSpanResultsArray, ref int iC, ref PrTransverseStiffener prTrvStiffener, 
		  ref BowImpactStiffener bowImpactSpan, ref int iCount, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
{
// Bow impact results are not filtered: every one is appended to the shared list and attached to
// the stiffener. A span without them changes nothing, and iC and iCount keep their earlier values.
if (pcStiffenerSpan.BowImpactResults.Count > 0)
{
	bowImpactStiffenerSpanResultsArray.AddObjectList(pcStiffenerSpan.BowImpactResults);
	iCount = pcStiffenerSpan.BowImpactResults.Count;
	for (iC = 0; iC < iCount; iC++)
	{
		bowImpactSpan = (BowImpactStiffener)pcStiffenerSpan.BowImpactResults[iC];
		prTrvStiffener.AddBowImpactResult((object)bowImpactSpan);
	}
}
return true;
}

/// locate critical transverse sea impact location along span
public static bool Get_span_sea_impacte7a41412_92da_47bb_8afa_5c9f8a19fc7e(ref ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList, ref PrTransverseStiffener prTrvStiffener, 
		  ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResultZreq, ref IPcStiffenerSpan pcStiffenerSpan, ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult, 
		  ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResultTwreq, IRuleService Service = null)
{
// Two candidates are taken from the span: the one with the lowest RelZ and the one with the
// highest required gross web thickness. If either is missing, nothing is stored for this span.
stiffenerSpanSeaImpactResultZreq = pcStiffenerSpan.ResultsContainer.GetMin<StiffenerSeaImpactResult>(a => a.RelZ);
stiffenerSpanSeaImpactResultTwreq = pcStiffenerSpan.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => a.tw_req_gr);
if (stiffenerSpanSeaImpactResultZreq != null && stiffenerSpanSeaImpactResultTwreq != null)
{
	// RelZ is compared with the web-thickness ratio in percent, and the smaller one governs.
	// Example: tw_act_gr 12 and tw_req_gr 15 give 80; with RelZ 90 the thickness candidate is
	// chosen, with RelZ 70 the RelZ candidate is.
	if (stiffenerSpanSeaImpactResultZreq.RelZ < (stiffenerSpanSeaImpactResultTwreq.tw_act_gr / stiffenerSpanSeaImpactResultTwreq.tw_req_gr * 100.0))
	{
		trvStiffenerSeaImpactResult = stiffenerSpanSeaImpactResultZreq;
	}
	else
	{
		trvStiffenerSeaImpactResult = stiffenerSpanSeaImpactResultTwreq;
	}
	if (trvStiffenerSeaImpactResult != null)
	{
		// round web thickness to half mm
		trvStiffenerSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr.RoundToHalf();
		// Store the span results
		trvStiffenerSeaImpactResult.IsOK = "Yes";
		// All flags start as "Yes"; each failing check sets its own flag and the overall IsOK, so
		// both checks can fail together.
		trvStiffenerSeaImpactResult.tw_isOK = "Yes";
		trvStiffenerSeaImpactResult.Z_isOK = "Yes";
		// The rounded required thickness is what gets compared and stored, so rounding can change
		// the outcome of this check.
		if (trvStiffenerSeaImpactResult.tw_req_gr > trvStiffenerSeaImpactResult.tw_act_gr)
		{
			trvStiffenerSeaImpactResult.IsOK = "No!";
			trvStiffenerSeaImpactResult.tw_isOK = "No!";
		}
		if (trvStiffenerSeaImpactResult.Z_req_net > trvStiffenerSeaImpactResult.Z_act_net)
		{
			trvStiffenerSeaImpactResult.IsOK = "No!";
			trvStiffenerSeaImpactResult.Z_isOK = "No!";
		}
		// The chosen object is updated in place before being added, so the rounding and flags also
		// show on the object still held in the span's container.
		stiffenerSpanSeaImpactResultList.Add(trvStiffenerSeaImpactResult);
		prTrvStiffener.ResultsContainer.AddResult<StiffenerSeaImpactResult>(trvStiffenerSeaImpactResult);
	}
}
return true;
}

/// critical supporting membrane tank requirement span
public static bool Get_span_supp_membrane_tanks9059c881_9081_41f5_9cb0_9b197b3c36e9(ref ListStiffenerSupportingMembraneTankResult stiffenerSpanSupportingMembraneTankResultArray, ref PrTransverseStiffener prTrvStiffener, ref IPcStiffenerSpan pcStiffenerSpan, 
		  ref StiffenerSupportingMembraneTankResult result, ref int resultIndex, ref List<StiffenerSupportingMembraneTankResult> currentResults, IRuleService Service = null)
{
// Every supporting membrane tank result of the span is flagged and copied; none is filtered out.
currentResults = pcStiffenerSpan.ResultsContainer.GetResults<StiffenerSupportingMembraneTankResult>();
for (resultIndex = 0; resultIndex < currentResults.Count; resultIndex++)
{
	result = currentResults[resultIndex];
	result.isOK = "Yes";
	// The check fails only when the actual net section modulus is strictly below the minimum;
	// equal values pass.
	if (result.Z_act_net < result.Z_min_net)
	{
		result.isOK = "No!";
	}
	stiffenerSpanSupportingMembraneTankResultArray.Add(result);
	prTrvStiffener.ResultsContainer.AddResult<StiffenerSupportingMembraneTankResult>(result);
}
return true;
}

/// critical large independent tank requirement span
public static bool Get_span_independent_tank23216714_aed6_4442_97b5_5b47bbadeae0(ref ListStiffenerOfIndependentGasTankResult stiffenerSpanOfIndependentGasTankResultArray, ref PrTransverseStiffener prTrvStiffener, ref IPcStiffenerSpan pcStiffenerSpan, 
			 ref StiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResult, ref int resultIndex, ref List<StiffenerOfIndependentGasTankResult> currentStiffenerSpanOfIndependentGasTankResults, IRuleService Service = null)
{
// Same pattern as the membrane tank step: each independent gas tank result is flagged on its net
// section modulus and copied to both the list and the stiffener.
currentStiffenerSpanOfIndependentGasTankResults = pcStiffenerSpan.ResultsContainer.GetResults<StiffenerOfIndependentGasTankResult>();
for (resultIndex = 0; resultIndex < currentStiffenerSpanOfIndependentGasTankResults.Count; resultIndex++)
{
	transverseStiffenerOfIndependentGasTankResult = currentStiffenerSpanOfIndependentGasTankResults[resultIndex];
	transverseStiffenerOfIndependentGasTankResult.isOK = "Yes";
	// Fails only when Z_act_net is strictly below Z_min_net.
	if (transverseStiffenerOfIndependentGasTankResult.Z_act_net < transverseStiffenerOfIndependentGasTankResult.Z_min_net)
	{
		transverseStiffenerOfIndependentGasTankResult.isOK = "No!";
	}
	stiffenerSpanOfIndependentGasTankResultArray.Add(transverseStiffenerOfIndependentGasTankResult);
	prTrvStiffener.ResultsContainer.AddResult<StiffenerOfIndependentGasTankResult>(transverseStiffenerOfIndependentGasTankResult);
}
return true;
}

/// Structure slenderness results
public static bool Get_span_slendernessd1f794d8_331e_44b3_b0db_04b3d6e0755a(ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray, 
		  ref int iTem, ref int iC, ref MPanel panel, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
{
// The span's results are appended to the shared list. The loop below then walks only the newly
// appended entries, so entries from earlier calls keep their panel and rounding.
int iFirst = slendernessResultsStiffenerSpansArray.Count;
slendernessResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.SlendernessResults);
iTem = slendernessResultsStiffenerSpansArray.Count;

for (iC = iFirst; iC < iTem; iC++)
{
	// Each new entry is stamped with the calling panel, because the span's results do not identify
	// their panel here.
	slendernessResultsStiffenerSpansArray[iC].PanelScriptID = panel.ScriptId;
	slendernessResultsStiffenerSpansArray[iC].Panel = panel.Name;            
	// The minimum values and the actual flange breadth are rounded before the check below, so the
	// comparisons use the rounded values, while tw_act, tf_act and Ist_act are compared as they
	// are.
	slendernessResultsStiffenerSpansArray[iC].tw_min = slendernessResultsStiffenerSpansArray[iC].tw_min.RoundToHalf();
	slendernessResultsStiffenerSpansArray[iC].tf_min = slendernessResultsStiffenerSpansArray[iC].tf_min.RoundToHalf();
	slendernessResultsStiffenerSpansArray[iC].bf_act = slendernessResultsStiffenerSpansArray[iC].bf_act.RoundToHalf();
	slendernessResultsStiffenerSpansArray[iC].tw_min_gr = slendernessResultsStiffenerSpansArray[iC].tw_min_gr.RoundToHalf();
	slendernessResultsStiffenerSpansArray[iC].tf_min_gr = slendernessResultsStiffenerSpansArray[iC].tf_min_gr.RoundToHalf();
	slendernessResultsStiffenerSpansArray[iC].bf_act_gr = slendernessResultsStiffenerSpansArray[iC].bf_act_gr.RoundToHalf();

	slendernessResultsStiffenerSpansArray[iC].isOK = "Yes";
	// Web thickness and the Ist check always apply; the flange thickness and breadth checks apply
	// only when the actual value is above zero, so a profile with no flange skips them.
	if ((slendernessResultsStiffenerSpansArray[iC].tw_act <  slendernessResultsStiffenerSpansArray[iC].tw_min)
	    || ((slendernessResultsStiffenerSpansArray[iC].tf_act > 0) && (slendernessResultsStiffenerSpansArray[iC].tf_act <  slendernessResultsStiffenerSpansArray[iC].tf_min))
		|| ((slendernessResultsStiffenerSpansArray[iC].bf_act > 0) && (slendernessResultsStiffenerSpansArray[iC].bf_act <  slendernessResultsStiffenerSpansArray[iC].bf_min))
		|| (slendernessResultsStiffenerSpansArray[iC].Ist_act <  slendernessResultsStiffenerSpansArray[iC].Ist_min))
	{
		slendernessResultsStiffenerSpansArray[iC].isOK = "No!";
	}
}
return true;
}

/// Frame requirement: critical ice class requirement (frame/span)
public static bool Get_span_ice_(ref ListIceClassFrameResult iceClassFrameRequirementSpanArray, ref ListPolarClassFrameResult polarClassFrameRequirementSpanArray, ref PrTransverseStiffener prTrvStiffener, 
		  ref IPcStiffenerSpan pcStiffenerSpan, ref PolarClassFrameResult polarClassFrameResult, ref IceClassFrameResult iceClassFrameResult, 
		  ref IceClassFrameResult iceClassFrameResultRelA, ref IceClassFrameResult iceClassFrameResultRelZ, IRuleService Service = null)
{
iceClassFrameResult = null;
// The lowest RelZ and the lowest RelA are compared and the smaller governs, with a tie going to
// RelZ. Example: RelZ 95 and RelA 88 select the RelA result. Both must exist for any ice result to
// be chosen.
iceClassFrameResultRelZ = pcStiffenerSpan.ResultsContainer.GetMin<IceClassFrameResult>(a => a.RelZ);
iceClassFrameResultRelA = pcStiffenerSpan.ResultsContainer.GetMin<IceClassFrameResult>(a => a.RelA);
if (iceClassFrameResultRelZ != null && iceClassFrameResultRelA != null)
{
	if (iceClassFrameResultRelZ.RelZ <= iceClassFrameResultRelA.RelA)
	{
		iceClassFrameResult = iceClassFrameResultRelZ;
	}
	else
	{
		iceClassFrameResult = iceClassFrameResultRelA;
	}
}
// iceClassFrameResult is reset above. When the span has no ice results, nothing is stored.
if (iceClassFrameResult != null)
{
	// For a main frame the governing result goes only to the stiffener; other spans also add it to
	// the shared ice class list.
	if (pcStiffenerSpan.IsMainFrame)
	{
		prTrvStiffener.ResultsContainer.AddResult<IceClassFrameResult>(iceClassFrameResult);
	}
	else
	{
		iceClassFrameRequirementSpanArray.Add(iceClassFrameResult);
		prTrvStiffener.ResultsContainer.AddResult<IceClassFrameResult>(iceClassFrameResult);
	}                
}

// The polar class result is chosen on its own, as the one with the highest required section
// modulus, whatever the ice class selection gave.
polarClassFrameResult = pcStiffenerSpan.ResultsContainer.GetMax<PolarClassFrameResult>(a => a.Z_req);
if (polarClassFrameResult != null)
{
	// Main frames again skip the shared list and store the result only on the stiffener.
	if (pcStiffenerSpan.IsMainFrame)
	{
		prTrvStiffener.ResultsContainer.AddResult<PolarClassFrameResult>(polarClassFrameResult);
	}
	else
	{
		polarClassFrameRequirementSpanArray.Add(polarClassFrameResult);
		prTrvStiffener.ResultsContainer.AddResult<PolarClassFrameResult>(polarClassFrameResult);
	}
}

return true;
}

/// Main frame results: Web and flange plate
public static bool Get_main_frame_yielding(ref MainFrameYieldingResults MainFrameYieldingResult, ref int iTem, ref int iC, 
		  ref PrTransverseStiffener prTrvStiffener, ref IPcStiffenerSpan pcStiffenerSpan, ref MainFrameBracketYieldingResults yieldingResultMainFrameBracket, IRuleService Service = null)
{
// All main frame yielding results are copied without selection, then all bracket yielding results.
// iTem and iC are reused, so after the call they reflect the bracket loop.
iTem = pcStiffenerSpan.MainFrameYieldingResults.Count;
for (iC = 0; iC < iTem; iC++)
{
	MainFrameYieldingResult = (MainFrameYieldingResults)pcStiffenerSpan.MainFrameYieldingResults[iC];
	prTrvStiffener.AddMainFrameYieldingResult((object)MainFrameYieldingResult);
}		
iTem = pcStiffenerSpan.MainFrameBracketYieldingResults.Count;
for (iC = 0; iC < iTem; iC++)
{
	yieldingResultMainFrameBracket = (MainFrameBracketYieldingResults)pcStiffenerSpan.MainFrameBracketYieldingResults[iC];
	prTrvStiffener.AddMainFrameBracketYieldingResult((object)yieldingResultMainFrameBracket);
}
return true;
}

/// Main frame results: Buckling
public static bool Get_main_frame_buckling7d07ddd6_7463_4fd6_9868_3e9ca62264f0(ref MainFrameBucklingResults MainFrameBucklingResult, ref int iTem, ref int iC, 
		  ref PrTransverseStiffener prTrvStiffener, ref IPcStiffenerSpan pcStiffenerSpan, ref MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults, IRuleService Service = null)
{
// Same copying as for yielding: every buckling result, then every intermediate buckling result, is
// attached to the stiffener. The two lists are counted separately, so they need not be the same
// length.
iTem = pcStiffenerSpan.MainFrameBucklingResults.Count;
for (iC = 0; iC < iTem; iC++)
{
	MainFrameBucklingResult = (MainFrameBucklingResults)pcStiffenerSpan.MainFrameBucklingResults[iC];
	prTrvStiffener.AddMainFrameBucklingResult((object)MainFrameBucklingResult);
}
iTem = pcStiffenerSpan.MainFrameBucklingIntermediateResults.Count;
for (iC = 0; iC < iTem; iC++)
{
	MainFrameIntermediateBucklingResults = (MainFrameIntermediateBucklingResults)pcStiffenerSpan.MainFrameBucklingIntermediateResults[iC];
	prTrvStiffener.AddMainFrameBucklingIntermediateResult((object)MainFrameIntermediateBucklingResults);
}
return true;
}
    }
}
