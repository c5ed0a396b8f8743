/*
 * Collects per-span rule-check results from a stiffener span into the caller's output lists and
 * into the transverse stiffener that owns the span. Each static method reads one result family
 * from pcStiffenerSpan and may set pass/fail flags. It then appends the results to a matching
 * list, forwards them to prTrvStiffener through its Add methods or ResultsContainer, or both. Loop
 * counters and current-item variables are passed by ref, so after a call they hold the last item
 * processed. For buckling, sea impact, ice and polar results a single governing entry is chosen
 * per span, and every method returns true.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
    public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Appends all of the span's buckling and intermediate results to the two arrays. It then
		/// finds the entry with the highest eta_act/eta_all and builds one StiffenerBucklingSummary
		/// from it for weakestBucklingStiffenerSpans, and the same governing pair is also handed to
		/// prTrvStiffener. The intermediate list is read at the same index as BucklingResults, so
		/// the two lists must be aligned entry for entry. With no buckling results nothing is
		/// summarised.
		/// </summary>
		public static bool Get_span_buckling
		(
			ref String XPos, 
			ref ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray,
			ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray,
			ref StiffenerBucklingResults StiffenerBucklingResult,
			ref StiffenerBucklingSummary bucStiffener,
			ref ListStiffenerBucklingSummary weakestBucklingStiffenerSpans,
			ref double thisSpanRelEta,
			ref double highestSpanRelEta,
			ref int iTem,
			ref int iC,
			ref int i2Save1,
			ref MPanel panel,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref PrTransverseStiffener prTrvStiffener,
			ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults, 
			IRuleService Service = null
		)
		{
			bucklingResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.BucklingResults);
			bucklingIntermediateResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.BucklingInterMediateResults);
			iTem = pcStiffenerSpan.BucklingResults.Count;

			// Starting at -1 lets any non-negative ratio win the first comparison. i2Save1 stays
			// -1 only if the list is empty or no ratio beats -1, for example when every ratio is
			// NaN.
			highestSpanRelEta = -1;
			i2Save1 = -1;

			for (iC = 0; iC < iTem; iC++)
			{
				StiffenerBucklingResult = (StiffenerBucklingResults)pcStiffenerSpan.BucklingResults[iC];
				// Utilisation ratio: eta_act 0.9 and eta_all 1.0 give 0.9. Under double arithmetic
				// a zero eta_all gives infinity or NaN rather than throwing.
				thisSpanRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
				// The strict comparison keeps the first of equal ratios: for ratios 0.7, 0.9, 0.9
				// index 1 is kept.
				if (highestSpanRelEta < thisSpanRelEta)
				{
					highestSpanRelEta = thisSpanRelEta;
					i2Save1 = iC;
				}
			}

			if(i2Save1 >= 0)
			{
				bucStiffener = new StiffenerBucklingSummary();
				bucStiffener.PanelScriptID = panel.ScriptId;
				bucStiffener.Panel = panel.Name;

				// Re-reads the governing entry, because after the loop StiffenerBucklingResult
				// holds the last item rather than the worst one.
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
				// eta_rel is the inverse ratio as a percentage: eta_all 1.0 and eta_act 0.8 give
				// 125.
				bucStiffener.eta_rel = (StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act) * 100;
				// Equal values pass; only an eta_act strictly above eta_all is flagged.
				if (bucStiffener.eta_act > bucStiffener.eta_all)
				{
					bucStiffener.isOK = "No!";
				}
				else
				{
					bucStiffener.isOK = "Yes";
				}

				// The intermediate values come from the same index as the governing result.
				StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)pcStiffenerSpan.BucklingInterMediateResults[i2Save1];
				bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
				bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
				bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;

				bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
				bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
				bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
				bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;
				bucStiffener.S = StiffenerIntermediateBucklingResults.S;

				weakestBucklingStiffenerSpans.Add(bucStiffener);

				// The stiffener receives only the governing pair, not every span result.
				prTrvStiffener.AddBucklingResult(StiffenerBucklingResult);
				prTrvStiffener.AddBucklingIntermediateResult(StiffenerIntermediateBucklingResults);

			}

			return true;
		}
		/// <summary>
		/// Copies every bow impact result of the span into the array and, one by one, into the
		/// transverse stiffener, so the ref counter and current item end on the last entry. An
		/// empty list leaves the array, iC, iCount and bowImpactSpan untouched.
		/// </summary>
		public static bool Get_span_bow_impact
		(
			ref ListBowImpactStiffener bowImpactStiffenerSpanResultsArray,
			ref int iC,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref int iCount,
			ref BowImpactStiffener bowImpactSpan,
			ref PrTransverseStiffener prTrvStiffener,
			IRuleService Service = null
		)
		{
			if (pcStiffenerSpan.BowImpactResults.Count > 0)
			{
				bowImpactStiffenerSpanResultsArray.AddObjectList(pcStiffenerSpan.BowImpactResults);
				iCount = pcStiffenerSpan.BowImpactResults.Count;
				for (iC = 0; iC < iCount; iC++)
				{
					bowImpactSpan = (BowImpactStiffener)pcStiffenerSpan.BowImpactResults[iC];
					prTrvStiffener.AddBowImpactResult(bowImpactSpan);
				}
			}

			return true;
		}
		/// <summary>
		/// Chooses the governing sea impact result of the span from two candidates: the one with
		/// the lowest RelZ and the one with the highest tw_req_gr. The web candidate's reserve is
		/// taken as tw_act_gr/tw_req_gr in percent, and the lower of that and the section
		/// candidate's RelZ wins, so the smaller reserve governs. If either lookup finds nothing,
		/// no result is stored and trvStiffenerSeaImpactResult keeps whatever the caller passed in.
		/// </summary>
		public static bool Get_span_sea_impact
		(
			ref ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList,
			ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResultZreq, 
			ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResultTwreq,
			ref PrTransverseStiffener prTrvStiffener,
			IRuleService Service = null
		)
		{
			stiffenerSpanSeaImpactResultZreq = pcStiffenerSpan.ResultsContainer.GetMin<StiffenerSeaImpactResult>(a => a.RelZ);
			stiffenerSpanSeaImpactResultTwreq = pcStiffenerSpan.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => a.tw_req_gr);

			if (stiffenerSpanSeaImpactResultZreq != null && stiffenerSpanSeaImpactResultTwreq != null)
			{
				// Example: RelZ 90 against tw_act_gr 10 and tw_req_gr 12 (83.3 %) selects the web
				// candidate, and a tie also selects it.
				if (stiffenerSpanSeaImpactResultZreq.RelZ < (stiffenerSpanSeaImpactResultTwreq.tw_act_gr / stiffenerSpanSeaImpactResultTwreq.tw_req_gr) * 100)
				{
					trvStiffenerSeaImpactResult = stiffenerSpanSeaImpactResultZreq;
				}
				else
				{
					trvStiffenerSeaImpactResult = stiffenerSpanSeaImpactResultTwreq;
				}

				if (trvStiffenerSeaImpactResult != null)
				{
					// Rounding happens before the checks, so both the comparison and the stored
					// value use the rounded tw_req_gr.
					trvStiffenerSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr.RoundToHalf();


					// All flags start at Yes. Each failed check sets its own flag and the overall
					// IsOK to No!, so both checks can fail together.
					trvStiffenerSeaImpactResult.IsOK = "Yes";
					trvStiffenerSeaImpactResult.tw_isOK = "Yes";
					trvStiffenerSeaImpactResult.Z_isOK = "Yes";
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

					stiffenerSpanSeaImpactResultList.Add(trvStiffenerSeaImpactResult);
					prTrvStiffener.ResultsContainer.AddResult(trvStiffenerSeaImpactResult);
				}

			}

			return true;
		}
		/// <summary>
		/// Passes every supporting-membrane-tank result of the span through. Each is flagged No!
		/// when Z_act_net is below Z_min_net, with equality passing, and is then added to the array
		/// and to the stiffener's container. Afterwards the ref list holds the span's results and
		/// resultIndex equals their count.
		/// </summary>
		public static bool Get_span_supp_membrane_tanks
		(
			ref ListStiffenerSupportingMembraneTankResult stiffenerSpanSupportingMembraneTankResultArray,
			ref StiffenerSupportingMembraneTankResult result,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref int resultIndex,
			ref PrTransverseStiffener prTrvStiffener,
			ref List<StiffenerSupportingMembraneTankResult> currentResults,
			
			IRuleService Service = null
		)
		{
			currentResults = pcStiffenerSpan.ResultsContainer.GetResults<StiffenerSupportingMembraneTankResult>();
			for (resultIndex = 0; resultIndex < currentResults.Count; resultIndex++)
			{
				result = currentResults[resultIndex];
				result.isOK = "Yes";
				if (result.Z_act_net < result.Z_min_net)
				{
					result.isOK = "No!";
				}
				stiffenerSpanSupportingMembraneTankResultArray.Add(result);
				prTrvStiffener.ResultsContainer.AddResult(result);
			}
			return true;
		}
		/// <summary>
		/// Follows the same pattern as the membrane tank method for independent gas tank results:
		/// each is flagged on Z_act_net against Z_min_net, then added to the array and to the
		/// stiffener's container.
		/// </summary>
		public static bool Get_span_independent_tank
		(
			ref ListStiffenerOfIndependentGasTankResult stiffenerSpanOfIndependentGasTankResultArray,
			ref StiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResult,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref List<StiffenerOfIndependentGasTankResult> currentStiffenerSpanOfIndependentGasTankResults,
			ref int resultIndex,
			ref PrTransverseStiffener prTrvStiffener,
			IRuleService Service = null
		)
		{
			currentStiffenerSpanOfIndependentGasTankResults = pcStiffenerSpan.ResultsContainer.GetResults<StiffenerOfIndependentGasTankResult>();
			for (resultIndex = 0; resultIndex < currentStiffenerSpanOfIndependentGasTankResults.Count; resultIndex++)
			{
				transverseStiffenerOfIndependentGasTankResult = currentStiffenerSpanOfIndependentGasTankResults[resultIndex];
				transverseStiffenerOfIndependentGasTankResult.isOK = "Yes";
				if (transverseStiffenerOfIndependentGasTankResult.Z_act_net < transverseStiffenerOfIndependentGasTankResult.Z_min_net)
				{
					transverseStiffenerOfIndependentGasTankResult.isOK = "No!";
				}
				stiffenerSpanOfIndependentGasTankResultArray.Add(transverseStiffenerOfIndependentGasTankResult);

				prTrvStiffener.ResultsContainer.AddResult(transverseStiffenerOfIndependentGasTankResult);
			}
			return true;
		}
		/// <summary>
		/// Appends the span's slenderness results, then post-processes only the newly added
		/// entries, from the count before the append to the count after. This way entries left by
		/// earlier spans are not rounded again or re-stamped with this panel. These results go only
		/// to the array, not to a transverse stiffener.
		/// </summary>
		public static bool Get_span_slenderness
		(
			ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray,
			ref int iTem,
			ref int iC,
			ref MPanel panel,
			ref IPcStiffenerSpan pcStiffenerSpan,
			IRuleService Service = null
		)
		{
			int firstNew = slendernessResultsStiffenerSpansArray.Count;
			slendernessResultsStiffenerSpansArray.AddObjectList(pcStiffenerSpan.SlendernessResults);
			iTem = slendernessResultsStiffenerSpansArray.Count;
			for (iC = firstNew; iC < iTem; iC++)
			{
				(slendernessResultsStiffenerSpansArray[iC]).PanelScriptID = panel.ScriptId;
				(slendernessResultsStiffenerSpansArray[iC]).Panel = panel.Name;
				(slendernessResultsStiffenerSpansArray[iC]).tw_min = (slendernessResultsStiffenerSpansArray[iC]).tw_min.RoundToHalf();
				(slendernessResultsStiffenerSpansArray[iC]).tf_min = (slendernessResultsStiffenerSpansArray[iC]).tf_min.RoundToHalf();
				(slendernessResultsStiffenerSpansArray[iC]).bf_act = (slendernessResultsStiffenerSpansArray[iC]).bf_act.RoundToHalf();
				(slendernessResultsStiffenerSpansArray[iC]).tw_min_gr = (slendernessResultsStiffenerSpansArray[iC]).tw_min_gr.RoundToHalf();
				(slendernessResultsStiffenerSpansArray[iC]).tf_min_gr = (slendernessResultsStiffenerSpansArray[iC]).tf_min_gr.RoundToHalf();
				(slendernessResultsStiffenerSpansArray[iC]).bf_act_gr = (slendernessResultsStiffenerSpansArray[iC]).bf_act_gr.RoundToHalf();
				(slendernessResultsStiffenerSpansArray[iC]).isOK = "Yes";
				// A flange thickness or breadth of zero or less skips its check, so a profile with
				// no flange can still pass on web thickness and Ist alone, while any one failing
				// check sets No!. tw_min, tf_min and bf_act are compared after the rounding above.
				if (
					(slendernessResultsStiffenerSpansArray[iC]).tw_act < (slendernessResultsStiffenerSpansArray[iC]).tw_min ||
					((slendernessResultsStiffenerSpansArray[iC]).tf_act > 0 && (slendernessResultsStiffenerSpansArray[iC]).tf_act < (slendernessResultsStiffenerSpansArray[iC]).tf_min) ||
					((slendernessResultsStiffenerSpansArray[iC]).bf_act > 0 && (slendernessResultsStiffenerSpansArray[iC]).bf_act < (slendernessResultsStiffenerSpansArray[iC]).bf_min) ||
					(slendernessResultsStiffenerSpansArray[iC]).Ist_act < (slendernessResultsStiffenerSpansArray[iC]).Ist_min
				)
				{
					(slendernessResultsStiffenerSpansArray[iC]).isOK = "No!";
				}
			}
			return true;
		}
		/// <summary>
		/// Selects one governing ice class result: the lower of the smallest RelZ and the smallest
		/// RelA, with ties going to RelZ. Separately it selects the polar class result with the
		/// largest Z_req. Each result found is added to the stiffener's container, but goes into
		/// the span arrays only when the span is not a main frame.
		/// </summary>
		public static bool Get_span_ice
		(
			ref ListIceClassFrameResult iceClassFrameRequirementSpanArray,
			ref ListPolarClassFrameResult polarClassFrameRequirementSpanArray,
			ref IceClassFrameResult iceClassFrameResultRelA,
			ref IceClassFrameResult iceClassFrameResult,
			ref PolarClassFrameResult polarClassFrameResult,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref IceClassFrameResult iceClassFrameResultRelZ,
			ref PrTransverseStiffener prTrvStiffener,
			IRuleService Service = null
		)
		{
			iceClassFrameResultRelZ = pcStiffenerSpan.ResultsContainer.GetMin<IceClassFrameResult>(a => a.RelZ);
			iceClassFrameResultRelA = pcStiffenerSpan.ResultsContainer.GetMin<IceClassFrameResult>(a => a.RelA);
			// Reset so that a missing RelZ or RelA candidate does not leave a result from an
			// earlier call to be stored.
			iceClassFrameResult = null;
			if (iceClassFrameResultRelZ != null && iceClassFrameResultRelA != null)
			{
				// Example: a smallest RelZ of 95 and a smallest RelA of 80 select the RelA result.
				if (iceClassFrameResultRelZ.RelZ <= iceClassFrameResultRelA.RelA)
				{
					iceClassFrameResult = iceClassFrameResultRelZ;
				}
				else
				{
					iceClassFrameResult = iceClassFrameResultRelA;
				}
			}

			if (iceClassFrameResult != null)
			{
				if (pcStiffenerSpan.IsMainFrame)
				{
					prTrvStiffener.ResultsContainer.AddResult(iceClassFrameResult);
				}
				else
				{
					iceClassFrameRequirementSpanArray.Add(iceClassFrameResult);
					prTrvStiffener.ResultsContainer.AddResult(iceClassFrameResult);
				}
			}

			polarClassFrameResult = pcStiffenerSpan.ResultsContainer.GetMax<PolarClassFrameResult>(a => a.Z_req);
			if (polarClassFrameResult != null)
			{
				if (pcStiffenerSpan.IsMainFrame)
				{
					prTrvStiffener.ResultsContainer.AddResult(polarClassFrameResult);
				}
				else
				{
					polarClassFrameRequirementSpanArray.Add(polarClassFrameResult);
					prTrvStiffener.ResultsContainer.AddResult(polarClassFrameResult);
				}
			}
				
			return true;
		}
		/// <summary>
		/// Forwards every main frame yielding result, then every bracket yielding result of the
		/// span, to the transverse stiffener. iTem and iC are reused for both loops and end at the
		/// bracket count. Nothing is added to any output list here.
		/// </summary>
		public static bool Get_mainframe_yielding
		(
			ref MainFrameYieldingResults MainFrameYieldingResult,
			ref int iTem,
			ref int iC,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref  PrTransverseStiffener prTrvStiffener,
			ref MainFrameBracketYieldingResults yieldingResultMainFrameBracket,
			
			IRuleService Service = null
		)
		{
			iTem = pcStiffenerSpan.MainFrameYieldingResults.Count;
			for (iC = 0; iC < iTem; iC++)
			{
				MainFrameYieldingResult = (MainFrameYieldingResults)pcStiffenerSpan.MainFrameYieldingResults[iC];
				prTrvStiffener.AddMainFrameYieldingResult(MainFrameYieldingResult);
			}

			iTem = pcStiffenerSpan.MainFrameBracketYieldingResults.Count;
			for (iC = 0; iC < iTem; iC++)
			{
				yieldingResultMainFrameBracket = (MainFrameBracketYieldingResults)pcStiffenerSpan.MainFrameBracketYieldingResults[iC];
				prTrvStiffener.AddMainFrameBracketYieldingResult(yieldingResultMainFrameBracket);
			}
			return true;
		}
		/// <summary>
		/// Uses the same two-loop forwarding as the yielding method, for main frame buckling
		/// results and their intermediate results. The two are added independently rather than
		/// paired by index.
		/// </summary>
		public static bool Get_main_frame_buckling
		(
			ref MainFrameBucklingResults MainFrameBucklingResult,
			ref int iTem,
			ref int iC,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref PrTransverseStiffener prTrvStiffener,
			ref MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults,
			IRuleService Service = null
		)
		{
			iTem = pcStiffenerSpan.MainFrameBucklingResults.Count;
			for (iC = 0; iC < iTem; iC++)
			{
				MainFrameBucklingResult = (MainFrameBucklingResults)pcStiffenerSpan.MainFrameBucklingResults[iC];
				prTrvStiffener.AddMainFrameBucklingResult(MainFrameBucklingResult);
			}

			iTem = pcStiffenerSpan.MainFrameBucklingIntermediateResults.Count;
			for (iC = 0; iC < iTem; iC++)
			{
				MainFrameIntermediateBucklingResults = (MainFrameIntermediateBucklingResults)pcStiffenerSpan.MainFrameBucklingIntermediateResults[iC];
				prTrvStiffener.AddMainFrameBucklingIntermediateResult(MainFrameIntermediateBucklingResults);

			}
			return true;
		}
    }
}
