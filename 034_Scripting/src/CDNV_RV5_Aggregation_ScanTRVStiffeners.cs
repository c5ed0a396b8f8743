/*
 * Builds per-position and per-stiffener summaries for a panel's transverse stiffeners from
 * rule-check results stored in HDF5. RunLinkCompiled reads eight result tables into lists and
 * pools them in one PrResultsContainer. It then loops over every stiffener that is not a
 * curved-edge one and, inside that, over every x position. At each position the four Save* steps
 * fill a PositionStiffenerSummary and a ScantlingStiffenerSummary and share one PrRequirements and
 * a has-results flag. Each position's data is copied into a PositionTrvStiffenerSummary, extended
 * with ice, polar and sea-impact checks, and kept only when flagged; stiffener rows go to the
 * caller's list and position rows are written back to HDF5. The helpers must run in the loop's
 * order because each one reads state the earlier ones left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using System.Data;

namespace Scripting
{
/// <summary>
/// Every step is a static method that returns true and passes its state through ref parameters, so
/// RunLinkCompiled holds all working state in locals and the class keeps no fields.
/// </summary>
public class CDNV_RV5_Aggregation_ScanTRVStiffeners : TaskDiagramBase
{
	public static AllRuleBases Rules
	{
		get { return AllRuleBases.Instance; }
	}

	/// <summary>
	/// Replaces whatever the ref holds with an empty container; RunLinkCompiled fills it once with
	/// all eight result lists, and every lookup in the stiffener loop queries it.
	/// </summary>
	public static bool Initialize_resulst_container(ref PrResultsContainer resultsContainer, IRuleService Service = null)
	{
		resultsContainer = new PrResultsContainer();
		return true;
	}

	/// <summary>
	/// Gives each of the eight result lists an empty instance before the HDF5 reads, so each list
	/// is non-null when it is placed in its read context.
	/// </summary>
	public static bool Initialize_results_lists655d909a_16ed_4e08_8fc2_58886e5c3700(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults Z_reqStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults tw_reqStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary BucklingStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults MinThickStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults SlendStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray,ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, IRuleService Service = null)
	{
		Z_reqStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
		tw_reqStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
		BucklingStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary();
		MinThickStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults();
		SlendStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults();
		iceClassFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult();
		polarClassFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult();
		stiffenerSeaImpactResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult();
		return true;
	}

	/// <summary>
	/// Pools all eight lists in one container so later steps can filter across result types by
	/// StiffenerScriptID and XPos; both yielding lists are added under the same
	/// StiffenerYieldingResults type argument.
	/// </summary>
	public static bool Add_results_to_container9809eacb_559e_4cc3_bc59_59b20eb40d59(ref PrResultsContainer resultsContainer,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults Z_reqStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults tw_reqStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary BucklingStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults MinThickStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults SlendStiffeners,ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray,ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray,ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray, IRuleService Service = null)
	{
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults>(Z_reqStiffeners);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults>(tw_reqStiffeners);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary>(BucklingStiffeners);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults>(MinThickStiffeners);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults>(SlendStiffeners);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.IceClassFrameResult>(iceClassFrameRequirementArray);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult>(polarClassFrameRequirementArray);
		resultsContainer.AddResultsRange<RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult>(stiffenerSeaImpactResultArray);
		return true;
	}

	/// <summary>
	/// Starts the list of per-position rows that is written to the TRVStiffenerSummary table at the
	/// end of RunLinkCompiled.
	/// </summary>
	public static bool Initialize_position_summary_list1646da30_0352_4275_aece_df619decca96(ref ListPositionTrvStiffenerSummary PosStiffenerSum, IRuleService Service = null)
	{
		PosStiffenerSum = new ListPositionTrvStiffenerSummary();
		return true;
	}

	/// <summary>
	/// Copies the stiffener's ScriptId into scriptId, which the four Save* steps receive at each x
	/// position.
	/// </summary>
	public static bool Get_Idb35016b6_5a43_457e_9733_8a98259589cc(ref string scriptId,ref MTransverseStiffener theStiffener, IRuleService Service = null)
	{
		scriptId = theStiffener.ScriptId;
		return true;
	}

	/// <summary>
	/// Resets the per-stiffener state once, before the x-position loop, so the summary accumulates
	/// over all positions: scantStiffenerHasResults starts false and isOK starts "Yes" and can only
	/// be lowered later.
	/// </summary>
	public static bool Initialize_scantling_summary78d61d43_bbc5_4dec_a038_019ac6f2dfdf(ref MPanel thePanel,ref ScantlingStiffenerSummary ScantStiffener,ref bool scantStiffenerHasResults,ref MTransverseStiffener theStiffener, IRuleService Service = null)
	{
		scantStiffenerHasResults = false;
		ScantStiffener = new ScantlingStiffenerSummary();
		ScantStiffener.PanelScriptID = thePanel.ScriptId;
		ScantStiffener.Panel = thePanel.Name;
		ScantStiffener.StiffenerScriptID = theStiffener.ScriptId;
		ScantStiffener.Stiffener = theStiffener.Name;
		ScantStiffener.YPos = theStiffener.Position.Y;
		ScantStiffener.ZPos = theStiffener.Position.Z;
		ScantStiffener.Type = theStiffener.Properties.ProfileTypeName;
		ScantStiffener.Dimension = theStiffener.Properties.DimensionsString;
		// Relative and life values start as NaN, so a field that no later step sets stays NaN
		// instead of reading as a real zero.
		ScantStiffener.Rel_bf_req = Double.NaN;
		ScantStiffener.Rel_tf_req = Double.NaN;
		ScantStiffener.Rel_tw_req = Double.NaN;
		ScantStiffener.Rel_Eta = Double.NaN;
		ScantStiffener.Rel_I_buc_req = Double.NaN;
		ScantStiffener.Rel_I_slend_req = Double.NaN;
		ScantStiffener.Rel_Z_req = Double.NaN;
		ScantStiffener.TdesLife = Double.NaN;
		ScantStiffener.Tlife = Double.NaN;
		ScantStiffener.Rel_Tlife = Double.NaN;
		ScantStiffener.isOK = "Yes";
		return true;
	}

	/// <summary>
	/// Runs once per x position and gives that position fresh state: a new
	/// PositionStiffenerSummary, a cleared has-results flag and a new PrRequirements. Because of
	/// this, requirements and the governing one are never carried over from a previous position.
	/// </summary>
	public static bool Initialize_position_summary1085dd60_6816_4085_ac2e_b93897251f28(ref MPanel thePanel,ref Ship theShip,ref PositionStiffenerSummary PosStiffener,ref bool posStiffenerHasResults,ref double xPosition,ref MTransverseStiffener theStiffener,ref PrRequirements requirements,ref string frameNo, IRuleService Service = null)
	{
		posStiffenerHasResults = false;
		PosStiffener = new PositionStiffenerSummary();
		PosStiffener.PanelScriptID = thePanel.ScriptId;
		PosStiffener.Panel = thePanel.Name;
		PosStiffener.StiffenerScriptID = theStiffener.ScriptId;
		PosStiffener.Stiffener = theStiffener.Name;
		PosStiffener.XPos = xPosition;
		PosStiffener.YPos = theStiffener.Position.Y;
		PosStiffener.ZPos = theStiffener.Position.Z;
		PosStiffener.Type = theStiffener.Properties.ProfileTypeName;
		PosStiffener.Dimension = theStiffener.Properties.DimensionsString;
		PosStiffener.isOK = "Yes";
		requirements = new PrRequirements();
		// The frame label comes from the ship's frame table at this x position and is handed to
		// each Save* step along with the rest of the position data.
		frameNo = theShip.FrameTable.GetFrameAtXpos(xPosition);
		return true;
	}

	/// <summary>
	/// Forwards to the slenderness aggregation step, reordering the arguments to that step's
	/// parameter order (xPosition after scriptId, hasResults before frameNo). All arguments are
	/// passed by ref, so whatever the step changes in the summaries, the requirements or the flag
	/// is visible to RunLinkCompiled.
	/// </summary>
	public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults432213a0_2ae5_43d3_9e5a_b157204edd3f(ref PrResultsContainer resultsContainer,ref PositionStiffenerSummary PosStiffener,ref double xPosition,ref ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref PrRequirements requirements,ref string frameNo,ref bool hasResults, IRuleService Service = null)
	{
		CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref scriptId,ref xPosition,ref requirements,ref hasResults,ref frameNo, Service);
		return true;
	}

	/// <summary>
	/// Same forwarding pattern for the yielding step; it runs after slenderness and sees the flag
	/// and requirements that step left.
	/// </summary>
	public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerYieldingResultsd8314130_1780_4237_9797_4d9872b48651(ref PrResultsContainer resultsContainer,ref PositionStiffenerSummary PosStiffener,ref double xPosition,ref ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref PrRequirements requirements,ref string frameNo,ref bool hasResults, IRuleService Service = null)
	{
		CDNV_RV5_Aggregation_SaveStiffenerYieldingResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref scriptId,ref xPosition,ref requirements,ref hasResults,ref frameNo, Service);
		return true;
	}

	/// <summary>
	/// Same forwarding pattern for the buckling step, third in the chain.
	/// </summary>
	public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerBucklingResultse34fe3e3_9b9d_4efb_8236_4a2922fc0545(ref PrResultsContainer resultsContainer,ref PositionStiffenerSummary PosStiffener,ref double xPosition,ref ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref PrRequirements requirements,ref string frameNo,ref bool hasResults, IRuleService Service = null)
	{
		CDNV_RV5_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref scriptId,ref xPosition,ref requirements,ref hasResults,ref frameNo, Service);
		return true;
	}

	/// <summary>
	/// Same forwarding pattern for the minimum-thickness step, the last of the four that can set
	/// the has-results flag.
	/// </summary>
	public static bool Call_CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResultscf85e134_5d02_46b9_b05a_1c6d999e5790(ref PrResultsContainer resultsContainer,ref PositionStiffenerSummary PosStiffener,ref double xPosition,ref ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref PrRequirements requirements,ref string frameNo,ref bool hasResults, IRuleService Service = null)
	{
		CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref scriptId,ref xPosition,ref requirements,ref hasResults,ref frameNo, Service);
		return true;
	}

	/// <summary>
	/// Builds a fresh PositionTrvStiffenerSummary on each call, so a row already added to
	/// PosStiffenerSum for an earlier position is not changed by later ones. isOK is copied here,
	/// so a "No!" set by a Save* step carries over, while later ice or polar failures are written
	/// only to this new object. Ice_isOK, SeaImpactIsOK and Governing_Req are left for the steps
	/// that follow.
	/// </summary>
	public static bool Update_TrvStiffener_results(ref PositionStiffenerSummary PosStiffener,ref MTransverseStiffener theStiffener,ref PositionTrvStiffenerSummary PosTrvStiffener, IRuleService Service = null)
	{
		PosTrvStiffener = new PositionTrvStiffenerSummary();
		PosTrvStiffener.PanelScriptID = PosStiffener.PanelScriptID;
		PosTrvStiffener.Panel = PosStiffener.Panel;
		PosTrvStiffener.StiffenerScriptID = PosStiffener.StiffenerScriptID;
		PosTrvStiffener.Stiffener = PosStiffener.Stiffener;
		PosTrvStiffener.XPos = PosStiffener.XPos;
		PosTrvStiffener.YPos = PosStiffener.YPos;
		PosTrvStiffener.ZPos = PosStiffener.ZPos;
		// Start and end coordinates are read from the model stiffener, because PosStiffener holds
		// only its Y/Z position.
		PosTrvStiffener.StartY = theStiffener.StartPoint.Y;
		PosTrvStiffener.StartZ = theStiffener.StartPoint.Z;
		PosTrvStiffener.EndY = theStiffener.EndPoint.Y;
		PosTrvStiffener.EndZ = theStiffener.EndPoint.Z;
		PosTrvStiffener.Type = PosStiffener.Type;
		PosTrvStiffener.Dimension = PosStiffener.Dimension;
		PosTrvStiffener.isOK = PosStiffener.isOK;
		PosTrvStiffener.tc_w = PosStiffener.tc_w;
		PosTrvStiffener.tc_f = PosStiffener.tc_f;
		PosTrvStiffener.ReH = PosStiffener.ReH;
		PosTrvStiffener.Z_act_gr = PosStiffener.Z_act_gr;
		PosTrvStiffener.Z_net = PosStiffener.Z_net;
		PosTrvStiffener.Z_req = PosStiffener.Z_req;
		PosTrvStiffener.Z_loc_req = PosStiffener.Z_loc_req;
		PosTrvStiffener.Rel_Z_loc_req = PosStiffener.Rel_Z_loc_req;
		PosTrvStiffener.I_act_buc_net = PosStiffener.I_act_buc_net;
		PosTrvStiffener.I_buc_req_net = PosStiffener.I_buc_req_net;
		PosTrvStiffener.Rel_I_buc_req = PosStiffener.Rel_I_buc_req;
		PosTrvStiffener.tw = PosStiffener.tw;
		PosTrvStiffener.tw_gr = PosStiffener.tw_gr;
		PosTrvStiffener.tw_loc_req = PosStiffener.tw_loc_req;
		PosTrvStiffener.Rel_tw_loc_req = PosStiffener.Rel_tw_loc_req;
		PosTrvStiffener.tw_min_req = PosStiffener.tw_min_req;
		PosTrvStiffener.Rel_tw_min_req = PosStiffener.Rel_tw_min_req;
		PosTrvStiffener.tw_slend_req = PosStiffener.tw_slend_req;
		PosTrvStiffener.Rel_tw_slend_req = PosStiffener.Rel_tw_slend_req;
		PosTrvStiffener.tf = PosStiffener.tf;
		PosTrvStiffener.tf_min_req = PosStiffener.tf_min_req;
		PosTrvStiffener.Rel_tf_min_req = PosStiffener.Rel_tf_min_req;
		PosTrvStiffener.tf_slend_req = PosStiffener.tf_slend_req;
		PosTrvStiffener.Rel_tf_slend_req = PosStiffener.Rel_tf_slend_req;
		PosTrvStiffener.bf = PosStiffener.bf;
		PosTrvStiffener.bf_slend_req = PosStiffener.bf_slend_req;
		PosTrvStiffener.Rel_bf_slend_req = PosStiffener.Rel_bf_slend_req;
		PosTrvStiffener.I_act_slend = PosStiffener.I_act_slend;
		PosTrvStiffener.I_slend_req = PosStiffener.I_slend_req;
		PosTrvStiffener.Rel_I_slend_req = PosStiffener.Rel_I_slend_req;
		PosTrvStiffener.Eta_act = PosStiffener.Eta_act;
		PosTrvStiffener.Eta_all = PosStiffener.Eta_all;
		PosTrvStiffener.Rel_Eta = PosStiffener.Rel_Eta;
		return true;
	}

	/// <summary>
	/// Adds the ice-class and polar-class checks for this stiffener and x position. Each lookup
	/// filters the pooled container by StiffenerScriptID and XPos and keeps the single match with
	/// the highest Pressure (ice) or Pavg (polar). With no match the result is null, the block is
	/// skipped, and Ice_isOK stays "Yes".
	/// </summary>
	public static bool Save_ice_class_results(ref PrResultsContainer resultsContainer,ref double xPosition,ref MTransverseStiffener theStiffener,ref PrRequirements requirements,ref PositionTrvStiffenerSummary PosTrvStiffener,ref IceClassFrameResult iceClassResult,ref PolarClassFrameResult polarClassResult, IRuleService Service = null)
	{
		PosTrvStiffener.Ice_isOK = "Yes";
		// For example, if two ice rows match this stiffener at this x with Pressure 1.2 and 1.5,
		// only the 1.5 row is checked and added to the requirements.
		iceClassResult = resultsContainer.Where<IceClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<IceClassFrameResult>("XPos", xPosition).GetMax<IceClassFrameResult>(i => i.Pressure);
		if (iceClassResult != null)
		{
			// A failing ice result marks both the overall flag and the ice flag; a passing one
			// leaves isOK as the Save* steps set it, so a "No!" is never reset here.
			if (iceClassResult.isOK == "No!")
			{
				PosTrvStiffener.isOK = "No!";
				PosTrvStiffener.Ice_isOK = "No!";
			}
			// Each actual/required pair goes into the same PrRequirements the Save* steps filled,
			// so an ice check can become the governing requirement read at the end of the
			// position.
			requirements.AddMinimumRequirement("Ice class - bending", iceClassResult.Z_act, iceClassResult.Z_req);
			requirements.AddMinimumRequirement("Ice class - web thickness", iceClassResult.tw_act, iceClassResult.tw_req);
			requirements.AddMinimumRequirement("Ice class - shear", iceClassResult.A_act, iceClassResult.A_req);
		}
		// The polar lookup is independent of the ice one, so both, either or neither can apply to
		// the same stiffener and position.
		polarClassResult = resultsContainer.Where<PolarClassFrameResult>("StiffenerScriptID", theStiffener.ScriptId).Where<PolarClassFrameResult>("XPos", xPosition).GetMax<PolarClassFrameResult>(i => i.Pavg);
		if (polarClassResult != null)
		{
			if (polarClassResult.isOK == "No!")
			{
				PosTrvStiffener.isOK = "No!";
				PosTrvStiffener.Ice_isOK = "No!";
			}
			requirements.AddMinimumRequirement("Polar class - bending", polarClassResult.Z_act, polarClassResult.Z_req);
			// Web slenderness and web minimum thickness both compare tw_act, each against a
			// different required value.
			requirements.AddMinimumRequirement("Polar class - web slenderness", polarClassResult.tw_act, polarClassResult.tw_slend);
			requirements.AddMinimumRequirement("Polar class - flange slenderness", polarClassResult.tf_act, polarClassResult.tf_slend);
			requirements.AddMinimumRequirement("Polar class - web min. thickness", polarClassResult.tw_act, polarClassResult.tw_min);
			requirements.AddMinimumRequirement("Polar class - flange min. breadth", polarClassResult.bf_act, polarClassResult.bf_min);
			requirements.AddMinimumRequirement("Polar class - shear", polarClassResult.A_act, polarClassResult.A_req);
		}
		return true;
	}

	/// <summary>
	/// Looks up the sea-impact result with the highest P for this stiffener and x position. Unlike
	/// the ice step, it only sets SeaImpactIsOK and adds nothing to requirements. A failing sea
	/// impact therefore changes neither isOK, Governing_Req nor the scantling summary's isOK.
	/// </summary>
	public static bool Save_sea_impact_requirement84ed2f5f_7b8a_4c46_b0b3_e22a69f9a9ba(ref PrResultsContainer resultsContainer,ref double xPosition,ref MTransverseStiffener theStiffener,ref PositionTrvStiffenerSummary PosTrvStiffener,ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)
	{
		// Set to "Yes" first, so a position with no matching sea-impact row reads as passing.
		PosTrvStiffener.SeaImpactIsOK = "Yes";
		seaImpactResult = resultsContainer.Where<StiffenerSeaImpactResult>("StiffenerScriptID", theStiffener.ScriptId).Where<StiffenerSeaImpactResult>("XPos", xPosition).GetMax<StiffenerSeaImpactResult>(i => i.P);
		if (seaImpactResult != null)
		{
			if (seaImpactResult.IsOK == "No!")
			{
				PosTrvStiffener.SeaImpactIsOK = "No!";
			}
		}
		return true;
	}

	/// <summary>
	/// Governing_Req is set for every position, but the row is kept only when one of the four Save*
	/// steps set the has-results flag. The ice, polar and sea-impact steps never set that flag, so
	/// a position with only those results is left out. Keeping a row also marks the stiffener as
	/// having results, which decides whether its scantling row is added after the loop.
	/// </summary>
	public static bool Save_final_result_and_add_to_position_to_summary58a13ca7_0bc0_44a5_80a6_e62a5e46ba44(ref ListPositionTrvStiffenerSummary PosStiffenerSum,ref bool posStiffenerHasResults,ref bool scantStiffenerHasResults,ref PrRequirements requirements,ref PositionTrvStiffenerSummary PosTrvStiffener, IRuleService Service = null)
	{
		PosTrvStiffener.Governing_Req = requirements.Governing;
		if (posStiffenerHasResults)
		{
			scantStiffenerHasResults = true;
			PosStiffenerSum.Add(PosTrvStiffener);
		}
		return true;
	}

	/// <summary>
	/// Runs for every x position, whether its row was kept or not. This step only ever writes
	/// "No!", so one failing position makes the whole stiffener "No!".
	/// </summary>
	public static bool Update_scantling_summary4bad15d0_62d0_4669_a311_5b38023135f0(ref ScantlingStiffenerSummary ScantStiffener,ref PositionTrvStiffenerSummary PosTrvStiffener, IRuleService Service = null)
	{
		if (PosTrvStiffener.isOK == "No!")
		{
			ScantStiffener.isOK = "No!";
		}
		return true;
	}

	/// <summary>
	/// Runs once per stiffener after all positions, copying the accumulated
	/// ScantlingStiffenerSummary into a new ScantlingTrvStiffenerSummary. Governing_case and the
	/// Frame_* fields are not set anywhere in this class; they hold whatever the Save* steps wrote,
	/// or the type's defaults.
	/// </summary>
	public static bool Update_trvStiffener_scantling_results(ref ScantlingTrvStiffenerSummary ScantTrvStiffener,ref ScantlingStiffenerSummary ScantStiffener, IRuleService Service = null)
	{
		ScantTrvStiffener = new ScantlingTrvStiffenerSummary();
		ScantTrvStiffener.PanelScriptID = ScantStiffener.PanelScriptID;
		ScantTrvStiffener.Panel = ScantStiffener.Panel;
		ScantTrvStiffener.StiffenerScriptID = ScantStiffener.StiffenerScriptID;
		ScantTrvStiffener.Stiffener = ScantStiffener.Stiffener;
		ScantTrvStiffener.XPos = ScantStiffener.XPos;
		ScantTrvStiffener.YPos = ScantStiffener.YPos;
		ScantTrvStiffener.ZPos = ScantStiffener.ZPos;
		ScantTrvStiffener.Type = ScantStiffener.Type;
		ScantTrvStiffener.Dimension = ScantStiffener.Dimension;
		ScantTrvStiffener.Governing_case = ScantStiffener.Governing_case;
		ScantTrvStiffener.isOK = ScantStiffener.isOK;
		ScantTrvStiffener.tc_w = ScantStiffener.tc_w;
		ScantTrvStiffener.tc_f = ScantStiffener.tc_f;
		ScantTrvStiffener.Z_act_gr = ScantStiffener.Z_act_gr;
		ScantTrvStiffener.Z_net = ScantStiffener.Z_net;
		ScantTrvStiffener.Z_req = ScantStiffener.Z_req;
		ScantTrvStiffener.Rel_Z_req = ScantStiffener.Rel_Z_req;
		ScantTrvStiffener.Frame_Z_req = ScantStiffener.Frame_Z_req;
		ScantTrvStiffener.I_act_buc = ScantStiffener.I_act_buc;
		ScantTrvStiffener.I_buc_req = ScantStiffener.I_buc_req;
		ScantTrvStiffener.Rel_I_buc_req = ScantStiffener.Rel_I_buc_req;
		ScantTrvStiffener.Frame_I_buc = ScantStiffener.Frame_I_buc;
		ScantTrvStiffener.tw = ScantStiffener.tw;
		ScantTrvStiffener.tw_req = ScantStiffener.tw_req;
		ScantTrvStiffener.Rel_tw_req = ScantStiffener.Rel_tw_req;
		ScantTrvStiffener.Frame_tw_req = ScantStiffener.Frame_tw_req;
		ScantTrvStiffener.tf = ScantStiffener.tf;
		ScantTrvStiffener.tf_req = ScantStiffener.tf_req;
		ScantTrvStiffener.Rel_tf_req = ScantStiffener.Rel_tf_req;
		ScantTrvStiffener.Frame_tf_req = ScantStiffener.Frame_tf_req;
		ScantTrvStiffener.bf = ScantStiffener.bf;
		ScantTrvStiffener.bf_req = ScantStiffener.bf_req;
		ScantTrvStiffener.Rel_bf_req = ScantStiffener.Rel_bf_req;
		ScantTrvStiffener.Frame_bf_req = ScantStiffener.Frame_bf_req;
		ScantTrvStiffener.I_act_slend = ScantStiffener.I_act_slend;
		ScantTrvStiffener.I_slend_req = ScantStiffener.I_slend_req;
		ScantTrvStiffener.Rel_I_slend_req = ScantStiffener.Rel_I_slend_req;
		ScantTrvStiffener.Frame_I_slend = ScantStiffener.Frame_I_slend;
		ScantTrvStiffener.Eta_act = ScantStiffener.Eta_act;
		ScantTrvStiffener.Eta_all = ScantStiffener.Eta_all;
		ScantTrvStiffener.Rel_Eta = ScantStiffener.Rel_Eta;
		ScantTrvStiffener.Frame_Eta = ScantStiffener.Frame_Eta;
		return true;
	}

	/// <summary>
	/// Appends to the caller's list instead of creating one, so ScantTRVStiffenerSum must be
	/// non-null on entry and rows from earlier calls stay in it. A stiffener none of whose
	/// positions was kept is left out.
	/// </summary>
	public static bool Add_scantling_summary3dd2e203_50e1_4b00_b53e_a94899555333(ref ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum,ref ScantlingTrvStiffenerSummary ScantTrvStiffener,ref bool scantStiffenerHasResults, IRuleService Service = null)
	{
		if (scantStiffenerHasResults)
		{
			ScantTRVStiffenerSum.Add(ScantTrvStiffener);
		}
		return true;
	}

	/// <summary>
	/// Entry point: reads the stored results, aggregates them per stiffener and per position,
	/// appends stiffener rows to ScantTRVStiffenerSum and writes position rows to the
	/// TRVStiffenerSummary table. The path strings are only placed in read and write contexts;
	/// thePanel, xPositionsList and theShip supply the stiffeners, the positions and the frame
	/// table.
	/// </summary>
	public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref List<double> xPositionsList,ref string yieldPath,ref string minThickPath,ref string slendReqPath,ref string bucklingPath,ref string panelSummaryPath,ref string HDF5Path,ref string iceClassBeltGroupPath,ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// A null Service falls back to the shared TaskDiagramBase.GlobalService, which is then
		// passed to every helper.
		if (Service == null)
		{
			Service = TaskDiagramBase.GlobalService;
		}
		PrResultsContainer resultsContainer = null;
		ListPositionTrvStiffenerSummary PosStiffenerSum = null;
		Initialize_resulst_container(ref resultsContainer, Service);
		RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults Z_reqStiffeners = null;
		RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults tw_reqStiffeners = null;
		RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary BucklingStiffeners = null;
		RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults MinThickStiffeners = null;
		RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults SlendStiffeners = null;
		RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray = null;
		RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray = null;
		RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray = null;
		Initialize_results_lists655d909a_16ed_4e08_8fc2_58886e5c3700(ref Z_reqStiffeners, ref tw_reqStiffeners, ref BucklingStiffeners, ref MinThickStiffeners, ref SlendStiffeners, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref stiffenerSeaImpactResultArray, Service);
		// Each table read gets its own context holding HDF5Path, the group path stored under the
		// same key that HDF5Group names, and the target list stored under ItemArrayName.
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext["yieldPath"] = yieldPath;
		dualRuleTaskExecutionContext["Z_reqStiffeners"] = Z_reqStiffeners;
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="yieldPath", HDF5Table="Highest_Z_req_TRVstiffeners", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="Z_reqStiffeners", ItemType="RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults" }.Execute(null, dualRuleTaskExecutionContext);
		// The list is read back from the context and cast after Execute, so the rest of the method
		// uses whatever list the task left under that key, not only the instance put in before.
		Z_reqStiffeners = (RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults)dualRuleTaskExecutionContext["Z_reqStiffeners"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext1 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext1["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext1["yieldPath"] = yieldPath;
		dualRuleTaskExecutionContext1["tw_reqStiffeners"] = tw_reqStiffeners;
		// The Highest_tw_req table fills a second StiffenerYieldingResults list from the same
		// yield group.
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="yieldPath", HDF5Table="Highest_tw_req_TRVstiffeners", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="tw_reqStiffeners", ItemType="RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults" }.Execute(null, dualRuleTaskExecutionContext1);
		tw_reqStiffeners = (RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults)dualRuleTaskExecutionContext1["tw_reqStiffeners"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext2 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext2["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext2["bucklingPath"] = bucklingPath;
		dualRuleTaskExecutionContext2["BucklingStiffeners"] = BucklingStiffeners;
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="bucklingPath", HDF5Table="TRVStiffenerBucklingAggregated", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="BucklingStiffeners", ItemType="RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary" }.Execute(null, dualRuleTaskExecutionContext2);
		BucklingStiffeners = (RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary)dualRuleTaskExecutionContext2["BucklingStiffeners"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext3 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext3["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext3["minThickPath"] = minThickPath;
		dualRuleTaskExecutionContext3["MinThickStiffeners"] = MinThickStiffeners;
		// The minimum-thickness and slenderness tables are both named TransverseStiffeners and are
		// told apart only by their groups.
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="minThickPath", HDF5Table="TransverseStiffeners", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="MinThickStiffeners", ItemType="RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults" }.Execute(null, dualRuleTaskExecutionContext3);
		MinThickStiffeners = (RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults)dualRuleTaskExecutionContext3["MinThickStiffeners"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext4 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext4["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext4["slendReqPath"] = slendReqPath;
		dualRuleTaskExecutionContext4["SlendStiffeners"] = SlendStiffeners;
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="slendReqPath", HDF5Table="TransverseStiffeners", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="SlendStiffeners", ItemType="RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults" }.Execute(null, dualRuleTaskExecutionContext4);
		SlendStiffeners = (RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults)dualRuleTaskExecutionContext4["SlendStiffeners"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext5 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext5["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext5["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
		dualRuleTaskExecutionContext5["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
		// Ice and polar results both come from the ice-class belt group, from two different
		// tables.
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="iceClassBeltGroupPath", HDF5Table="IceClassTransverseStiffenerResults", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="iceClassFrameRequirementArray", ItemType="RuleInterfaces.MELVENIX_RV5.IceClassFrameResult" }.Execute(null, dualRuleTaskExecutionContext5);
		iceClassFrameRequirementArray = (RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult)dualRuleTaskExecutionContext5["iceClassFrameRequirementArray"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext6 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext6["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext6["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
		dualRuleTaskExecutionContext6["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="iceClassBeltGroupPath", HDF5Table="PolarClassTransverseStiffenerResults", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="polarClassFrameRequirementArray", ItemType="RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult" }.Execute(null, dualRuleTaskExecutionContext6);
		polarClassFrameRequirementArray = (RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult)dualRuleTaskExecutionContext6["polarClassFrameRequirementArray"];
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext7 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext7["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext7["yieldPath"] = yieldPath;
		dualRuleTaskExecutionContext7["stiffenerSeaImpactResultArray"] = stiffenerSeaImpactResultArray;
		// Sea-impact results are read from the yield group, not from a group of their own.
		new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() { HDF5Group="yieldPath", HDF5Table="TrvStiffenersSeaImpact", RowIndexFirst=-1, RowCount=-1, ReplaceKeyColumnIndex=-1, ItemArrayName="stiffenerSeaImpactResultArray", ItemType="RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult" }.Execute(null, dualRuleTaskExecutionContext7);
		stiffenerSeaImpactResultArray = (RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult)dualRuleTaskExecutionContext7["stiffenerSeaImpactResultArray"];
		// All lists must be in the container before the stiffener loop, because the lookups below
		// and the Save* steps receive only resultsContainer, not the separate lists.
		Add_results_to_container9809eacb_559e_4cc3_bc59_59b20eb40d59(ref resultsContainer, ref Z_reqStiffeners, ref tw_reqStiffeners, ref BucklingStiffeners, ref MinThickStiffeners, ref SlendStiffeners, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref stiffenerSeaImpactResultArray, Service);
		Initialize_position_summary_list1646da30_0352_4275_aece_df619decca96(ref PosStiffenerSum, Service);
		int i;
		int i1;
		for (i = 0; i < thePanel.TransverseStiffeners.Count; i++)
		{
			MTransverseStiffener theStiffener = null;
			theStiffener = thePanel.TransverseStiffeners[i];
			// Curved-edge transverse stiffeners are skipped entirely: they get neither a scantling
			// row nor position rows.
			if (theStiffener.ElementType != GALDALOR.Nauticus.Hull.CrossSection.EPanelObject.TransverseStiffener_CurvedEdge)
			{
				string scriptId = "";
				bool scantStiffenerHasResults = false;
				RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary ScantStiffener = null;
				RuleInterfaces.MELVENIX_RV5.ScantlingTrvStiffenerSummary ScantTrvStiffener = null;
				Get_Idb35016b6_5a43_457e_9733_8a98259589cc(ref scriptId, ref theStiffener, Service);
				// Per-stiffener state is created here, outside the position loop, so it collects
				// results across every x position.
				Initialize_scantling_summary78d61d43_bbc5_4dec_a038_019ac6f2dfdf(ref thePanel, ref ScantStiffener, ref scantStiffenerHasResults, ref theStiffener, Service);
				int position;
				// The position count is taken once at loop start. An empty xPositionsList gives no
				// position rows and leaves scantStiffenerHasResults false, so no scantling row is
				// added for the stiffener.
				for (i1 = xPositionsList.Count, position = 0; position < i1; position++)
				{
					double xPosition = 0;
					xPosition = xPositionsList[position];
					bool posStiffenerHasResults = false;
					RuleInterfaces.MELVENIX_RV5.PositionStiffenerSummary PosStiffener = null;
					PrRequirements requirements = null;
					string frameNo = "";
					RuleInterfaces.MELVENIX_RV5.PositionTrvStiffenerSummary PosTrvStiffener = null;
					RuleInterfaces.MELVENIX_RV5.IceClassFrameResult iceClassResult = null;
					RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult polarClassResult = null;
					RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult = null;
					Initialize_position_summary1085dd60_6816_4085_ac2e_b93897251f28(ref thePanel, ref theShip, ref PosStiffener, ref posStiffenerHasResults, ref xPosition, ref theStiffener, ref requirements, ref frameNo, Service);
					// The has-results flag is threaded through each Save* step by copying it into
					// a fresh local, passing that local by ref and copying it back, so any step
					// can set the flag and every later step sees the new value.
					bool hasResults = false;
					hasResults = posStiffenerHasResults;
					Call_CDNV_RV5_Aggregation_SaveStiffenerSlendernessResults432213a0_2ae5_43d3_9e5a_b157204edd3f(ref resultsContainer, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref requirements, ref frameNo, ref hasResults, Service);
					posStiffenerHasResults = hasResults;
					bool hasResults1 = false;
					hasResults1 = posStiffenerHasResults;
					Call_CDNV_RV5_Aggregation_SaveStiffenerYieldingResultsd8314130_1780_4237_9797_4d9872b48651(ref resultsContainer, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref requirements, ref frameNo, ref hasResults1, Service);
					posStiffenerHasResults = hasResults1;
					bool hasResults2 = false;
					hasResults2 = posStiffenerHasResults;
					Call_CDNV_RV5_Aggregation_SaveStiffenerBucklingResultse34fe3e3_9b9d_4efb_8236_4a2922fc0545(ref resultsContainer, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref requirements, ref frameNo, ref hasResults2, Service);
					posStiffenerHasResults = hasResults2;
					bool hasResults3 = false;
					hasResults3 = posStiffenerHasResults;
					Call_CDNV_RV5_Aggregation_SaveStiffenerMinimumThicknessResultscf85e134_5d02_46b9_b05a_1c6d999e5790(ref resultsContainer, ref PosStiffener, ref xPosition, ref ScantStiffener, ref scriptId, ref requirements, ref frameNo, ref hasResults3, Service);
					posStiffenerHasResults = hasResults3;
					// Must follow the four Save* steps, since it copies PosStiffener as they left
					// it. It must also come before the ice and sea-impact steps, which write into
					// the PosTrvStiffener it creates.
					Update_TrvStiffener_results(ref PosStiffener, ref theStiffener, ref PosTrvStiffener, Service);
					Save_ice_class_results(ref resultsContainer, ref xPosition, ref theStiffener, ref requirements, ref PosTrvStiffener, ref iceClassResult, ref polarClassResult, Service);
					Save_sea_impact_requirement84ed2f5f_7b8a_4c46_b0b3_e22a69f9a9ba(ref resultsContainer, ref xPosition, ref theStiffener, ref PosTrvStiffener, ref seaImpactResult, Service);
					// The governing requirement is read after the ice and polar pairs are added,
					// so it covers all checks recorded for this position.
					Save_final_result_and_add_to_position_to_summary58a13ca7_0bc0_44a5_80a6_e62a5e46ba44(ref PosStiffenerSum, ref posStiffenerHasResults, ref scantStiffenerHasResults, ref requirements, ref PosTrvStiffener, Service);
					Update_scantling_summary4bad15d0_62d0_4669_a311_5b38023135f0(ref ScantStiffener, ref PosTrvStiffener, Service);
				};
				// After the last position, the stiffener's summary is converted and appended only
				// if at least one position was kept.
				Update_trvStiffener_scantling_results(ref ScantTrvStiffener, ref ScantStiffener, Service);
				Add_scantling_summary3dd2e203_50e1_4b00_b53e_a94899555333(ref ScantTRVStiffenerSum, ref ScantTrvStiffener, ref scantStiffenerHasResults, Service);
			}
		};
		// Position rows from every stiffener of the panel are written in this single
		// HDF5Mode.Overwrite call. Scantling rows are not written here; they reach the caller only
		// through ScantTRVStiffenerSum.
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext8 = new DualRuleTaskExecutionContext();
		dualRuleTaskExecutionContext8["HDF5Path"] = HDF5Path;
		dualRuleTaskExecutionContext8["panelSummaryPath"] = panelSummaryPath;
		dualRuleTaskExecutionContext8["PosStiffenerSum"] = PosStiffenerSum;
		new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group="panelSummaryPath", HDF5Table="TRVStiffenerSummary", Mode=GALDALOR.ShipRules.Common.HDF5Mode.Overwrite, ReplaceKeyColumnIndex=-1, ReplaceRemoveRows=false, RowIndexFirst=-1, RowCount=-1, ItemArrayName="PosStiffenerSum", ItemType="RuleInterfaces.MELVENIX_RV5.PositionTrvStiffenerSummary" }.Execute(null, dualRuleTaskExecutionContext8);
		return true;
	}
}
}
