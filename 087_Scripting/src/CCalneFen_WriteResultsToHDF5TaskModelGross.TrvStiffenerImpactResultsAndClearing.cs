/*
 * Collects the results of a transverse stiffener into shared result lists, empties those lists,
 * and writes cross-section pressure data to an HDF5 file. Each step is a static method that takes
 * its state by ref and returns true, so anything it assigns (a picked result, a loop index, a
 * group path, a cross-section object) stays visible to the caller and to later steps. The welding,
 * bow impact, gas tank and sea impact steps only add to their lists. The clearing step is what
 * empties the lists between passes. The path and write steps build HDF5 group names from the
 * cross-section name.
 */
using System.Collections.Generic;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
	public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
	{
		/// <summary>
		/// Appends every welding result held by the given stiffener to the shared welding list. It
		/// never removes entries, so the list keeps growing until something clears it. It always
		/// returns true, even when nothing was added.
		/// </summary>
		public static bool Get_trv_stiff_welding_data76f3df33_7429_4ae4_a703_810864f4b760(ref ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{

            // When the stiffener has no welding results, AddObjectList is not called at all, so
            // the shared list is left exactly as it was.
            if (prTrvStiffener.WeldingResults.Count > 0)
            {
                weldingTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.WeldingResults);
            }

            return true;

		}
		/// <summary>
		/// Same pattern as the welding step, but for bow impact results. The stiffener's
		/// BowImpactResults are appended to the shared list and nothing is removed.
		/// </summary>
		public static bool Get_bow_impact_results39e8fcc0_fcb7_4dd5_92f6_95d4d0309231(ref ListBowImpactStiffener bowImpactTrvStiffenerResultsArray, ref PrTransverseStiffener prTrvStiffener, IRuleService Service = null)
		{

            // An empty BowImpactResults collection skips the append entirely.
            if (prTrvStiffener.BowImpactResults.Count > 0)
            {
                bowImpactTrvStiffenerResultsArray.AddObjectList(prTrvStiffener.BowImpactResults);
            }

            return true;

		}
		/// <summary>
		/// Reads all independent gas tank results from the stiffener's results container, marks
		/// each one as passed or failed, and appends each to the output list. The loop index and
		/// the current item are ref parameters, so after the call the caller sees the final index
		/// and the last result handled. With an empty result list, nothing is added, and the
		/// current item keeps whatever value it had before.
		/// </summary>
		public static bool Get_Independent_Gas_Tank_Trv_Stiff_Results3872949e_a75d_45e2_a737_647dfa15e4ba(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResult, ref List<RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult> currentTransverseStiffenerOfIndependentGasTankResults, ref int resultIndex, IRuleService Service = null)
		{

            // Get results
            currentTransverseStiffenerOfIndependentGasTankResults = prTrvStiffener.ResultsContainer.GetResults<StiffenerOfIndependentGasTankResult>();
            // The loop leaves resultIndex equal to the number of results. For example, with three
            // results it ends at 3.
            for (resultIndex = 0; resultIndex < currentTransverseStiffenerOfIndependentGasTankResults.Count; resultIndex++)
            {
                transverseStiffenerOfIndependentGasTankResult = currentTransverseStiffenerOfIndependentGasTankResults[resultIndex];

                // Each result starts as "Yes", so only the check below decides the flag, whatever
                // value isOK held before.
                transverseStiffenerOfIndependentGasTankResult.isOK = "Yes";

                // Check if any results are NOT ok!
                if (transverseStiffenerOfIndependentGasTankResult.Z_act_net < transverseStiffenerOfIndependentGasTankResult.Z_min_net)
                {
                    transverseStiffenerOfIndependentGasTankResult.isOK = "No!";
                }
                transverseStiffenerOfIndependentGasTankResultArray.Add(transverseStiffenerOfIndependentGasTankResult);
            }

            return true;

		}
		/// <summary>
		/// Picks one governing sea impact result for the stiffener and appends a fresh copy of it
		/// to the output list. The copy carries the stiffener's own end coordinates. Two candidates
		/// are found: the result with the smallest RelZ and the result with the largest required
		/// web thickness tw_req_gr.
		/// </summary>
		public static bool Get_trv_stiff_sea_impact_resultd96a4e2c_37df_4cc7_b863_bbce29660be2(ref string XPos,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener,ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult trvStiffSeaImpactResult,ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult trvStiffenerSeaImpactResultTwreq,ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult trvStiffenerSeaImpactResultZreq,ref StiffenerSeaImpactResult trvStiffenerSeaImpactResult, IRuleService Service = null)
		{

            trvStiffenerSeaImpactResultZreq = prTrvStiffener.ResultsContainer.GetMin<StiffenerSeaImpactResult>(a => a.RelZ);
            trvStiffenerSeaImpactResultTwreq = prTrvStiffener.ResultsContainer.GetMax<StiffenerSeaImpactResult>(a => a.tw_req_gr);

            // If the container gives no result for either query, nothing is appended and the out
            // parameters keep their earlier values.
            if (trvStiffenerSeaImpactResultZreq != null && trvStiffenerSeaImpactResultTwreq != null)
            {
                // The web candidate's ratio is turned into a percentage, tw_act_gr / tw_req_gr *
                // 100, and compared with the smallest RelZ. For example, tw_act_gr 10 and
                // tw_req_gr 12.5 give 80. A RelZ of 70 is below 80, so the RelZ candidate is
                // chosen. A RelZ of 85 is not, so the web thickness candidate wins. The smaller of
                // the two values decides which record is kept.
                if (trvStiffenerSeaImpactResultZreq.RelZ < trvStiffenerSeaImpactResultTwreq.tw_act_gr /
                    trvStiffenerSeaImpactResultTwreq.tw_req_gr * 100)
                {
                    trvStiffenerSeaImpactResult = trvStiffenerSeaImpactResultZreq;
                }
                else
                {
                    trvStiffenerSeaImpactResult = trvStiffenerSeaImpactResultTwreq;
                }
                if (trvStiffenerSeaImpactResult != null)
                {
                    // Building a new object means the coordinates and the rounding set below
                    // change only the copy. The selected result keeps its own values.
                    trvStiffSeaImpactResult = new StiffenerSeaImpactResult();
                    trvStiffSeaImpactResult.alpha = trvStiffenerSeaImpactResult.alpha;
                    trvStiffSeaImpactResult.B_B = trvStiffenerSeaImpactResult.B_B;
                    trvStiffSeaImpactResult.beta = trvStiffenerSeaImpactResult.beta;
                    trvStiffSeaImpactResult.C = trvStiffenerSeaImpactResult.C;
                    trvStiffSeaImpactResult.c_1 = trvStiffenerSeaImpactResult.c_1;
                    trvStiffSeaImpactResult.c_2 = trvStiffenerSeaImpactResult.c_2;
                    trvStiffSeaImpactResult.d_shr = trvStiffenerSeaImpactResult.d_shr;
                    trvStiffSeaImpactResult.Dimension = trvStiffenerSeaImpactResult.Dimension;
                    trvStiffSeaImpactResult.f_pl = trvStiffenerSeaImpactResult.f_pl;
                    trvStiffSeaImpactResult.f_shr = trvStiffenerSeaImpactResult.f_shr;
                    trvStiffSeaImpactResult.GoverningReq = trvStiffenerSeaImpactResult.GoverningReq;
                    trvStiffSeaImpactResult.h_0 = trvStiffenerSeaImpactResult.h_0;
                    trvStiffSeaImpactResult.IsOK = trvStiffenerSeaImpactResult.IsOK;
                    trvStiffSeaImpactResult.l_bdg = trvStiffenerSeaImpactResult.l_bdg;
                    trvStiffSeaImpactResult.l_shr = trvStiffenerSeaImpactResult.l_shr;
                    trvStiffSeaImpactResult.n_s = trvStiffenerSeaImpactResult.n_s;
                    trvStiffSeaImpactResult.Name = trvStiffenerSeaImpactResult.Name;
                    trvStiffSeaImpactResult.P = trvStiffenerSeaImpactResult.P;
                    trvStiffSeaImpactResult.fwv_uls = trvStiffenerSeaImpactResult.fwv_uls;
                    trvStiffSeaImpactResult.Panel = trvStiffenerSeaImpactResult.Panel;
                    trvStiffSeaImpactResult.PanelScriptID = trvStiffenerSeaImpactResult.PanelScriptID;
                    trvStiffSeaImpactResult.ProfileType = trvStiffenerSeaImpactResult.ProfileType;
                    trvStiffSeaImpactResult.R_eH = trvStiffenerSeaImpactResult.R_eH;
                    trvStiffSeaImpactResult.RelZ = trvStiffenerSeaImpactResult.RelZ;
                    trvStiffSeaImpactResult.s = trvStiffenerSeaImpactResult.s;
                    trvStiffSeaImpactResult.SpanId = trvStiffenerSeaImpactResult.SpanId;
                    trvStiffSeaImpactResult.StiffenerScriptID = trvStiffenerSeaImpactResult.StiffenerScriptID;
                    trvStiffSeaImpactResult.t_p = trvStiffenerSeaImpactResult.t_p;
                    trvStiffSeaImpactResult.tc_f = trvStiffenerSeaImpactResult.tc_f;
                    trvStiffSeaImpactResult.tc_w = trvStiffenerSeaImpactResult.tc_w;
                    trvStiffSeaImpactResult.tw_act_gr = trvStiffenerSeaImpactResult.tw_act_gr;
                    trvStiffSeaImpactResult.tw_isOK = trvStiffenerSeaImpactResult.tw_isOK;
                    trvStiffSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr;
                    trvStiffSeaImpactResult.XPos = trvStiffenerSeaImpactResult.XPos;
                    trvStiffSeaImpactResult.Z_act_net = trvStiffenerSeaImpactResult.Z_act_net;
                    trvStiffSeaImpactResult.Z_isOK = trvStiffenerSeaImpactResult.Z_isOK;
                    trvStiffSeaImpactResult.Z_req_net = trvStiffenerSeaImpactResult.Z_req_net;
                    trvStiffSeaImpactResult.YPos = trvStiffenerSeaImpactResult.YPos;
                    trvStiffSeaImpactResult.ZPos = trvStiffenerSeaImpactResult.ZPos;

                    // The start and end Y and Z coordinates come from the stiffener itself, not
                    // from the selected result. The result has no such fields copied.
                    trvStiffSeaImpactResult.StartY = prTrvStiffener.StartY;
                    trvStiffSeaImpactResult.StartZ = prTrvStiffener.StartZ;
                    trvStiffSeaImpactResult.EndY = prTrvStiffener.EndY;
                    trvStiffSeaImpactResult.EndZ = prTrvStiffener.EndZ;
                    // This replaces the tw_req_gr copied a few lines above with the value returned
                    // by RoundToHalf. The copy then differs from the selected result only in this
                    // field and in the coordinates.
                    trvStiffSeaImpactResult.tw_req_gr = trvStiffenerSeaImpactResult.tw_req_gr.RoundToHalf();
                    


                    // Exactly one entry is added per call. It is added only when both candidates
                    // exist.
                    trvStiffenerSeaImpactResultList.Add(trvStiffSeaImpactResult);
                }
            }

            return true;

		}
		/// <summary>
		/// Empties the 24 result lists passed by ref. These are the yielding, buckling,
		/// intermediate buckling, slenderness, minimum thickness, bow impact, welding and
		/// connection strength lists, including their aft and forward variants. The lists
		/// themselves stay the same objects; only their contents are removed. Because the append
		/// steps only ever add, running this between passes keeps one pass's rows from mixing into
		/// the next. It always returns true.
		/// </summary>
		public static bool Clear_Result_Lists161b4782_d27e_413d_972c_8cd4d4129be4(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray,ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults bucklingResultsMainFrameArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray,ref RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray,ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults yieldingResultsMainFramesArray,ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray,ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray,ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsAftArray,ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray,ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsArray,ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsAftArray,ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsFwdArray,ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray,ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray,ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray,ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactTrvStiffenerResultsArray,ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactStiffenerSpanResultsArray, IRuleService Service = null)
		{

            // Clear all lists

            yieldingResultsTrvStiffenersArray.Clear();
            yieldingResultsStiffenerSpansArray.Clear();
            yieldingResultsMainFramesArray.Clear();
            yieldingResultsMainFrameBracketsArray.Clear();
            bucklingResultsTrvStiffenersArray.Clear();
            bucklingIntermediateResultsTrvStiffenersArray.Clear();
            bucklingResultsStiffenerSpansArray.Clear();
            bucklingIntermediateResultsStiffenerSpansArray.Clear();
            bucklingResultsMainFrameArray.Clear();
            bucklingIntermediateResultsMainFrameArray.Clear();
            slendernessResultsStiffenerSpansArray.Clear();
            minThicknessResultsTrvStiffenersArray.Clear();
            minThicknessResultsStiffenersSpanArray.Clear();
            bowImpactTrvStiffenerResultsArray.Clear();
            bowImpactStiffenerSpanResultsArray.Clear();
            weldingStiffenerResultsArray.Clear();
            weldingStiffenerResultsAftArray.Clear();
            weldingStiffenerResultsFwdArray.Clear();
            connectionStrengthResultsArray.Clear();
            connectionStrengthResultsAftArray.Clear();
            connectionStrengthResultsFwdArray.Clear();
            connectionStrengthImpactResultsArray.Clear();
            connectionStrengthImpactResultsAftArray.Clear();
            connectionStrengthImpactResultsFwdArray.Clear();

            return true;

		}
		public static bool Call_CCalneFen_WriteExecutedRules_190001addb2497_284e_47b9_a564_a3f20e6b4fd3(ref string HDF5Path, ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
		{
			// Passes the three values on by ref, so any change the called routine makes to XPos,
			// theShip or HDF5Path is seen by this method's caller. The called routine takes them
			// in a different order than this method declares them: XPos, theShip, then HDF5Path.
			CCalneFen_WriteExecutedRules.RunLinkCompiled(ref XPos, ref theShip, ref HDF5Path, Service );

			return true;
		}
		public static bool Set_buckling_root_pathfde83b8e_68b3_4442_a0c4_adde77e2900f(ref MCrossSection crossSection, ref string bucklingGroupRootPath, IRuleService Service = null)
		{

            // The buckling group path is the cross-section name under a "Buckling/" prefix. For
            // example, a section named Frame10 gives "Buckling/Frame10". The result is returned
            // through the ref string for later steps to use.
            bucklingGroupRootPath = "Buckling/" + crossSection.GetCrossSectionName();

            return true;

		}
		/// <summary>
		/// Fetches the prescriptive scantling object of the cross-section and writes seven pressure
		/// result tables from its results container into the HDF5 file. prCrossSection is ref, so
		/// the caller keeps the fetched object. If the analysis object is of another type, the cast
		/// throws. If it is null, reading ResultsContainer throws.
		/// </summary>
		public static bool Write_EPP_pressure_datafe92d7b6_d246_4a58_8790_872dad03b55c(ref MCrossSection crossSection, ref string HDF5Path, ref PrCrossSection prCrossSection, IRuleService Service = null)
		{

			// Get the pressureresults
			prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrScantlingCalc);
			// All seven writes use the same group, "Yielding/" plus the cross-section name. Each
			// one writes a single result type under a dataset named after that type. Adding a
			// further pressure table means adding one more line of this form.
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>());
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData_Ps", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps>());
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData_Pd", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd>());
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData_Ps_in", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in>());
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData_Pd_in", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in>());
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData_Ps_ex", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex>());
			WriteRuleObjectsToHDF5.WriteRows(HDF5Path, "Yielding/" + crossSection.GetCrossSectionName(), "EppPressureData_Pd_ex", prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex>());

            return true;

		}
		public static bool Clear_pr_objectscc7b5d33_d60b_4237_afae_a8d53bca6c45(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, IRuleService Service = null)
		{

            // This fetches the scantling object again and stores it in the ref parameter. Nothing
            // else is changed here: no list, container or object is emptied in this method.
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrScantlingCalc);

            return true;

		}
	}
}
