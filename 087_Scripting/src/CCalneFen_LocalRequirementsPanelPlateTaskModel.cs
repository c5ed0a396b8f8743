/*
 * Computes the local yielding thickness requirement for one plate panel under one load case and
 * records it on the panel. RunLinkCompiled drives the flow: it resets its working locals and
 * checks whether a bilge panel is exempt. It then filters by design load set, watertightness and
 * scenario, and fills a PlateYieldingResults object with geometry, material, load and moment data.
 * Next it computes a net and gross thickness, by the corrugated bulkhead formula or by the flat
 * plate formulas, and appends the result to the panel. All state passes through ref parameters, so
 * resultsPY must be created before any later step writes into it.
 */
namespace Scripting
{
	using System;
	using System.Threading.Tasks;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.ShipRules.Common.Commands;
	using GALDALOR.Nauticus.Hull.CsisModel;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using OBBEBEX.ShipRules.PanelCalcComponent;
	using RuleInterfaces = RuleInterfaces.MELVENIX_RV5;

	/// <summary>
	/// Task Diagram: CCalneFen_LocalRequirementsPanelPlateTaskModel
	/// Please do not remove the following comments.
	/// RULE_SERVICE_EDITOR_ID=ad25f7c6-4dfb-4a43-9f53-986a28b5de46
	/// RULE_SERVICE_HIERARCHY_ID=5ae21b21-c867-47e9-af6f-38e2fcb81e41/ad25f7c6-4dfb-4a43-9f53-986a28b5de46
	/// </summary>
	public class CCalneFen_LocalRequirementsPanelPlateTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Every rule formula called below goes through this single shared instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } } 

		/// <summary>
		/// Execute specified task as script function: Variables
		/// Script id: 7ae43a25-a4ce-4ea7-b71a-8cc4f45087ee
		/// </summary>
		public static bool Variables7ae43a25_a4ce_4ea7_b71a_8cc4f45087ee(ref RuleInterfaces.PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref double x, ref double L, ref double Lbp, ref bool calculateBilgeRequirement, ref double R_bilge, ref double R0_bilge, ref double ds1_bilge, ref double ds2_bilge, ref double sb_bilge, ref bool isVerticallyCorrugatedBhd, ref bool isHorizontallyCorrugatedBulkhead, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, ref double tmp_t_min_gr, ref VesselAreaEnum vesselArea, ref ListVesselAreaEnum vesselAreas, IRuleService Service = null)
		{
			// Initial state: start
			resultsPY = null;
			// The caller's locals are reset to zero, false or null so each run starts from a known
			// state; resultsPY becomes null here and is only usable after
			// Initialize_Results_Object replaces it.
			alpha_p = 0;
			alpha = 0;
			beta = 0;
			C_a_max = 0;
			C_a = 0;
			t_min_net = 0;
			x = 0;
			L = 0;
			Lbp = 0;
			calculateBilgeRequirement = false;
			R_bilge = 0;
			R0_bilge = 0;
			ds1_bilge = 0;
			ds2_bilge = 0;
			sb_bilge = 0;
			isVerticallyCorrugatedBhd = false;
			isHorizontallyCorrugatedBulkhead = false;
			b_f = 0;
			b_w = 0;
			b_fw = 0;
			b_p = 0;
			alpha_CB = 0;
			beta_CB = 0;
			C_CB_max = 0;
			C_CB = 0;
			tmp_t_min_gr = 0;
			// RunLinkCompiled declares vesselArea with default(VesselAreaEnum), but after this
			// call it holds CargoArea.
			vesselArea = VesselAreaEnum.CargoArea;
			vesselAreas = null;

			return true;
		}

		/// <summary>
		/// Execute specified task as script function: Calculate_skip_yielding_calculations
		/// Script id: 1508a123-9299-4067-8a9d-335abf291a58
		/// </summary>
		public static bool Calculate_skip_yielding_calculations(ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref bool skipYieldingCalculations, IRuleService Service = null)
		{
			// Starts as false, so non-bilge panels and bilge panels not adjacent to either bilge
			// end are never skipped.
			skipYieldingCalculations = false;
			if (pcEPP.IsBilge)
			{
				if (pcPlate.IsBilgeStartAdjacentPlate)
				{
					// A plate at the bilge start is judged with the panel's S1 value and the
					// plate's DS1 seam; the rule sets the skip flag through its out parameter.
					Rules.Bilge_Epp_No_Yielding_OK(pcPlate.PcPanel.Bilge_S1, pcPlate.Bilge_DS1PlateSeam, out skipYieldingCalculations);
				}
				else if (pcPlate.IsBilgeEndAdjacentPlate)
				{
					// The end-adjacent case mirrors the start case with the S2 value and the DS2
					// seam; the start check wins if a plate reports both.
					Rules.Bilge_Epp_No_Yielding_OK(pcPlate.PcPanel.Bilge_S2, pcPlate.Bilge_DS2PlateSeam, out skipYieldingCalculations);
				}
			}

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Initialize_Results_Object
		/// Script id: d4ea4378-b05d-4487-a639-011b1840e854
		/// </summary>
		public static bool Initialize_Results_Object(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref double draught, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref Ship Ship, ref double p_s_tot, ref double p_d_tot, ref double p_ls, ref double p_ST, ref double M_sig_st, ref double M_sig_wt_LC, ref double M_st, ref int TierNo, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double y_l, IRuleService Service = null)
		{
			// A fresh result object is made on every call, replacing the null left by the
			// Variables step.
			resultsPY = new RuleInterfaces.PlateYieldingResults();

			// y_l defaults to the Y of the panel's load calculation point.
			y_l = pcEPP.PcLCP.pcPosition.Y;
			if (pcEPP.Level1Position == MEnumLevel1.PORT_BELOW_UPPER_DECK_AREA && designLoadSet.StartsWith("SEA")){
				// For port panels below the upper deck under a design load set starting with
				// "SEA", Y is taken at the side shell for the point's Z; Z is divided by 1000 and
				// the answer multiplied by 1000. For example, Z = 12000 passes 12, and a returned
				// 8.5 gives y_l = 8500. RunLinkCompiled passes its local isINT as y_l, so that
				// local receives this value.
				y_l = pcPlate.PcPanel.PcStructurePart.GetYAtSideShell(pcEPP.PcLCP.pcPosition.Z / 1000) * 1000;
			}

			resultsPY.PlateScriptID = pcPlate.ScriptId;
			resultsPY.Name = pcPlate.Name;
			resultsPY.EPPId = pcEPP.Id;
			resultsPY.XPos = XPositionInmm;
			// The same local scantlings accessor is read four times to take both end points of the
			// panel.
			resultsPY.StartY = pcEPP.GetIPcLocalScantlings().pcStartPoint.Y;
			resultsPY.StartZ = pcEPP.GetIPcLocalScantlings().pcStartPoint.Z;
			resultsPY.EndY = pcEPP.GetIPcLocalScantlings().pcEndPoint.Y;
			resultsPY.EndZ = pcEPP.GetIPcLocalScantlings().pcEndPoint.Z;
			resultsPY.s = pcEPP.ShortSideLength;
			// The short side is stored as given, while the long side is divided by 1000, so a 3200
			// long side is stored as 3.2.
			resultsPY.l_epp = pcEPP.LongSideLength / 1000;
			resultsPY.y_l = y_l;
			resultsPY.z_l = pcEPP.PcLCP.pcPosition.Z;
			// Bilge radius and bilge spacing are not computed in this flow and are stored as zero.
			resultsPY.R = 0;
			resultsPY.s_b = 0;
			resultsPY.t_act_gr = pcEPP.PcPlate.GrossThickness;
			// Net thickness is gross minus corrosion addition, so a 15 gross with a 3 addition
			// stores 12.
			resultsPY.t_act_net = pcEPP.PcPlate.GrossThickness - pcEPP.CorrosionAddition;
			resultsPY.t_c = pcEPP.CorrosionAddition;
			resultsPY.Steel = pcEPP.PcPlate.Steel;
			resultsPY.R_eH = pcEPP.Yield;
			resultsPY.Eff = pcEPP.PcPlate.BendingEfficiency;
			resultsPY.ShearEff = pcEPP.PcPlate.ShearEfficiency;
			resultsPY.loadScenario = loadScenario.ToString();

			// Under offshore rules the transit scenario is labelled "Transit_SD" in place of the
			// enum name.
			if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.TransitLoadScenario)
			{
				resultsPY.loadScenario = "Transit_SD";
			}

			resultsPY.loadCondition = loadingCondition.Name;
			resultsPY.loadCase = loadCase.ToString();
			resultsPY.SagHog = sagHog.ToString();
			resultsPY.DesignLoadSet = designLoadSet;
			resultsPY.LoadType = p_displayString;
			resultsPY.Draught = draught;
			resultsPY.a_x = a_x;
			resultsPY.a_y = a_y;
			resultsPY.a_z = a_z;
			resultsPY.x_0 = x_0;
			resultsPY.y_0 = y_0;
			resultsPY.z_0 = z_0;
			resultsPY.P_s = p_s_tot;
			resultsPY.P_ls = p_ls;
			resultsPY.P_ST = p_ST;
			resultsPY.P_d = p_d_tot;
			resultsPY.TierNo = TierNo;
			resultsPY.P = p_tot;
			resultsPY.Msw = M_sw;
			resultsPY.Mwv = M_wv_LC;
			resultsPY.Mwh = M_wh_LC;
			resultsPY.Mst = M_st;
			resultsPY.Msig_st = M_sig_st;
			resultsPY.Msig_wt_LC = M_sig_wt_LC;
			resultsPY.sigma_hg = sigma_hg;

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Corrugated_bulkhead
		/// Script id: fb0bd7a9-6130-4166-99ff-fc6f4a6f2c23
		/// </summary>
		public static bool Corrugated_bulkhead(ref IPcRectPanel pcEPP, ref bool isVerticallyCorrugatedBhd, ref bool isHorizontallyCorrugatedBulkhead, ref double b_f, ref double b_w, ref double b_fw, IRuleService Service = null)
		{
			// The vertical check fills b_f and b_w through ref, and the horizontal check fills
			// b_fw. Both checks always run, so both flags can be set at once.
			isVerticallyCorrugatedBhd = pcEPP.IsVerticallyCorrugatedBhd(ref b_f, ref b_w);
			isHorizontallyCorrugatedBulkhead = pcEPP.IsHorizontallyCorrugatedBhd(ref b_fw);
			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Calculate_Plate_Requirement
		/// Script id: d7273c8a-bede-41da-839e-1804e63878c5
		/// </summary>
		public static bool Calculate_Plate_Requirement(ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref RuleInterfaces.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref bool isVerticallyCorrugatedBhd, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double alpha_CB, ref double beta_CB, ref double C_CB_max, ref double C_CB, ref double tmp_t_min_gr, ref double alpha_p_web, ref double t_min_net_web, IRuleService Service = null)
		{
			alpha_CB = 0;
			beta_CB = 0;
			C_CB_max = 0;
			C_CB = 0;
			// Yields the corrugated bulkhead coefficients from the acceptance set, the transverse
			// bulkhead flag, the vertical corrugation flag, sigma_hg and yield stress; C_CB feeds
			// every thickness formula below.
			Rules.C_CB_OK(AC, pcEPP.GetIPcLocalScantlings().IsTransverseBulkhead, isVerticallyCorrugatedBhd, sigma_hg, pcEPP.Yield, out alpha_CB, out beta_CB, out C_CB_max, out C_CB);

			alpha_p = 0;
			// For vertical corrugation the flange and the web are each checked over the panel's
			// long side, and the thicker net requirement governs.
			if (isVerticallyCorrugatedBhd)
			{
				b_p = b_f;
				Rules.alpha_p_OK(pcEPP.LongSideLength, b_p, out alpha_p);

				t_min_net = 0;
				Rules.t_net_min_lat_corrbhd_OK(alpha_p, b_p, p_tot, C_CB, pcEPP.Yield, out t_min_net);

				// Calculate the webplate
				alpha_p_web = 0;
				Rules.alpha_p_OK(pcEPP.LongSideLength, b_w, out alpha_p_web);

				t_min_net_web = 0;
				Rules.t_net_min_lat_corrbhd_OK(alpha_p_web, b_w, p_tot, C_CB, pcEPP.Yield, out t_min_net_web);

				// If the web needs more, its breadth and aspect factor replace the flange values.
				// For example, a flange of 9.1 and a web of 10.4 reports the web, with b_p = b_w.
				// A tie keeps the flange.
				if (t_min_net_web > t_min_net)
				{
					alpha_p = alpha_p_web;
					b_p = b_w;
					t_min_net = t_min_net_web;
				}
			}
			else
			{
				// Otherwise the horizontal corrugation breadth b_fw is used; RunLinkCompiled only
				// reaches this method when at least one corrugation flag is set.
				b_p = b_fw;
				Rules.alpha_p_OK(pcEPP.LongSideLength, b_p, out alpha_p);
				t_min_net = 0;
				Rules.t_net_min_lat_corrbhd_OK(alpha_p, b_p, p_tot, C_CB, pcEPP.Yield, out t_min_net);
			}

			// Gross thickness is derived from the net value and the corrosion addition, honouring
			// an overridden addition.
			Rules.GetGrossRequiredThickness(t_min_net, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);

			resultsPY.alpha_p = alpha_p;
			// The corrugated bulkhead coefficients are stored in the generic alpha, beta and C_a
			// fields, so every result object has the same shape whichever path filled it.
			resultsPY.alpha = alpha_CB;
			resultsPY.beta = beta_CB;
			resultsPY.C_a_max = C_CB_max;
			resultsPY.C_a = C_CB;
			resultsPY.t_min_net = t_min_net;
			resultsPY.t_min_gr = tmp_t_min_gr;
			// Only this corrugated path writes the plate's MinNetThickness; the flat plate paths
			// leave it untouched.
			pcPlate.MinNetThickness = t_min_net;

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Add_Results_Object
		/// Script id: 76cd1cf1-3f8a-47a5-bbdf-336e5419832b
		/// </summary>
		public static bool Add_Results_Object(ref IPcRectPanel pcEPP, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double t_min_net, IRuleService Service = null)
		{
			// Every result is appended, even when it does not govern.
			pcEPP.AddYieldingResult(resultsPY);
			// RequiredThicknessYielding keeps the largest net requirement seen across calls for
			// this panel. For example, 10.2 followed by 9.8 keeps 10.2.
			if (resultsPY.t_min_net > pcEPP.RequiredThicknessYielding){
				pcEPP.RequiredThicknessYielding = resultsPY.t_min_net;
			}

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Correction_factor_for_the_panel_aspect_ratio
		/// Script id: 7dd59984-2166-4334-be2a-c1e1486b2d1a
		/// </summary>
		public static bool Correction_factor_for_the_panel_aspect_ratio(ref IPcRectPanel pcEPP, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double alpha_p, IRuleService Service = null)
		{
			alpha_p = 0;
			// The aspect ratio factor comes from the long and short sides and is left in alpha_p,
			// which both flat plate formulas read afterwards, so this step must run first.
			Rules.alpha_p_OK(pcEPP.LongSideLength, pcEPP.ShortSideLength, out alpha_p);
			resultsPY.alpha_p = alpha_p;

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Ch_6_Sec8
		/// Script id: ac8f432e-7b2b-496b-bf94-aea13ec8a80a
		/// </summary>
		public static bool Ch_6_Sec8(ref CSRHLoadScenarioEnum loadScenario, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref Ship Ship, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref double tmp_t_min_gr, ref MEnumSteelType steelType, ref double t_min_net_superstruckture, ref double tensileRm, ref string materialName, IRuleService Service = null)
		{
			t_min_net_superstruckture = 0;
			alpha = 0;
			beta = 0;
			C_a = 0;
			C_a_max = 0;

			// Plates with bending efficiency below 0.1 use a fixed C_a of 0.95 and skip the
			// acceptance rule, leaving alpha, beta and C_a_max at zero.
			if (pcPlate.BendingEfficiency < 0.1)
			{
				C_a = 0.95;
			}
			else
			{
				Rules.PlatingAcceptanceCriteriaRule_pc_OK(iWhichAcceptanceCriteria, RuleInterfaces.EnumAcceptanceCriteriaSet.YielingLocalloads, loadScenario, pcEPP, out alpha, out beta, out C_a_max);
				Rules.C_a_OK(beta, alpha, sigma_hg, pcEPP.Yield, C_a_max, out C_a);
			}

			// The coefficients are written to the result only from rule edition 201801 on; older
			// editions leave those fields as this method found them.
			if (Ship.ApplicableRules.RuleEdition >= 201801)
			{
				resultsPY.beta = beta;
				resultsPY.alpha = alpha;
				resultsPY.C_a_max = C_a_max;
				resultsPY.C_a = C_a;
			}

			steelType = pcEPP.PcPlate.MaterialTypeId;
			tensileRm = pcEPP.PcPlate.TensileStrength;
			materialName = pcEPP.PcPlate.MaterialName;
			// The superstructure formula also takes steel type, tensile strength and material
			// name, read from the plate just above.
			Rules.t_net_min_superstructure(p_tot, pcEPP.ShortSideLength, alpha_p, steelType, pcEPP.Yield, tensileRm, materialName, C_a, out t_min_net_superstruckture);

			Rules.GetGrossRequiredThickness(t_min_net_superstruckture, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);

			// The result carries the superstructure thickness, while the t_min_net ref stays as
			// the caller left it; Add_Results_Object reads resultsPY.t_min_net, so the panel
			// envelope still sees this value.
			resultsPY.t_min_net = t_min_net_superstruckture;
			resultsPY.t_min_gr = tmp_t_min_gr;

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Calculate_Plate_Requirement
		/// Script id: 3b0e84c8-5a5d-4add-aa6b-50396ed5d77a
		/// </summary>
		public static bool Calculate_Plate_Requirement3b0e84c8_5a5d_4add_aa6b_50396ed5d77a(ref CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref RuleInterfaces.EnumAcceptanceCriteriaSet AC, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref double tmp_t_min_gr, IRuleService Service = null)
		{
			alpha = 0;
			beta = 0;
			C_a_max = 0;
			// Alpha, beta and C_a_max come from whichever acceptance set the caller passes in AC.
			Rules.PlatingAcceptanceCriteriaRule_pc_OK(iWhichAcceptanceCriteria, AC, loadScenario, pcEPP, out alpha, out beta, out C_a_max);
			resultsPY.beta = beta;
			resultsPY.alpha = alpha;
			resultsPY.C_a_max = C_a_max;

			C_a = 0;
			// C_a is reduced from C_a_max according to sigma_hg relative to yield stress.
			Rules.C_a_OK(beta, alpha, sigma_hg, pcEPP.Yield, C_a_max, out C_a);

			// For the NAABSA design load set the reduced factor is discarded and the full C_a_max
			// is used.
			if (designLoadSet == "NAABSA")
			{
				// Strength Check at Zone II
				C_a = C_a_max;
			}

			resultsPY.C_a = C_a;

			t_min_net = 0;
			// The lateral load formula depends on alpha_p already set by the aspect ratio step.
			Rules.t_net_min_lat_OK(alpha_p, pcEPP.ShortSideLength, p_tot, C_a, pcEPP.Yield, out t_min_net);
			Rules.GetGrossRequiredThickness(t_min_net, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);

			resultsPY.t_min_net = t_min_net;
			resultsPY.t_min_gr = tmp_t_min_gr;

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Add_Results_Object
		/// Script id: 185fe1c6-aaef-45e8-8c85-b38b761f42c6
		/// </summary>
		public static bool Add_Results_Object185fe1c6_aaef_45e8_8c85_b38b761f42c6(ref IPcRectPanel pcEPP, ref RuleInterfaces.PlateYieldingResults resultsPY, ref double t_min_net, IRuleService Service = null)
		{
			// Same accumulation as the corrugated branch, used by the flat plate branch: append,
			// then raise the panel maximum if this result exceeds it.
			pcEPP.AddYieldingResult(resultsPY);
			if (resultsPY.t_min_net > pcEPP.RequiredThicknessYielding){
				pcEPP.RequiredThicknessYielding = resultsPY.t_min_net;
			}

			return true;
		} 

		/// <summary>
		/// Execute specified task as script function: Debug_info
		/// Script id: 5cf82603-8c43-4371-b21a-11e90a45e132
		/// </summary>
		public static bool Debug_info5cf82603_8c43_4371_b21a_11e90a45e132(IRuleService Service = null)
		{
			// Does no work; it is reached only when a bilge panel is exempt from yielding.
			return true;
		} 

		/// Script id: d4ea4378-b05d-4487-a639-011b1840e854
		/// Script id: d7273c8a-bede-41da-839e-1804e63878c5
		/// Script id: fb0bd7a9-6130-4166-99ff-fc6f4a6f2c23
		/// Script id: 7dd59984-2166-4334-be2a-c1e1486b2d1a
		/// Script id: ac8f432e-7b2b-496b-bf94-aea13ec8a80a
		/// Script id: 3b0e84c8-5a5d-4add-aa6b-50396ed5d77a
		/// Script id: 185fe1c6-aaef-45e8-8c85-b38b761f42c6
		/// Script id: 5cf82603-8c43-4371-b21a-11e90a45e132
		public static bool RunLinkCompiled(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref double draught, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot, ref double sigma_hg, ref IPcRectPanel pcEPP, ref IPcPlate pcPlate, ref Ship Ship, ref double p_s_tot, ref double p_d_tot, ref bool pressureFromOneSideOnly, ref double p_ls, ref double p_ST, ref double M_sig_st, ref double M_sig_wt_LC, ref double M_st, ref RuleInterfaces.EnumAcceptanceCriteriaSet AC, ref double p_position, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref int TierNo, IRuleService Service = null)
		{
			// Task Diagram: LocalRequirementsPanelPlateTaskModel
			// Language=C#;ScriptCategory=PanelLevel;TaskExecutionMode=Parallelized;RuleServiceDescription=Calculate plate requirement for plating according to Yielding;OutputVariables=;InputVariables=;
			// Service: Service object passed to Rule Interface functions (can be null)
			if(Service == null) Service = TaskDiagramBase.GlobalService;

			// These locals mirror the Variables step's parameters and are shared by reference
			// through every later step.
			RuleInterfaces.PlateYieldingResults resultsPY = null;
			double alpha_p = 0;
			double alpha = 0;
			double beta = 0;
			double C_a_max = 0;
			double C_a = 0;
			double t_min_net = 0;
			double x = 0;
			double L = 0;
			double Lbp = 0;
			bool calculateBilgeRequirement = false;
			double R_bilge = 0;
			double R0_bilge = 0;
			double ds1_bilge = 0;
			double ds2_bilge = 0;
			double sb_bilge = 0;
			bool isVerticallyCorrugatedBhd = false;
			bool isHorizontallyCorrugatedBulkhead = false;
			double b_f = 0;
			double b_w = 0;
			double b_fw = 0;
			double b_p = 0;
			double alpha_CB = 0;
			double beta_CB = 0;
			double C_CB_max = 0;
			double C_CB = 0;
			double tmp_t_min_gr = 0;
			VesselAreaEnum vesselArea = default(VesselAreaEnum);
			ListVesselAreaEnum vesselAreas = null;

			// Resets all working locals again before any calculation.
			Variables7ae43a25_a4ce_4ea7_b71a_8cc4f45087ee(ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref x, ref L, ref Lbp, ref calculateBilgeRequirement, ref R_bilge, ref R0_bilge, ref ds1_bilge, ref ds2_bilge, ref sb_bilge, ref isVerticallyCorrugatedBhd, ref isHorizontallyCorrugatedBulkhead, ref b_f, ref b_w, ref b_fw, ref b_p, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref tmp_t_min_gr, ref vesselArea, ref vesselAreas, Service);

			bool skipYieldingCalculations = false;
			Calculate_skip_yielding_calculations(ref pcEPP, ref pcPlate, ref skipYieldingCalculations, Service);

			// Skipped bilge panels produce no result and leave RequiredThicknessYielding
			// unchanged.
			if(!skipYieldingCalculations)
			{
				// Nothing is computed when the design load set is "-". Nothing is computed either
				// when the panel is not watertight, the scenario is not ExceptionalSpecialSea and
				// the set is none of UDL-1, UDL-2 or INT-1. For example, a watertight panel
				// proceeds under any set except "-".
				if(designLoadSet == "-" || !(pcEPP.IsWatertight || loadScenario == CSRHLoadScenarioEnum.ExceptionalSpecialSea || designLoadSet == "UDL-1" || designLoadSet == "UDL-2" || designLoadSet == "INT-1"))
				{

				}
				else
				{
					// Receives the y_l value written by Initialize_Results_Object.
					double isINT = 0;
					Initialize_Results_Object(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref TierNo, ref resultsPY, ref isINT, Service);


					// Rounded sheer strake panels get a result object filled, but nothing is
					// computed or added to the panel.
					if(!(pcEPP.IsRoundedSheerStrake))
					{
						Corrugated_bulkhead(ref pcEPP, ref isVerticallyCorrugatedBhd, ref isHorizontallyCorrugatedBulkhead, ref b_f, ref b_w, ref b_fw, Service);

						// Corrugated panels under ExceptionalSpecialSea fall through to the flat
						// plate formulas.
						if((isVerticallyCorrugatedBhd || isHorizontallyCorrugatedBulkhead) && loadScenario != CSRHLoadScenarioEnum.ExceptionalSpecialSea)
						{
							// These locals only receive the web aspect factor and web thickness;
							// their values are discarded after the call.
							double t_min_net_dummy = 0;
							double tmp_t_min_gr_dummy = 0;
							Calculate_Plate_Requirement(ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref AC, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref isVerticallyCorrugatedBhd, ref b_f, ref b_w, ref b_fw, ref b_p, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref tmp_t_min_gr, ref t_min_net_dummy, ref tmp_t_min_gr_dummy, Service);
							Add_Results_Object(ref pcEPP, ref resultsPY, ref t_min_net, Service);
						}
						else
						{
							Correction_factor_for_the_panel_aspect_ratio(ref pcEPP, ref resultsPY, ref alpha_p, Service);

							// The Ch6_sec8 acceptance set selects the superstructure formula;
							// every other set uses the general lateral load formula.
							if(AC == RuleInterfaces.EnumAcceptanceCriteriaSet.Ch6_sec8)
							{
								double t_min_net_superstruckture = 0;
								MEnumSteelType materialTypeId = default(MEnumSteelType);
								double materialRm = 0;
								string materialName = "";
								Ch_6_Sec8(ref loadScenario, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref iWhichAcceptanceCriteria, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref tmp_t_min_gr, ref materialTypeId, ref t_min_net_superstruckture, ref materialRm, ref materialName, Service);
							}
							else
							{
								Calculate_Plate_Requirement3b0e84c8_5a5d_4add_aa6b_50396ed5d77a(ref loadScenario, ref designLoadSet, ref p_tot, ref sigma_hg, ref pcEPP, ref AC, ref iWhichAcceptanceCriteria, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref tmp_t_min_gr, Service);
							}

							// Both flat plate branches end by recording their result here.
							Add_Results_Object185fe1c6_aaef_45e8_8c85_b38b761f42c6(ref pcEPP, ref resultsPY, ref t_min_net, Service);
						}
					}
				}
			}
			else
			{
				Debug_info5cf82603_8c43_4371_b21a_11e90a45e132(Service);
			}

			// Every step in the flow returns true, so this result carries no success or failure
			// information.
			return true;
		}

	}
}
