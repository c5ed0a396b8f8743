/*
 * Loads four sets of transverse stiffener results from HDF5 tables into the panel's results
 * container: two yielding tables, one minimum-thickness table and one slenderness table. If any
 * rows were loaded, it builds one summary row for each stiffener and x position that has a match
 * and writes the summary list to another HDF5 table. RunLinkCompiled drives the whole flow, and
 * the other static methods are steps it calls in a fixed order, handing state along through ref
 * parameters. For each stiffener and position, Initialize_position_result_object must run first,
 * then the slenderness, yielding and minimum-thickness steps, then Add_result_object. Later steps
 * overwrite shared summary fields such as tw_gr, tc_w, tc_f and ReH.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;

using Allegro.TaskExecution;
using Allegro.Core;

using GALDALOR.Common.Extensions;
using GALDALOR.Common.Wrappers;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Common.Entity;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent.CommonLogic;
using OBBEBEX.ShipRules.PanelCalcComponent.MaterialFactors;
using GALDALOR.Nauticus.Hull.Model.Interface;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
	/// <summary>
	/// Every step method returns true, and RunLinkCompiled never checks those return values, so a
	/// step only signals anything through its ref parameters or the service's warning list.
	/// </summary>
	public class CCSRH_Aggregation_CSRH_PanelCalc_ScanIPcStiffeners : TaskDiagramBase
	{

		#region AutomaticMethods
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

		#endregion


		/// <summary>
		/// The container is the panel's own ResultsContainer, so rows added later go into the
		/// panel. The Where queries in the Save steps search whatever that container holds.
		/// anyResults stays false until Any_results sets it.
		/// </summary>
		public static bool Initialize_results_container89fa29a0_cf77_4b99_963c_a026e6247b30(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer, ref bool anyResults, IRuleService Service = null)
		{
			resultsContainer = thePanel.ResultsContainer;
			anyResults = false;

			return true;
		}

		/// <summary>
		/// Creates four empty typed lists, one for each HDF5 read task's context. RunLinkCompiled
		/// then replaces each variable with whatever object the task context holds under the list's
		/// key.
		/// </summary>
		public static bool Initialize_results_lists49793449_9067_479d_89b8_ca4ed01953f2(ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners, IRuleService Service = null)
		{
			Z_reqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
			tw_reqStiffeners = new RuleInterfaces.CSRH.ListStiffenerYieldingResults();
			MinThickStiffeners = new RuleInterfaces.CSRH.ListStiffenerMinThicknessResults();
			SlendStiffeners = new RuleInterfaces.CSRH.ListStiffenerSlendernessResults();

			return true;
		}

		/// <summary>
		/// Both yielding lists hold StiffenerYieldingResults, so the container can hold several
		/// yielding rows for the same stiffener and x position. That is why Save_yielding_results
		/// loops over every match instead of expecting exactly one.
		/// </summary>
		public static bool Add_results_to_container6f273d38_b76f_450d_b5fa_7cb166d55a9b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners, IRuleService Service = null)
		{
			resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerYieldingResults>(Z_reqStiffeners);
			resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerYieldingResults>(tw_reqStiffeners);
			resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerMinThicknessResults>(MinThickStiffeners);
			resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerSlendernessResults>(SlendStiffeners);

			return true;
		}

		/// <summary>
		/// True when at least one list is non-empty. For example, counts of 0, 3, 0, 0 give true.
		/// If all four lists are empty, RunLinkCompiled builds and writes no summary at all.
		/// </summary>
		public static bool Any_results(ref bool anyResults, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners, IRuleService Service = null)
		{
			anyResults = Z_reqStiffeners.Count > 0 || tw_reqStiffeners.Count > 0 || MinThickStiffeners.Count > 0 || SlendStiffeners.Count > 0;

			return true;
		}

		public static bool Initalize_position_summary_list(ref RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum, IRuleService Service = null)
		{
			PosStiffenerSum = new RuleInterfaces.CSRH.ListPositionStiffenerSummary();

			return true;
		}

		/// <summary>
		/// Creates a fresh summary object for one stiffener and x position. isOK starts as "Yes",
		/// and the later steps can only change it to "No!". Y and Z positions are fixed at 0, while
		/// the start and end coordinates come from the stiffener. scriptId is copied so the Save
		/// steps can filter the container by this stiffener. requirements is fetched from the panel
		/// and is where the Save steps register each check.
		/// </summary>
		public static bool Initialize_position_result_object(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool posStiffenerHasResults, ref double xPosition, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener theStiffener, ref string scriptId, ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRequirements requirements, ref string frameNo, IRuleService Service = null)
		{
			posStiffenerHasResults = false;
			scriptId = theStiffener.ScriptId;
			PosStiffener = new RuleInterfaces.CSRH.PositionStiffenerSummary();
			PosStiffener.PanelScriptID = thePanel.ScriptId;
			PosStiffener.Panel = thePanel.Name;
			PosStiffener.StiffenerScriptID = theStiffener.ScriptId;
			PosStiffener.Stiffener = theStiffener.Name;
			PosStiffener.XPos = xPosition;
			PosStiffener.YPos = 0.0;
			PosStiffener.ZPos = 0.0;
			PosStiffener.StartY = theStiffener.StartY;
			PosStiffener.EndY = theStiffener.EndY;
			PosStiffener.StartZ = theStiffener.StartZ;
			PosStiffener.EndZ = theStiffener.EndZ;
			PosStiffener.Type = theStiffener.ProfileTypeName;
			PosStiffener.Dimension = theStiffener.ProfileDimensionString;
			PosStiffener.isOK = "Yes";
			requirements = thePanel.Requirements;
			frameNo = theShip.FrameTable.GetFrameAtXpos(xPosition);

			return true;
		}

		/// <summary>
		/// Uses a slenderness row only when exactly one row matches the stiffener id and x
		/// position. The x position is compared as a double value. With no match the summary is
		/// left as it is, except that the relative fields are zeroed. With more than one match, a
		/// warning is added and none of the rows is used.
		/// </summary>
		public static bool Save_slenderness_results(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer, ref bool posStiffenerHasResults, ref double xPosition, ref string scriptId, ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRequirements requirements, ref List<RuleInterfaces.CSRH.StiffenerSlendernessResults> stiffenerSlendernessResultsList, ref RuleInterfaces.CSRH.StiffenerSlendernessResults stiffenerSlendernessResult, IRuleService Service = null)
		{
			PosStiffener.Rel_tw_slend_req = 0.0;
			PosStiffener.Rel_tf_slend_req = 0.0;
			PosStiffener.Rel_bf_slend_req = 0.0;
			stiffenerSlendernessResultsList = resultsContainer.Where<RuleInterfaces.CSRH.StiffenerSlendernessResults>("StiffenerScriptID", scriptId).Where<RuleInterfaces.CSRH.StiffenerSlendernessResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.StiffenerSlendernessResults>();
			if (stiffenerSlendernessResultsList.Count == 1)
			{
				posStiffenerHasResults = true;
				stiffenerSlendernessResult = stiffenerSlendernessResultsList[0];
				PosStiffener.tw_gr = stiffenerSlendernessResult.tw_act_gr;
				PosStiffener.tc_w = stiffenerSlendernessResult.tc_w;
				PosStiffener.tc_f = stiffenerSlendernessResult.tc_f;
				PosStiffener.tw_slend_req = stiffenerSlendernessResult.tw_min_gr;
				// The relative value is required minus actual gross thickness, so a negative
				// number means margin. For example, tw_min_gr 9.0 and tw_act_gr 10.5 give -1.5.
				PosStiffener.Rel_tw_slend_req = PosStiffener.tw_slend_req - PosStiffener.tw_gr;
				PosStiffener.ReH = stiffenerSlendernessResult.ReH_stiff;
				if (stiffenerSlendernessResult.isOK == "No!")
				{
					PosStiffener.isOK = "No!";
				}
				requirements.AddMinimumRequirement("Slenderness - Web thickness", PosStiffener.tw_gr, PosStiffener.tw_slend_req);
				// Flange thickness is handled only when the row reports a positive actual flange
				// thickness, so profiles without one leave Rel_tf_slend_req at 0.
				if (stiffenerSlendernessResult.tf_act > 0.0)
				{
					PosStiffener.tf_gr = stiffenerSlendernessResult.tf_act_gr;
					// When the gross flange thickness is not positive, the requirement is forced
					// to 0. The relative value then becomes -tf_gr, and the requirement is still
					// registered with a 0 minimum.
					if (PosStiffener.tf_gr > 0.0)
					{
						PosStiffener.tf_slend_req = stiffenerSlendernessResult.tf_min_gr;
					}
					else
					{
						PosStiffener.tf_slend_req = 0.0;
					}
					PosStiffener.Rel_tf_slend_req = PosStiffener.tf_slend_req - PosStiffener.tf_gr;
					requirements.AddMinimumRequirement("Slenderness - Flange thickness", PosStiffener.tf_gr, PosStiffener.tf_slend_req);
				}
				// Same pattern as the flange thickness, applied to flange breadth. It is
				// registered as its own minimum requirement.
				if (stiffenerSlendernessResult.bf_act > 0.0)
				{
					PosStiffener.bf_gr = stiffenerSlendernessResult.bf_act_gr;
					if (PosStiffener.bf_gr > 0.0)
					{
						PosStiffener.bf_slend_req = stiffenerSlendernessResult.bf_min_gr;
					}
					else
					{
						PosStiffener.bf_slend_req = 0.0;
					}
					PosStiffener.Rel_bf_slend_req = PosStiffener.bf_slend_req - PosStiffener.bf_gr;
					requirements.AddMinimumRequirement("Slenderness - Flange breadth", PosStiffener.bf_gr, PosStiffener.bf_slend_req);
				}
				PosStiffener.I_act_slend = stiffenerSlendernessResult.Ist_act;
				PosStiffener.I_slend_req = stiffenerSlendernessResult.Ist_min;
				// Inertia is reported as actual over required, in percent. For example, 1200 over
				// 1000 gives 120. Unlike the thickness checks, no requirement is registered for
				// it. If Ist_min is 0, double division yields infinity or NaN instead of throwing.
				PosStiffener.Rel_I_slend_req = (PosStiffener.I_act_slend / PosStiffener.I_slend_req) * 100.0;
			}
			else if (stiffenerSlendernessResultsList.Count > 1)
			{
				// Only the case of several matches warns; a missing match is silent. The warning
				// text includes the id and x position so the duplicate rows can be traced.
				Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition + ".");
			}

			return true;
		}

		/// <summary>
		/// Goes through every matching yielding row and keeps the row with the highest net section
		/// modulus requirement. It does the same, independently, for the highest gross web
		/// thickness requirement. So bending and shear values in the summary can come from
		/// different rows.
		/// </summary>
		public static bool Save_yielding_resultsb4dedba8_8bfa_4718_aeab_c86bc55f963d(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer, ref bool posStiffenerHasResults, ref double xPosition, ref string scriptId, ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRequirements requirements, ref List<RuleInterfaces.CSRH.StiffenerYieldingResults> stiffenerYieldingResultsList, ref int nResults, ref int iResult, ref RuleInterfaces.CSRH.StiffenerYieldingResults stiffenerYieldingResult, IRuleService Service = null)
		{
			PosStiffener.Rel_Z_loc_req = 0.0;
			PosStiffener.Rel_tw_loc_req = 0.0;

			stiffenerYieldingResultsList = resultsContainer.Where<RuleInterfaces.CSRH.StiffenerYieldingResults>("StiffenerScriptID", scriptId).Where<RuleInterfaces.CSRH.StiffenerYieldingResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.StiffenerYieldingResults>();
			nResults = stiffenerYieldingResultsList.Count;
			for (iResult = 0; iResult < nResults; iResult++)
			{
				posStiffenerHasResults = true;
				stiffenerYieldingResult = stiffenerYieldingResultsList[iResult];
				// ReH is overwritten by each row, so the last matching row wins, and it also
				// replaces any ReH set by the slenderness step.
				PosStiffener.ReH = stiffenerYieldingResult.R_eH;
				// Either a web-thickness or a section-modulus failure in any matching row marks
				// the whole summary as "No!".
				if (stiffenerYieldingResult.tw_isOK == "No!" || stiffenerYieldingResult.Z_isOK == "No!")
				{
					PosStiffener.isOK = "No!";
				}
				// A stored requirement of 0 means nothing has been kept yet, so the first row is
				// always taken. After that a row replaces it only if it demands more. For example,
				// requirements of 800, 950 and 900 keep 950.
				if (PosStiffener.Z_loc_req == 0.0 || stiffenerYieldingResult.Z_min_net > PosStiffener.Z_loc_req)
				{
					PosStiffener.Z_net = stiffenerYieldingResult.Z_act_net;
					PosStiffener.Z_loc_req = stiffenerYieldingResult.Z_min_net;
					// Bending utilisation is actual net modulus over required, in percent. For
					// example, 1000 over 950 gives about 105.3.
					PosStiffener.Rel_Z_loc_req = (PosStiffener.Z_net / PosStiffener.Z_loc_req) * 100.0;
					// Impact rows are labelled with their design load set name, and all other rows
					// with a fixed yielding label. A requirement is registered each time a new
					// maximum is found, so several entries can be added for one stiffener and
					// position.
					if (stiffenerYieldingResult.LoadType == "Impact")
					{
						requirements.AddMinimumRequirement(stiffenerYieldingResult.DesignLoadSet + " - Bending", PosStiffener.Z_net, PosStiffener.Z_loc_req);
					}
					else
					{
						requirements.AddMinimumRequirement("Yielding - Bending", PosStiffener.Z_net, PosStiffener.Z_loc_req);
					}
				}
				// Shear is tracked separately from bending. Taking a row here overwrites tw_gr,
				// tc_w and tc_f that the slenderness step may have set.
				if (PosStiffener.tw_loc_req == 0.0 || stiffenerYieldingResult.tw_min_gr > PosStiffener.tw_loc_req)
				{
					PosStiffener.tw_gr = stiffenerYieldingResult.tw_act_gr;
					PosStiffener.tw_loc_req = stiffenerYieldingResult.tw_min_gr;
					PosStiffener.tc_w = stiffenerYieldingResult.t_c_w;
					PosStiffener.tc_f = stiffenerYieldingResult.t_c_f;
					// Required minus actual, as in the slenderness step. A negative value means
					// the web is thicker than this requirement.
					PosStiffener.Rel_tw_loc_req = PosStiffener.tw_loc_req - PosStiffener.tw_gr;
					if (stiffenerYieldingResult.LoadType == "Impact")
					{
						requirements.AddMinimumRequirement(stiffenerYieldingResult.DesignLoadSet + " - Shear", PosStiffener.tw_gr, PosStiffener.tw_loc_req);
					}
					else
					{
						requirements.AddMinimumRequirement("Yielding - Shear", PosStiffener.tw_gr, PosStiffener.tw_loc_req);
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Like the slenderness step, this uses a minimum-thickness row only when exactly one row
		/// matches. It warns on duplicates and stays silent when nothing matches.
		/// </summary>
		public static bool Save_minimum_thickness_results(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer, ref bool posStiffenerHasResults, ref double xPosition, ref string scriptId, ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRequirements requirements, ref List<RuleInterfaces.CSRH.StiffenerMinThicknessResults> stiffenerMinThicknessResultsList, ref RuleInterfaces.CSRH.StiffenerMinThicknessResults stiffenerMinThicknessResult, IRuleService Service = null)
		{
			PosStiffener.Rel_tw_min_req = 0.0;
			PosStiffener.Rel_tf_min_req = 0.0;

			stiffenerMinThicknessResultsList = resultsContainer.Where<RuleInterfaces.CSRH.StiffenerMinThicknessResults>("StiffenerScriptID", scriptId).Where<RuleInterfaces.CSRH.StiffenerMinThicknessResults>("XPos", xPosition).GetResults<RuleInterfaces.CSRH.StiffenerMinThicknessResults>();
			if (stiffenerMinThicknessResultsList.Count == 1)
			{
				posStiffenerHasResults = true;
				stiffenerMinThicknessResult = stiffenerMinThicknessResultsList[0];
				if (stiffenerMinThicknessResult.isOK == "No!")
				{
					PosStiffener.isOK = "No!";
				}
				// The web check is applied only when both the net minimum and the net actual web
				// thickness are positive. It overwrites tw_gr, tc_w and tc_f from the earlier
				// steps. tw_max_req is stored but is not registered as a requirement.
				if (stiffenerMinThicknessResult.t_min_w_net > 0.0 && stiffenerMinThicknessResult.t_act_w_net > 0.0)
				{
					PosStiffener.tw_gr = stiffenerMinThicknessResult.tw_act_gr;
					PosStiffener.tw_min_req = stiffenerMinThicknessResult.tw_min_gr;
					PosStiffener.tw_max_req = stiffenerMinThicknessResult.tw_max_gr;
					PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;
					PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;
					PosStiffener.Rel_tw_min_req = PosStiffener.tw_min_req - PosStiffener.tw_gr;
					requirements.AddMinimumRequirement("MinThickness - Web", PosStiffener.tw_gr, PosStiffener.tw_min_req);
				}
				// The flange check uses the same rule with the net flange values. When both web
				// and flange apply, tc_w and tc_f are written twice from the same row.
				if (stiffenerMinThicknessResult.t_min_f_net > 0.0 && stiffenerMinThicknessResult.t_act_f_net > 0.0)
				{
					PosStiffener.tf_gr = stiffenerMinThicknessResult.tf_act_gr;
					PosStiffener.tc_w = stiffenerMinThicknessResult.tc_w;
					PosStiffener.tc_f = stiffenerMinThicknessResult.tc_f;
					PosStiffener.tf_min_req = stiffenerMinThicknessResult.tf_min_gr;
					PosStiffener.Rel_tf_min_req = PosStiffener.tf_min_req - PosStiffener.tf_gr;
					requirements.AddMinimumRequirement("MinThickness - Flange", PosStiffener.tf_gr, PosStiffener.tf_min_req);
				}
			}
			else if (stiffenerMinThicknessResultsList.Count > 1)
			{
				Service.ErrorList.AddWarning("Aggregation warning", "There are multiple results for stiffener id " + scriptId + " at x position " + xPosition + ".");
			}

			return true;
		}

		/// <summary>
		/// A summary row is added only when at least one step found a match. Governing is read last
		/// so that it reflects every requirement the three steps registered for this stiffener and
		/// position.
		/// </summary>
		public static bool Add_result_object(ref bool posStiffenerHasResults, ref RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum, ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRequirements requirements, IRuleService Service = null)
		{
			if (posStiffenerHasResults)
			{
				PosStiffener.Governing_Req = requirements.Governing;
				PosStiffenerSum.Add(PosStiffener);
			}

			return true;
		}

		/// <summary>
		/// Entry point: reads the four tables, fills the container, and, if anything was read,
		/// builds and writes the summary. The path strings are placed into each task context under
		/// the same key names that the read and write tasks give as HDF5Group.
		/// </summary>
		public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel thePanel, ref List<double> xPositionsList, ref string yieldPath, ref string minThickPath, ref string slendReqPath, ref string panelSummaryPath, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
		{
			// Falls back to GlobalService so that the step methods that add warnings always
			// receive the service object held by this class.
			if (Service == null)
			{
				Service = GlobalService;
			}

			OBBEBEX.ShipRules.PanelCalcComponent.IPcResultsContainer resultsContainer = null;
			bool anyResults = false;
			Initialize_results_container89fa29a0_cf77_4b99_963c_a026e6247b30(ref thePanel, ref resultsContainer, ref anyResults, Service);
			RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners = null;
			RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners = null;
			RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners = null;
			RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners = null;
			Initialize_results_lists49793449_9067_479d_89b8_ca4ed01953f2(ref Z_reqStiffeners, ref tw_reqStiffeners, ref MinThickStiffeners, ref SlendStiffeners, Service);
			// Each read uses its own context holding the file path, its group path and the list
			// under ItemArrayName. The list is then taken back out of the context by the same key
			// and cast to its list type.
			DualRuleTaskExecutionContext task = new DualRuleTaskExecutionContext();
			task["HDF5Path"] = HDF5Path;
			task["yieldPath"] = yieldPath;
			task["Z_reqStiffeners"] = Z_reqStiffeners;
			new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_Z_req_TRVstiffeners", ItemArrayName = "Z_reqStiffeners", ItemType = "StiffenerYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, task);
			Z_reqStiffeners = (RuleInterfaces.CSRH.ListStiffenerYieldingResults)task["Z_reqStiffeners"];
			DualRuleTaskExecutionContext task2 = new DualRuleTaskExecutionContext();
			task2["HDF5Path"] = HDF5Path;
			task2["yieldPath"] = yieldPath;
			task2["tw_reqStiffeners"] = tw_reqStiffeners;
			new ReadRuleObjectsFromHDF5() { HDF5Group = "yieldPath", HDF5Table = "Highest_tw_req_TRVstiffeners", ItemArrayName = "tw_reqStiffeners", ItemType = "StiffenerYieldingResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, task2);
			tw_reqStiffeners = (RuleInterfaces.CSRH.ListStiffenerYieldingResults)task2["tw_reqStiffeners"];
			DualRuleTaskExecutionContext task3 = new DualRuleTaskExecutionContext();
			task3["HDF5Path"] = HDF5Path;
			task3["minThickPath"] = minThickPath;
			task3["MinThickStiffeners"] = MinThickStiffeners;
			new ReadRuleObjectsFromHDF5() { HDF5Group = "minThickPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "MinThickStiffeners", ItemType = "StiffenerMinThicknessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, task3);
			MinThickStiffeners = (RuleInterfaces.CSRH.ListStiffenerMinThicknessResults)task3["MinThickStiffeners"];
			DualRuleTaskExecutionContext task4 = new DualRuleTaskExecutionContext();
			task4["HDF5Path"] = HDF5Path;
			task4["slendReqPath"] = slendReqPath;
			task4["SlendStiffeners"] = SlendStiffeners;
			new ReadRuleObjectsFromHDF5() { HDF5Group = "slendReqPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "SlendStiffeners", ItemType = "StiffenerSlendernessResults", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1 }.Execute(null, task4);
			SlendStiffeners = (RuleInterfaces.CSRH.ListStiffenerSlendernessResults)task4["SlendStiffeners"];
			// The lists are added to the container before any Save step runs, because those steps
			// find rows only by querying the container. anyResults depends on the four list
			// counts, not on what the container held before.
			Add_results_to_container6f273d38_b76f_450d_b5fa_7cb166d55a9b(ref resultsContainer, ref Z_reqStiffeners, ref tw_reqStiffeners, ref MinThickStiffeners, ref SlendStiffeners, Service);
			Any_results(ref anyResults, ref Z_reqStiffeners, ref tw_reqStiffeners, ref MinThickStiffeners, ref SlendStiffeners, Service);
			if (anyResults)
			{
				RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum = null;
				Initalize_position_summary_list(ref PosStiffenerSum, Service);

				// Every pair of stiffener and x position is evaluated. For example, 4 stiffeners
				// and 3 positions give 12 pairs and at most 12 summary rows. An empty stiffener or
				// position list leaves the summary empty.
				int nPanelStiffeners = thePanel.PcStiffeners.Count;
				for (int iPanelStiffeners = 0; iPanelStiffeners < nPanelStiffeners; iPanelStiffeners++)
				{
					IPcStiffener theStiffener = null;
					theStiffener = thePanel.PcStiffeners[iPanelStiffeners];
					int nposStiffeners = xPositionsList.Count;
					for (int iXpos = 0; iXpos < nposStiffeners; iXpos++)
					{
						// These locals are recreated for each pair, so the matched lists, the
						// summary object and the has-results flag never carry over from one pair
						// to the next.
						double xPosition = 0;
						xPosition = xPositionsList[iXpos];
						bool posStiffenerHasResults = false;
						string scriptId = "";
						RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener = null;
						OBBEBEX.ShipRules.PanelCalcComponent.IPcRequirements requirements = null;
						string frameNo = "";
						Initialize_position_result_object(ref thePanel, ref theShip, ref posStiffenerHasResults, ref xPosition, ref theStiffener, ref scriptId, ref PosStiffener, ref requirements, ref frameNo, Service);

						List<RuleInterfaces.CSRH.StiffenerSlendernessResults> stiffenerSlendernessResultsList = null;
						RuleInterfaces.CSRH.StiffenerSlendernessResults stiffenerSlendernessResult = null;
						// The order matters. Yielding runs after slenderness, and minimum
						// thickness runs last, so for shared fields such as tw_gr, tc_w, tc_f and
						// ReH the last step with a usable row wins.
						Save_slenderness_results(ref resultsContainer, ref posStiffenerHasResults, ref xPosition, ref scriptId, ref PosStiffener, ref requirements, ref stiffenerSlendernessResultsList, ref stiffenerSlendernessResult, Service);

						List<RuleInterfaces.CSRH.StiffenerYieldingResults> stiffenerYieldingResultsList = null;
						int nResults = 0;
						int iResult = 0;
						RuleInterfaces.CSRH.StiffenerYieldingResults stiffenerYieldingResult = null;
						Save_yielding_resultsb4dedba8_8bfa_4718_aeab_c86bc55f963d(ref resultsContainer, ref posStiffenerHasResults, ref xPosition, ref scriptId, ref PosStiffener, ref requirements, ref stiffenerYieldingResultsList, ref nResults, ref iResult, ref stiffenerYieldingResult, Service);

						List<RuleInterfaces.CSRH.StiffenerMinThicknessResults> stiffenerMinThicknessResultsList = null;
						RuleInterfaces.CSRH.StiffenerMinThicknessResults stiffenerMinThicknessResult = null;
						Save_minimum_thickness_results(ref resultsContainer, ref posStiffenerHasResults, ref xPosition, ref scriptId, ref PosStiffener, ref requirements, ref stiffenerMinThicknessResultsList, ref stiffenerMinThicknessResult, Service);
						Add_result_object(ref posStiffenerHasResults, ref PosStiffenerSum, ref PosStiffener, ref requirements, Service);
					}
				}
				// The summary is written whenever anyResults is true, even if no pair matched and
				// PosStiffenerSum is empty. It is not written at all when nothing was read.
				DualRuleTaskExecutionContext task5 = new DualRuleTaskExecutionContext();
				task5["HDF5Path"] = HDF5Path;
				task5["panelSummaryPath"] = panelSummaryPath;
				task5["PosStiffenerSum"] = PosStiffenerSum;
				new WriteRuleObjectsToHDF5() { HDF5Group = "panelSummaryPath", HDF5Table = "TRVStiffenerSummary", ItemArrayName = "PosStiffenerSum", ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData", ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = default(HDF5Mode) }.Execute(null, task5);
			}

			return true;
		}

	}
}
