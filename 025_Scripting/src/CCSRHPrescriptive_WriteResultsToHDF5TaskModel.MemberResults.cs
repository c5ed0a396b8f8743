using System.Linq;

using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
	/// <summary>
	/// This script is used to export the results fromNeutral the local scanlings calculation to equivalent results - used in CSR to write HDF5 files
	/// </summary>
	public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		

		/// <summary>
		///Get min thickness results retireved from the top most Panel (for which local scantlings were calculated) -Table "Results of stiffener min. thickness calculation" in the doc
		/// </summary>
		public static bool Get_minThick_results(ref ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray,
			ref int iTem,
			ref int iC,
			ref MPanel panel,
			ref IPcStiffenerSpan prStiffenerSpan,
			IRuleService Service = null)
		{

			// adding all results to single compiled list
			minThicknessResultsStiffenerSpansArray.AddObjectList(prStiffenerSpan.MinThicknessResults);

			// get total number of hits from compiled list
			iTem = minThicknessResultsStiffenerSpansArray.Count;

			// loop thru compiled list
			iC = iTem - prStiffenerSpan.MinThicknessResults.Count; while (iC < iTem)
			{
				// The loop runs over only the entries added by this call, so entries added by
				// earlier calls keep their panel ID and name and are not rounded again.
				minThicknessResultsStiffenerSpansArray[iC].PanelScriptID = panel.ScriptId;
				minThicknessResultsStiffenerSpansArray[iC].Panel = panel.Name;

				// reduce decimal points
				minThicknessResultsStiffenerSpansArray[iC].t_min_w_net = minThicknessResultsStiffenerSpansArray[iC].t_min_w_net.RoundToHalf();
				// Limits are rounded before the pass/fail test below, so the test compares the
				// actual thickness with the rounded limits.
				minThicknessResultsStiffenerSpansArray[iC].t_max_w_net = minThicknessResultsStiffenerSpansArray[iC].t_max_w_net.RoundToHalf();
				minThicknessResultsStiffenerSpansArray[iC].t_min_f_net = minThicknessResultsStiffenerSpansArray[iC].t_min_f_net.RoundToHalf();
				minThicknessResultsStiffenerSpansArray[iC].tw_min_gr = minThicknessResultsStiffenerSpansArray[iC].tw_min_gr.RoundToHalf();
				minThicknessResultsStiffenerSpansArray[iC].tw_max_gr = minThicknessResultsStiffenerSpansArray[iC].tw_max_gr.RoundToHalf();
				minThicknessResultsStiffenerSpansArray[iC].tf_min_gr = minThicknessResultsStiffenerSpansArray[iC].tf_min_gr.RoundToHalf();

				// Each entry is first marked "Yes" and then set to "No!" by either check, so a
				// failure in one check is not undone by a later one.
				minThicknessResultsStiffenerSpansArray[iC].isOK = "Yes";
				// The web passes only if its actual net thickness lies between the minimum and the
				// maximum, limits included.
				if (minThicknessResultsStiffenerSpansArray[iC].t_act_w_net < minThicknessResultsStiffenerSpansArray[iC].t_min_w_net ||
				   minThicknessResultsStiffenerSpansArray[iC].t_act_w_net > minThicknessResultsStiffenerSpansArray[iC].t_max_w_net)
				{
					minThicknessResultsStiffenerSpansArray[iC].isOK = "No!";
				}

				// A flange thickness of zero or less skips the flange check, so a profile without
				// a flange is not failed on the flange minimum.
				if (minThicknessResultsStiffenerSpansArray[iC].t_act_f_net > 0 &&
				 minThicknessResultsStiffenerSpansArray[iC].t_act_f_net < minThicknessResultsStiffenerSpansArray[iC].t_min_f_net)
				{
					minThicknessResultsStiffenerSpansArray[iC].isOK = "No!";
				}

				iC++;
			} // loop thru compiled array

			// return true after completion
			return true;
		}  // Get min thickness results retireved from the top most Panel (for which local scantlings were calculated) -Table "Results of stiffener min. thickness calculation" in the doc

		/// <summary>
		///Get slenderness results retireved from the top most Panel (for which local scantlings were calculated)
		/// </summary>


		public static bool Get_slenderness_results(ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray,
			ref int iTem,
			ref int iC,
			ref MPanel panel,
			ref IPcStiffenerSpan prStiffenerSpan,
			IRuleService Service = null)
		{

			// adding all results to single compiled list
			slendernessResultsStiffenerSpansArray.AddObjectList(prStiffenerSpan.SlendernessResults);

			// get total number of hits from compiled list
			iTem = slendernessResultsStiffenerSpansArray.Count;

			// loop thru compiled list
			iC = iTem - prStiffenerSpan.SlendernessResults.Count; while (iC < iTem)
			{
				// The index starts after the entries that were in the compiled list before the
				// add, so only this span's results are processed.
				slendernessResultsStiffenerSpansArray[iC].PanelScriptID = panel.ScriptId;
				slendernessResultsStiffenerSpansArray[iC].Panel = panel.Name;
				// reduce decimal points
				slendernessResultsStiffenerSpansArray[iC].tw_min = slendernessResultsStiffenerSpansArray[iC].tw_min.RoundToHalf();
				// Rounding comes before the checks below, so tf_min and bf_act are compared in
				// their rounded form.
				slendernessResultsStiffenerSpansArray[iC].tf_min = slendernessResultsStiffenerSpansArray[iC].tf_min.RoundToHalf();
				slendernessResultsStiffenerSpansArray[iC].bf_act = slendernessResultsStiffenerSpansArray[iC].bf_act.RoundToHalf();
				slendernessResultsStiffenerSpansArray[iC].tw_min_gr = slendernessResultsStiffenerSpansArray[iC].tw_min_gr.RoundToHalf();
				slendernessResultsStiffenerSpansArray[iC].tf_min_gr = slendernessResultsStiffenerSpansArray[iC].tf_min_gr.RoundToHalf();
				slendernessResultsStiffenerSpansArray[iC].bf_act_gr = slendernessResultsStiffenerSpansArray[iC].bf_act_gr.RoundToHalf();

				slendernessResultsStiffenerSpansArray[iC].isOK = "Yes";
				// Flange thickness and flange width are checked only when their actual value is
				// positive; web thickness and stiffener inertia are always checked.
				if (slendernessResultsStiffenerSpansArray[iC].tw_act < slendernessResultsStiffenerSpansArray[iC].tw_min ||
					(slendernessResultsStiffenerSpansArray[iC].tf_act > 0 && slendernessResultsStiffenerSpansArray[iC].tf_act < slendernessResultsStiffenerSpansArray[iC].tf_min) ||
					(slendernessResultsStiffenerSpansArray[iC].bf_act > 0 && slendernessResultsStiffenerSpansArray[iC].bf_act < slendernessResultsStiffenerSpansArray[iC].bf_min) ||
					slendernessResultsStiffenerSpansArray[iC].Ist_act < slendernessResultsStiffenerSpansArray[iC].Ist_min)
				{
					slendernessResultsStiffenerSpansArray[iC].isOK = "No!";
				}
				iC++;
			} // loop thru compiled array

			// return true after completion
			return true;
		}

		/// <summary>
		///Get buckling results retireved from the top most Panel (for which local scantlings were calculated)
		/// </summary>

		public static bool Get_buckling_result(ref string XPos,
			ref ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray,
			ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray,
			ref StiffenerBucklingResults StiffenerBucklingResult,
			ref StiffenerBucklingSummary bucStiffener,
			ref ListStiffenerBucklingSummary weakestBucklingStiffenerSpans,
			ref double thisRelEta,
			ref double highestRelEta,
			ref int iTem,
			ref int iC,
			ref int i2Save1,
			ref MPanel panel,
			ref PrTransverseStiffener prTrvStiffener,
			ref IPcStiffenerSpan prStiffenerSpan,
			ref StiffenerIntermediateBucklingResults StiffenerIntermediateBucklingResults,
			IRuleService Service = null)
		{

			// adding all results to single compiled list
			bucklingResultsStiffenerSpansArray.AddObjectList(prStiffenerSpan.BucklingResults);
			// The intermediate list is later read at the same index as the buckling results, so
			// the two span lists must hold entries in the same order and number.
			bucklingIntermediateResultsStiffenerSpansArray.AddObjectList(prStiffenerSpan.BucklingInterMediateResults);

			// get total number of hits from compiled list
			iTem = prStiffenerSpan.BucklingResults.Count;

			// initialize for calc
			highestRelEta = -1;

			// A value of -1 means no result has been picked, which is what skips the summary when
			// the span has no buckling results.
			i2Save1 = -1;

			// loop thru compiled list
			iC = 0; while (iC < iTem)
			{
				// picking up results
				StiffenerBucklingResult = (StiffenerBucklingResults)prStiffenerSpan.BucklingResults[iC];

				// Calcualte the relEta parameter ( In documentation "efficiency ? 0.95" )
				thisRelEta = StiffenerBucklingResult.eta_act / StiffenerBucklingResult.eta_all;
				// check if this is the highest in the compiled array
				if (highestRelEta < thisRelEta)
				{
					// The test is strictly less-than, so on equal ratios the first result is kept.
					// Any ratio above -1 wins the first pass. A zero eta_all gives an infinite or
					// NaN ratio in double arithmetic rather than an exception.
					highestRelEta = thisRelEta;
					i2Save1 = iC;
				}

				iC++;
			} // loop thru compiled array


			// Save highest value of this panel into Local scantlings container
			if (i2Save1 >= 0)
			{

				// bucStiffener for data sent to doc
				bucStiffener = new StiffenerBucklingSummary();

				// Make the reference to this panel
				bucStiffener.PanelScriptID = panel.ScriptId;
				// The summary is linked to the panel passed in, while the stiffener identity below
				// comes from the governing result.
				bucStiffener.Panel = panel.Name;

				// pick teh highest result for this STIFFENER
				StiffenerBucklingResult = (StiffenerBucklingResults)prStiffenerSpan.BucklingResults[i2Save1];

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
				bucStiffener.LoadType = StiffenerBucklingResult.LoadType;
				bucStiffener.Draught = StiffenerBucklingResult.Draught;

				bucStiffener.l_stf = StiffenerBucklingResult.l_stf;
				bucStiffener.P = StiffenerBucklingResult.P;
				bucStiffener.spacing = StiffenerBucklingResult.spacing;
				bucStiffener.t_p = StiffenerBucklingResult.t_p;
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
				// eta_rel is eta_all over eta_act in percent, the inverse of the ratio used for
				// selection. For example eta_act 0.8 and eta_all 0.95 give 118.75.
				bucStiffener.eta_rel = (StiffenerBucklingResult.eta_all / StiffenerBucklingResult.eta_act) * 100;
				// Failure comes from utilisation above the allowable or inertia below the required
				// minimum; equal values pass.
				if (bucStiffener.eta_act > bucStiffener.eta_all || bucStiffener.I_actBuc < bucStiffener.I_minReq)
				{
					bucStiffener.isOK = "No!";
				}
				else
				{
					bucStiffener.isOK = "Yes";
				}

				// add to compiled list - this is the list used in the end when creating the document
				weakestBucklingStiffenerSpans.Add(bucStiffener);

				// Pick up intermmediate results as well and save into local scantlings
				StiffenerIntermediateBucklingResults = (StiffenerIntermediateBucklingResults)prStiffenerSpan.BucklingInterMediateResults[i2Save1];

				// These intermediate fields are set after the summary has been added to the list.
				bucStiffener.A_s = StiffenerIntermediateBucklingResults.A_s;
				bucStiffener.C_x1 = StiffenerIntermediateBucklingResults.C_x1;
				bucStiffener.C_x2 = StiffenerIntermediateBucklingResults.C_x2;
				bucStiffener.b_1 = StiffenerIntermediateBucklingResults.b_1;
				bucStiffener.b_2 = StiffenerIntermediateBucklingResults.b_2;
				bucStiffener.PartialSafetyFactor = StiffenerIntermediateBucklingResults.S;
				bucStiffener.M0 = StiffenerIntermediateBucklingResults.M_0;
				bucStiffener.M1 = StiffenerIntermediateBucklingResults.M_1;

				// Only the governing span result and its matching intermediate result are stored
				// on the transverse stiffener.
				prTrvStiffener.AddBucklingResult(prStiffenerSpan.BucklingResults[i2Save1]);
				prTrvStiffener.AddBucklingIntermediateResult(prStiffenerSpan.BucklingInterMediateResults[i2Save1]);

			}
			// return true after completion
			return true;
		} // Get buckling results retrieved from the top most Panel (for which local scantlings were calculated)


		/// <summary>
		///Get Yielding results retireved from the top most Panel (for which local scantlings were calculated)
		/// </summary>
		public static bool Get_yielding_results(ref ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray,
			ref StiffenerYieldingResults StiffenerYieldingResult,
			ref ListStiffenerYieldingResults highestZreqStiffenerSpans,
			ref ListStiffenerYieldingResults highestZreqForTrvStiff,
			ref ListStiffenerYieldingResults highestTwReqStiffenerSpans,
			ref ListStiffenerYieldingResults highestTwReqForTrvStiff,
			ref double thisStiffReqZ,
			ref double highestStiffReqZ,
			ref double thisStiffReqtw,
			ref double highestStiffReqtw,
			ref int iTem,
			ref int iC,
			ref int i2Save1,
			ref int i2Save2,
			ref MPanel panel,
			ref PrTransverseStiffener prTrvStiffener,
			ref IPcStiffenerSpan prStiffenerSpan,
			IRuleService Service = null)
		{

			// adding all results to single compiled list
			yieldingResultsStiffenerSpansArray.AddObjectList(prStiffenerSpan.YieldingResults);

			// get total number of hits from compiled list
			iTem = prStiffenerSpan.YieldingResults.Count;

			// initialize for calc
			highestStiffReqZ = -1000;
			// -1000 is the start value for both maxima, so a result is picked only if its
			// requirement is above -1000.
			highestStiffReqtw = -1000;

			i2Save1 = -1;
			i2Save2 = -1;

			// loop thru compiled list
			iC = 0; while (iC < iTem)
			{
				// picking up results
				StiffenerYieldingResult = (StiffenerYieldingResults)prStiffenerSpan.YieldingResults[iC];

				// Selection uses Z_min_net and t_w_min_net before t_w_min_net is rounded below, so
				// the governing case is chosen on unrounded values while the check uses the
				// rounded one.
				thisStiffReqZ = StiffenerYieldingResult.Z_min_net;
				// check if this is the highest
				if (highestStiffReqZ < thisStiffReqZ)
				{
					// With strict less-than, the first of several equal requirements is kept.
					highestStiffReqZ = thisStiffReqZ;
					i2Save1 = iC;
				}

				thisStiffReqtw = StiffenerYieldingResult.t_w_min_net;
				// check if this is the highest
				if (highestStiffReqtw < thisStiffReqtw)
				{
					highestStiffReqtw = thisStiffReqtw;
					i2Save2 = iC;
				}

				// All three flags are reset to "Yes" for every result, so a result that is
				// processed again is judged afresh.
				StiffenerYieldingResult.isOK = "Yes";
				StiffenerYieldingResult.Z_isOK = "Yes";
				StiffenerYieldingResult.tw_isOK = "Yes";

				// reduce decimal points
				StiffenerYieldingResult.t_w_min_net = StiffenerYieldingResult.t_w_min_net.RoundToHalf();
				StiffenerYieldingResult.tw_min_gr = StiffenerYieldingResult.tw_min_gr.RoundToHalf();
				// RelZ is the actual over the required net section modulus in percent. For example
				// 450 over 500 gives 90. A zero Z_min_net gives infinity or NaN.
				StiffenerYieldingResult.RelZ = (StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net) * 100;
				// mark if not ok
				if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
				{
					StiffenerYieldingResult.isOK = "No!";
					StiffenerYieldingResult.Z_isOK = "No!";
				}

				// The web check compares with the rounded minimum set just above.
				if (StiffenerYieldingResult.t_w_act_net < StiffenerYieldingResult.t_w_min_net)
				{
					StiffenerYieldingResult.isOK = "No!";
					StiffenerYieldingResult.tw_isOK = "No!";

				}

				iC++;
			} // loop thru compiled list


			// Save highest value of this panel into Local scantlings container
			if (i2Save1 >= 0)
			{
				// pick teh highest result for this panel
				StiffenerYieldingResult = (StiffenerYieldingResults)prStiffenerSpan.YieldingResults[i2Save1];
				// Make the reference to this panel
				StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
				StiffenerYieldingResult.Panel = panel.Name;
				// add to compiled list - this is the list used in the end when creating the document
				highestZreqForTrvStiff.Add(StiffenerYieldingResult);
				// If the same index governs both Z and tw, the same result object is added to both
				// lists and handed to the transverse stiffener twice.
				highestZreqStiffenerSpans.Add(StiffenerYieldingResult);
				// also save into local scantlings

				prTrvStiffener.AddYieldingResult(StiffenerYieldingResult);
			}

			// Save highest value of this panel into Local scantlings container
			if (i2Save2 >= 0)
			{
				// pick teh highest result for this panel
				StiffenerYieldingResult = (StiffenerYieldingResults)prStiffenerSpan.YieldingResults[i2Save2];
				// Make the reference to this panel
				StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
				// The panel reference is set again because the tw-governing result may differ from
				// the Z-governing one.
				StiffenerYieldingResult.Panel = panel.Name;
				// add to compiled list - this is the list used in the end when creating the document
				highestTwReqForTrvStiff.Add(StiffenerYieldingResult);
				highestTwReqStiffenerSpans.Add(StiffenerYieldingResult);
				// also save into local scantlings

				prTrvStiffener.AddYieldingResult(StiffenerYieldingResult);
			}


			// return true after completion
			return true;
		}  // Get Yielding results retireved from the top most Panel (for which local scantlings were calculated)


		/// <summary>
		///Get main frame results retireved from the top most Panel (for which local scantlings were calculated)
		/// </summary>
		public static bool Get_main_frame_results(ref int iTem,
			ref int iC,
			ref PrTransverseStiffener prTrvStiffener,
			ref IPcStiffenerSpan prStiffenerSpan, 
			ref MainFrameIntermediateBucklingResults MainFrameIntermediateBucklingResults,
			IRuleService Service = null)
		{


			// get total number of hits from compiled list
			iTem = prStiffenerSpan.MainFrameBucklingResults.Count;

			// loop thru mainframe stiffeners
			iC = 0; while (iC < iTem)
			{
				// Main frame results are passed on as they are, without selection, rounding or
				// pass/fail marking.
				prTrvStiffener.AddMainFrameBucklingResult(prStiffenerSpan.MainFrameBucklingResults[iC]);
				iC++;
			} // loop thru compiled array

			// get total number of hits from compiled list
			iTem = prStiffenerSpan.MainFrameBucklingIntermediateResults.Count;

			// loop thru mainframe stiffeners
			iC = 0; while (iC < iTem)
			{
				// Intermediate main frame results are copied in a separate loop, so their count
				// need not match the buckling results.
				prTrvStiffener.AddMainFrameBucklingIntermediateResult(prStiffenerSpan.MainFrameBucklingIntermediateResults[iC]);
				iC++;
			} // loop thru compiled array


			// return true after completion
			return true;
		}

		/// <summary>
		///Get sea impact results retireved from the top most Panel (for which local scantlings were calculated)
		/// </summary>
		public static bool Get_sea_impact_resultsf19d0cec_19f4_4ab7_afda_1faebec90ea6(ref ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList,
			ref PrTransverseStiffener prTrvStiffener,
			ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResultZreq,
			ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResult,
			ref IPcStiffenerSpan prStiffenerSpan,
			ref StiffenerSeaImpactResult stiffenerSpanSeaImpactResultTwreq,
			IRuleService Service = null)
		{


			// first we get from this stiffener span the lowest relative Z and highest tw 
			stiffenerSpanSeaImpactResultZreq = prStiffenerSpan.ResultsContainer.GetMin<StiffenerSeaImpactResult>(a => a.RelZ);
			// The lowest relative Z and the highest required gross web thickness are taken
			// separately and may come from different results. Both must exist, or nothing is
			// stored for this span.
			stiffenerSpanSeaImpactResultTwreq = prStiffenerSpan.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => a.tw_req_gr);
			if (stiffenerSpanSeaImpactResultZreq != null && stiffenerSpanSeaImpactResultTwreq != null)
			{

				// then from the results we choose the governing stiff span value of (Z, tw)
				if (stiffenerSpanSeaImpactResultZreq.RelZ < (stiffenerSpanSeaImpactResultTwreq.tw_act_gr / stiffenerSpanSeaImpactResultTwreq.tw_req_gr) * 100)
				{
					// The Z case governs only when its RelZ is below the tw ratio in percent. For
					// example RelZ 95 against tw_act_gr 11 over tw_req_gr 12, about 91.7, lets the
					// tw case govern. On equal values the tw case is chosen.
					stiffenerSpanSeaImpactResult = stiffenerSpanSeaImpactResultZreq;
				}
				else
				{
					stiffenerSpanSeaImpactResult = stiffenerSpanSeaImpactResultTwreq;
				}

				// make sure we found results before adding
				if (stiffenerSpanSeaImpactResult != null)
				{

					// cleanup this result
					stiffenerSpanSeaImpactResult.tw_req_gr = stiffenerSpanSeaImpactResult.tw_req_gr.RoundToHalf();
					// tw_req_gr is rounded after the choice above, so the choice uses the
					// unrounded value and the check below uses the rounded one.
					stiffenerSpanSeaImpactResult.IsOK = "Yes";
					stiffenerSpanSeaImpactResult.tw_isOK = "Yes";
					stiffenerSpanSeaImpactResult.Z_isOK = "Yes";
					// A requirement equal to the actual value passes for both web thickness and Z.
					if (stiffenerSpanSeaImpactResult.tw_req_gr > stiffenerSpanSeaImpactResult.tw_act_gr)
					{
						stiffenerSpanSeaImpactResult.IsOK = "No!";
						stiffenerSpanSeaImpactResult.tw_isOK = "No!";
					}

					if (stiffenerSpanSeaImpactResult.Z_req_net > stiffenerSpanSeaImpactResult.Z_act_net)
					{
						stiffenerSpanSeaImpactResult.IsOK = "No!";
						stiffenerSpanSeaImpactResult.Z_isOK = "No!";
					}

					// add this result
					stiffenerSpanSeaImpactResultList.Add(stiffenerSpanSeaImpactResult);
					// Only the governing sea impact result of the span goes into the report list
					// and onto the transverse stiffener.
					prTrvStiffener.ResultsContainer.AddResult(stiffenerSpanSeaImpactResult);
				}

			}
			// return true after completion
			return true;
		}
	}

} // end of script
