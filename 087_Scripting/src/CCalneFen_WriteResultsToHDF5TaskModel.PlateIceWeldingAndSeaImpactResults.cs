/*
 * Collects per-plate and per-stiffener calculation results into shared output lists, and for each
 * plate or stiffener picks the governing case and turns it into a summary row with a "Yes"/"No!"
 * verdict. Every method is static, takes its lists and working values by ref, and returns true, so
 * callers see both what was appended and any picked result or loop index left in a ref parameter.
 * Add_critical_cases sets the S11A corrosion fields of each new entry to zero, and they are filled
 * only when Get_S11A_corrosion_additions later finds that entry's plate and EPP.
 * Initialize_Result_Arrays empties the stiffener lists that Get_StiffenerYielding_Results then
 * appends to.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Resources;
using System.Reflection.Emit;

using RuleInterfaces.MELVENIX_RV5;	
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.Common;
	
namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Appends all of the plate's effective-thickness results to the shared list in one call,
        /// with no filtering or selection.
        /// </summary>
        public static bool Get_Effective_Thickness_Resultsaadb9b03_ef64_4e41_bb14_c477938862a7(ref ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref PrPlate prPlate, IRuleService Service = null)
        {
            effThicknessResultsPlatesArray.AddObjectList(prPlate.EffectiveThicknessResults);

            return true;
        }

        /// <summary>
        /// For ice class and for polar class separately, takes the result with the largest t_req
        /// from the plate's results container and appends it when there is one. The picked results
        /// also come back through the ref parameters, so a caller reading them must allow for null,
        /// as the checks here do.
        /// </summary>
        public static bool Get_ice_and_polar_class_results5cf6d896_6eb2_4e4b_8b49_477c4efa414d(ref ListIceClassPlateData iceClassPlateRequirementArray, ref ListPolarClassPlateResult polarClassPlateResultList, ref PrPlate prPlate, ref IceClassPlateData iceClassPlateResult, ref PolarClassPlateResult polarClassPlateResult, IRuleService Service = null)
        {
            // Keying GetMax on t_req means at most one ice-class entry per plate is added per
            // call, and it is the one needing the thickest plate.
            iceClassPlateResult = prPlate.ResultsContainer.GetMax((IceClassPlateData a) => a.t_req);

            if (iceClassPlateResult != null)
            {
                iceClassPlateRequirementArray.Add(iceClassPlateResult);
            }

            polarClassPlateResult = prPlate.ResultsContainer.GetMax((PolarClassPlateResult a) => a.t_req);

            if (polarClassPlateResult != null)
            {
                polarClassPlateResultList.Add(polarClassPlateResult);
            }

            return true;
        }

        public static bool Get_welding_resultsa346d86a_4f2a_495e_8733_7d99b6767fbe(ref ListWeldingPlateResults weldingPlateResultsArray, ref PrPlate prPlate, IRuleService Service = null)
        {
            // An empty welding collection is skipped, so the shared list only grows for plates
            // that have welding results.
            if (prPlate.WeldingResults.Count > 0)
            {
                weldingPlateResultsArray.AddObjectList(prPlate.WeldingResults);
            }

            return true;
        }
        /// <summary>
        /// Builds summary rows for one plate from its governing yielding and buckling results,
        /// which the caller has already chosen. Each block runs only when its result is non-null,
        /// so a plate can add to neither, one, or both groups of lists. The built objects are also
        /// handed back through xMaxCorrosionAdditionPlate and bucklingPlate.
        /// </summary>
        public static bool Add_critical_cases(ref string XPos, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListPlateYieldingResults highestTminPlates, ref PlateBucklingSummary bucklingPlate, ref ListPlateBucklingSummary weakestBucklingPlates, ref MPanel panel, ref PrPlate prPlate ,ref double t_c1OfCrusialEPP , ref double t_c2OfCrusialEPP ,ref PlateYieldingResults highestPlateYieldingResult,ref PlateBucklingResults highestPlateBucklingResult,ref CorrosionAdditionPlateEx xMaxCorrosionAdditionPlate,IRuleService Service = null)
        {
            if (highestPlateYieldingResult != null)
            {
                highestTminPlates.Add(highestPlateYieldingResult);

                // A fresh object is created on each call, so entries in
                // corrosionAdditionPlateExArray are separate instances, and the ref parameter ends
                // up pointing at the last one added.
                xMaxCorrosionAdditionPlate = new CorrosionAdditionPlateEx();
                xMaxCorrosionAdditionPlate.PanelScriptID = highestPlateYieldingResult.PanelScriptID;
                xMaxCorrosionAdditionPlate.Panel = highestPlateYieldingResult.Panel;
                xMaxCorrosionAdditionPlate.PlateScriptID = highestPlateYieldingResult.PlateScriptID;
                xMaxCorrosionAdditionPlate.Name = highestPlateYieldingResult.Name;
                xMaxCorrosionAdditionPlate.EPPId = highestPlateYieldingResult.EPPId;
                xMaxCorrosionAdditionPlate.XPos = highestPlateYieldingResult.XPos;
                xMaxCorrosionAdditionPlate.StartY = highestPlateYieldingResult.StartY;
                xMaxCorrosionAdditionPlate.StartZ = highestPlateYieldingResult.StartZ;
                xMaxCorrosionAdditionPlate.EndY = highestPlateYieldingResult.EndY;
                xMaxCorrosionAdditionPlate.EndZ = highestPlateYieldingResult.EndZ;
                xMaxCorrosionAdditionPlate.t_c = highestPlateYieldingResult.t_c;
                // The left and right corrosion additions come from the caller's t_c1OfCrusialEPP
                // and t_c2OfCrusialEPP values, not from the yielding result, unlike t_c above.
                xMaxCorrosionAdditionPlate.t_c1 = t_c1OfCrusialEPP;
                xMaxCorrosionAdditionPlate.t_c2 = t_c2OfCrusialEPP;
                // The S11A fields start at zero and only change if Get_S11A_corrosion_additions
                // later finds a plate and EPP matching this entry's PlateScriptID and EPPId.
                xMaxCorrosionAdditionPlate.S11A_t_c = 0.0;
                xMaxCorrosionAdditionPlate.S11A_t_c1 = 0.0;
                xMaxCorrosionAdditionPlate.S11A_t_c2 = 0.0;
                corrosionAdditionPlateExArray.Add(xMaxCorrosionAdditionPlate);
            }

            if (highestPlateBucklingResult != null)
            {
                bucklingPlate = new PlateBucklingSummary();
                // The panel and plate script IDs and the panel name are taken from panel and
                // prPlate, while the plate name comes from the buckling result itself.
                bucklingPlate.PanelScriptID = panel.ScriptId;
                bucklingPlate.PlateScriptID = prPlate.ScriptId;
                bucklingPlate.Panel = panel.Name;
                bucklingPlate.Plate = highestPlateBucklingResult.Name;
                bucklingPlate.EPPId = highestPlateBucklingResult.EPPId;
                bucklingPlate.XPos = highestPlateBucklingResult.XPos;
                bucklingPlate.StartY = highestPlateBucklingResult.StartY;
                bucklingPlate.StartZ = highestPlateBucklingResult.StartZ;
                bucklingPlate.EndY = highestPlateBucklingResult.EndY;
                bucklingPlate.EndZ = highestPlateBucklingResult.EndZ;
                bucklingPlate.b = highestPlateBucklingResult.b;
                bucklingPlate.a = highestPlateBucklingResult.a;
                bucklingPlate.s = highestPlateBucklingResult.s;
                bucklingPlate.alpha = highestPlateBucklingResult.alpha;
                bucklingPlate.t_c = highestPlateBucklingResult.t_c;
                bucklingPlate.t_p = highestPlateBucklingResult.t_p;
                bucklingPlate.t_p_gr = highestPlateBucklingResult.t_p_gr;
                bucklingPlate.t_i_n50 = highestPlateBucklingResult.t_i_n50;
                bucklingPlate.R_eH_P = highestPlateBucklingResult.R_eH_P;
                bucklingPlate.loadScenario = highestPlateBucklingResult.loadScenario;
                bucklingPlate.loadCondition = highestPlateBucklingResult.loadCondition;
                bucklingPlate.loadCase = highestPlateBucklingResult.loadCase;
                bucklingPlate.SagHog = highestPlateBucklingResult.SagHog;
                bucklingPlate.sigma_x = highestPlateBucklingResult.sigma_x;
                bucklingPlate.sigma_y = highestPlateBucklingResult.sigma_y;
                bucklingPlate.tau = highestPlateBucklingResult.tau;
                bucklingPlate.S = highestPlateBucklingResult.S;
                bucklingPlate.stressComb = highestPlateBucklingResult.stressCombinationCase;
                bucklingPlate.Sig_E = highestPlateBucklingResult.sigma_E;
                // The same alpha value is stored in both alpha and alfa.
                bucklingPlate.alfa = highestPlateBucklingResult.alpha;
                bucklingPlate.F_long = highestPlateBucklingResult.F_long;
                bucklingPlate.caseSig = highestPlateBucklingResult.tableCase_sigma;
                bucklingPlate.caseTau = highestPlateBucklingResult.tableCase_tau;
                bucklingPlate.K_x = highestPlateBucklingResult.K_x;
                bucklingPlate.K_y = highestPlateBucklingResult.K_y;
                bucklingPlate.K_tau = highestPlateBucklingResult.K_tau;
                bucklingPlate.C_x = highestPlateBucklingResult.C_x;
                bucklingPlate.C_y = highestPlateBucklingResult.C_y;
                bucklingPlate.C_tau = highestPlateBucklingResult.C_tau;
                bucklingPlate.gammaC = highestPlateBucklingResult.gamma_c;
                bucklingPlate.radius = highestPlateBucklingResult.radius;
                bucklingPlate.t_buc = highestPlateBucklingResult.t_p_req;
                // Gross required thickness is the net requirement plus the corrosion addition,
                // e.g. t_buc 10.2 and t_c 1.5 give t_buc_gr 11.7.
                bucklingPlate.t_buc_gr = bucklingPlate.t_buc + highestPlateBucklingResult.t_c;
                bucklingPlate.eta_act = highestPlateBucklingResult.eta_act;
                bucklingPlate.eta_all = highestPlateBucklingResult.eta_all;
                // Relative margin as a percentage of allowed over actual usage, e.g. eta_all 1.0
                // and eta_act 0.8 give 125.
                bucklingPlate.eta_rel = highestPlateBucklingResult.eta_all / highestPlateBucklingResult.eta_act * 100;
                bucklingPlate.psi_x = highestPlateBucklingResult.psi_x;
                bucklingPlate.psi_y = highestPlateBucklingResult.psi_y;

                // A positive required thickness decides the verdict by comparing thicknesses. When
                // t_buc is zero or negative, the verdict falls back to the usage factors, e.g.
                // eta_act 0.9 against eta_all 1.0 gives "Yes".
                if (bucklingPlate.t_buc > 0)
                {
                    // Equal values pass, so t_buc 10.0 against t_p 10.0 gives "Yes".
                    if (bucklingPlate.t_buc > bucklingPlate.t_p)
                    {
                        bucklingPlate.isOK = "No!";
                    }
                    else
                    {
                        bucklingPlate.isOK = "Yes";
                    }
                }
                else
                {
                    if (bucklingPlate.eta_act > bucklingPlate.eta_all)
                    {
                        bucklingPlate.isOK = "No!";
                    }
                    else
                    {
                        bucklingPlate.isOK = "Yes";
                    }
                }

                weakestBucklingPlates.Add(bucklingPlate);
            }


            return true;
        }

		/// <summary>
		/// Chooses one governing sea-impact result for the plate: the largest t_req_gr, with
		/// near-equal values broken by the larger EPPId in a case-insensitive comparison. Rounds
		/// the chosen result, gives it a verdict and appends it. The outputs are reset first, so a
		/// plate with no results leaves plateSeaImpactResult null and adds nothing.
		/// </summary>
		public static bool Get_plate_sea_impact_result21248474_ce64_4676_8602_48b0f4ab8ead(ref ListPlateSeaImpactResult plateSeaImpactResultList, ref PrPlate prPlate, ref PlateSeaImpactResult plateSeaImpactResult, ref int ipsim, ref List<PlateSeaImpactResult> listPlateSeaImpactResult, IRuleService Service = null)
		{
		    plateSeaImpactResult = null;
		    ipsim = 0;

			listPlateSeaImpactResult = prPlate.ResultsContainer.GetResults<PlateSeaImpactResult>();
            ipsim = 0;
		    // Trace with t_req_gr/EPPId pairs 8.0/"A", 9.0/"B", 9.00005/"C": "A" seeds the pick,
		    // "B" wins by 1.0, and "C" is within 0.0001 of "B" but wins because "C" compares
		    // greater. A value slightly below the current one fails the >= test, so the EPPId
		    // tie-break only applies when the new value is not smaller.
		    while (ipsim < listPlateSeaImpactResult.Count)
		    {
		        if (ipsim == 0)
		        {
		            // The first element seeds the running maximum, so later comparisons never
		            // dereference a null pick.
		            plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
		        } else if (listPlateSeaImpactResult[ipsim].t_req_gr >= plateSeaImpactResult.t_req_gr)
		        {
		            if (Math.Abs(listPlateSeaImpactResult[ipsim].t_req_gr - plateSeaImpactResult.t_req_gr) < 0.0001)
		            {
		               
		                if (String.Compare(listPlateSeaImpactResult[ipsim].EPPId, plateSeaImpactResult.EPPId, true) > 0)
		                    plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
		            }
		            else
		            {
		                plateSeaImpactResult = listPlateSeaImpactResult[ipsim];
		            }
		        }

		        ipsim++;
		    }
		    
		    if (plateSeaImpactResult != null)
		    {
		        // Rounding overwrites t_req_gr on the result object itself, and the verdict then
		        // compares that rounded value with t_act_gr. Equal values pass.
		        plateSeaImpactResult.t_req_gr = plateSeaImpactResult.t_req_gr.RoundToHalf();
		        plateSeaImpactResult.isOK = "Yes";
		        if (plateSeaImpactResult.t_req_gr > plateSeaImpactResult.t_act_gr)
		        {
		            plateSeaImpactResult.isOK = "No!";
		        }

		        plateSeaImpactResultList.Add(plateSeaImpactResult);
		    }
		    return true;
		}

		public static bool Get_plate_buckling_intermediate_results09db6236_2b1d_4305_8699_fcb67fb647bc(ref bool ExtendedOutput, ref ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref PrPlate prPlate, IRuleService Service = null)
		{
		    // Intermediate buckling results are added only when extended output is requested.
		    // Otherwise the list is left exactly as it was.
		    if (ExtendedOutput)
		    {
		        plateBucklingIntermediateResultList.AddRange(prPlate.ResultsContainer.GetResults<PlateBucklingIntermediateResult>());
		    }

			return true;
		}

		/// <summary>
		/// Copies the three corrosion additions of each matching EPP into the S11A fields of the
		/// entries in both corrosion lists. A match needs an equal plate ScriptId and then an equal
		/// EPP Id. IsS11A is set true while the EPP properties are read and set back to false at
		/// the end.
		/// </summary>
		public static bool Get_S11A_corrosion_additions6fc970c3_103b_485d_92bf_820f9d8e410e(ref PrPanel prPanel, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray, ref PrCrossSection prCrossSection, ref int i, ref int xPlateNo, ref int xEppNo, IRuleService Service = null)
		{
		    prCrossSection.IsS11A = true;
		    // The loop counters are ref parameters, so the caller sees their final values after
		    // the method returns.
		    for (i = 0; i < corrosionAdditionPlateExArray.Count; i++)
		    {
		        for (xPlateNo = 0; xPlateNo < prPanel.AllPrPlates.Count; xPlateNo++)
		        {
		            if (corrosionAdditionPlateExArray[i].PlateScriptID == prPanel.AllPrPlates[xPlateNo].ScriptId)
		            {
		                for (xEppNo = 0; xEppNo < prPanel.AllPrPlates[xPlateNo].EPPs.Count; xEppNo++)
		                {
		                    if (corrosionAdditionPlateExArray[i].EPPId == prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].Id)
		                    {
		                        corrosionAdditionPlateExArray[i].S11A_t_c = prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].CorrosionAddition;
		                        corrosionAdditionPlateExArray[i].S11A_t_c1 = prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].CorrosionAdditionLeft;
		                        corrosionAdditionPlateExArray[i].S11A_t_c2 = prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].CorrosionAdditionRight;
		                        // Only the first EPP with a matching Id is used.
		                        break;
		                    }
		                }
		                // Scanning plates stops at the first plate with a matching ScriptId even
		                // when none of its EPPs matched, and such an entry keeps the S11A zeros it
		                // was created with.
		                break;
		            }
		        }
		    }

		    // The same plate-then-EPP matching runs for the EPP-level list, so both lists get
		    // their S11A values from the same source while IsS11A is still true.
		    for (i = 0; i < corrosionAdditionPlateEPPExArray.Count; i++)
		    {
		        for (xPlateNo = 0; xPlateNo < prPanel.AllPrPlates.Count; xPlateNo++)
		        {
		            if (corrosionAdditionPlateEPPExArray[i].PlateScriptID == prPanel.AllPrPlates[xPlateNo].ScriptId)
		            {
		                for (xEppNo = 0; xEppNo < prPanel.AllPrPlates[xPlateNo].EPPs.Count; xEppNo++)
		                {
		                    if (corrosionAdditionPlateEPPExArray[i].EPPId == prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].Id)
		                    {
		                        corrosionAdditionPlateEPPExArray[i].S11A_t_c = prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].CorrosionAddition;
		                        corrosionAdditionPlateEPPExArray[i].S11A_t_c1 = prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].CorrosionAdditionLeft;
		                        corrosionAdditionPlateEPPExArray[i].S11A_t_c2 = prPanel.AllPrPlates[xPlateNo].EPPs[xEppNo].CorrosionAdditionRight;
		                        break;
		                    }
		                }
		                break;
		            }
		        }
		    }
		    prCrossSection.IsS11A = false;
		    return true;
		}

		/// <summary>
		/// Empties every stiffener result collection before a new pass. Lists emptied with Clear
		/// keep the same instance, so any other holder of that reference also sees it empty. Lists
		/// assigned a target-typed new() are replaced, so only the caller's variable gets the fresh
		/// list and any other reference keeps the old contents.
		/// </summary>
		public static bool Initialize_Result_Arrays90f35288_3a1f_4cad_aca6_d4ea8f955291(ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref ListWeldingStiffenerResults weldingStiffenerResultsArray, ref ListBowImpactStiffener bowImpactStiffenerResultsArray, ref ListStiffenerBucklingSummary xS11AresultsSBArray, ref ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListStiffenerSupportingMembraneTankResult stiffenerSupportingMembraneTankResultArray, ref ListStiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResultArray, ref ListStiffenerBerthingImpactResult stiffenerBerthingImpactResultArray, ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassBottomFrameRequirementArray, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, IRuleService Service = null)
		{
		    bucklingResultsStiffenersArray.Clear();
		    bucklingIntermediateResultsStiffenersArray.Clear();
		    slendernessResultsStiffenersArray.Clear();
		    yieldingResultsStiffenersArray.Clear();
			stiffenerSupportingMembraneTankResultArray = new();
			stiffenerOfIndependentGasTankResultArray = new();
		    minThicknessResultsStiffenersArray.Clear();
			stiffenerBerthingImpactResultArray = new();
			iceClassFrameRequirementArray = new();
			polarClassFrameRequirementArray = new();
			polarClassBottomFrameRequirementArray = new();
		    weldingStiffenerResultsArray.Clear();
		    bowImpactStiffenerResultsArray.Clear();
		    highestZreqStiffeners.Clear();
		    highestTwReqStiffeners.Clear();
		    weakestBucklingStiffeners.Clear();
		    stiffenerSeaImpactResultList = new();
		    xS11AresultsSBArray.Clear();
		    xS11AresultsSBIArray.Clear();
		    return true;
		}

		/// <summary>
		/// Appends all of the stiffener's yielding results, then picks two governing entries: the
		/// highest ratio of Z_min_net to Z_act_net, and the highest t_w_min_net. Each pick is
		/// tagged with the panel, rounded, given a verdict and appended to its own
		/// highest-requirement list.
		/// </summary>
		public static bool Get_StiffenerYielding_Results(ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref double rounded, ref StiffenerYieldingResults StiffenerYieldingResult, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref double thisStiffReqtw, ref double highestStiffReqtw, ref int iTem, ref int iC, ref int i2Save1, ref int i2Save2, ref MPanel panel, ref double highestStiffRelZ, ref PrStiffener prStiffener, ref double thisRelZ, IRuleService Service = null)
		{
		    yieldingResultsStiffenersArray.AddObjectList(prStiffener.YieldingResults);

			iTem = prStiffener.YieldingResults.Count;


		    // The -1000 starting values are beaten by the first realistic ratio or thickness. The
		    // saved indices stay -1 when there are no results, which skips both blocks below.
		    highestStiffRelZ = -1000;
		    highestStiffReqtw = -1000;
		    i2Save1 = -1;
		    i2Save2 = -1;
		    for (iC = 0; iC < iTem; iC++)
		    {
		        StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[iC];

		        // For example, Z_min_net 400 over Z_act_net 500 gives 0.8. The strict comparison
		        // keeps the earliest of equal maxima.
		        thisRelZ = StiffenerYieldingResult.Z_min_net / StiffenerYieldingResult.Z_act_net;

		        if (highestStiffRelZ < thisRelZ)
		        {
		            highestStiffRelZ = thisRelZ;
		            i2Save1 = iC;
		        }

		        thisStiffReqtw = StiffenerYieldingResult.t_w_min_net;

		        if (highestStiffReqtw < thisStiffReqtw)
		        {
		            highestStiffReqtw = thisStiffReqtw;
		            i2Save2 = iC;
		        }

		    }

		    if (i2Save1 >= 0)
		    {
		        // The chosen result object is changed in place, and the rounded values replace its
		        // originals.
		        StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[i2Save1];
		        StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
		        StiffenerYieldingResult.Panel = panel.Name;

		        // Each rounding helper writes its result to the shared rounded variable, which is
		        // copied back right away, so the order of each pair matters.
		        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_net, out rounded);
		        StiffenerYieldingResult.t_w_min_net = rounded;
		        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
		        StiffenerYieldingResult.t_w_min_gross = rounded;
		        Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min_net, out rounded);
		        StiffenerYieldingResult.Z_min_net = rounded;

		        // RelZ is the inverse of the selection ratio as a percentage and uses the rounded
		        // Z_min_net, e.g. Z_act_net 500 over Z_min_net 400 gives 125. Equal values give
		        // "Yes".
		        StiffenerYieldingResult.RelZ = StiffenerYieldingResult.Z_act_net / StiffenerYieldingResult.Z_min_net * 100;
		        StiffenerYieldingResult.Z_isOK = "Yes";
		        if (StiffenerYieldingResult.Z_act_net < StiffenerYieldingResult.Z_min_net)
		        {
		            StiffenerYieldingResult.Z_isOK = "No!";
		        }


		        highestZreqStiffeners.Add(StiffenerYieldingResult);
		    }


		    // When the same index wins both selections, that one object is rounded a second time
		    // and ends up in both highestZreqStiffeners and highestTwReqStiffeners.
		    if (i2Save2 >= 0)
		    {
		        StiffenerYieldingResult = (StiffenerYieldingResults)prStiffener.YieldingResults[i2Save2];
		        StiffenerYieldingResult.PanelScriptID = panel.ScriptId;
		        StiffenerYieldingResult.Panel = panel.Name;

		        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_net, out rounded);
		        StiffenerYieldingResult.t_w_min_net = rounded;
		        Rules.RoundThicknessToHalfMM(StiffenerYieldingResult.t_w_min_gross, out rounded);
		        StiffenerYieldingResult.t_w_min_gross = rounded;
		        Rules.RoundToHalfUnit(StiffenerYieldingResult.Z_min_net, out rounded);
		        StiffenerYieldingResult.Z_min_net = rounded;

		        // The web verdict compares the actual net web thickness with the rounded minimum,
		        // and equal values pass.
		        StiffenerYieldingResult.t_w_isOK = "Yes";
		        if (StiffenerYieldingResult.t_w_act_net < StiffenerYieldingResult.t_w_min_net)
		        {
		            StiffenerYieldingResult.t_w_isOK = "No!";
		        }

		        highestTwReqStiffeners.Add(StiffenerYieldingResult);
		    }

			return true;
		}
	}
}
