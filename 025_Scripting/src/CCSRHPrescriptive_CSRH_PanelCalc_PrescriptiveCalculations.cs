/*
 * Runs the prescriptive rule checks for one structure part at a given longitudinal position, then
 * merges the per-span stiffener results into one result set per stiffener. RunLinkCompiled drives
 * the run: it clears old results, runs the corrosion addition, sets the shared hatch-coaming
 * parameters, checks ship data and calls the wrapper task. It then loops over plates and their
 * rectangular panels, and over stiffeners and their spans, handing each item to a separate task
 * model's RunLinkCompiled. All working state lives in RunLinkCompiled's locals and is passed by
 * reference into the small static step methods, each of which returns true. Each stiffener's spans
 * are walked twice: once to compute, then, after fresh result objects and flags are created, once
 * to merge the governing span values that are finally attached to the stiffener.
 */
using RuleInterfaces.CSRH;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using EnumerableTechniques = GALDALOR.Common.Utilities.Core.EnumerableTechniques;





namespace Scripting
{
	/// <summary>
	/// Task diagram whose static step methods are called in a fixed order by RunLinkCompiled; the
	/// steps share data only through the ref parameters that RunLinkCompiled owns.
	/// </summary>
	public class CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculations : TaskDiagramBase
	{

		/// <summary>
		/// Exposes the shared AllRuleBases.Instance; every read returns that same instance and
		/// builds nothing new.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

		#region Task Methods


        
		

        
        
        
        #region Rule Component Task Methods.
        
        /// <summary>
        /// First step of the run, so the result lists that later steps fill start from whatever
        /// ClearResults leaves; a null part is skipped here without error.
        /// </summary>
        public static bool Clear_old_results08b52396_a281_4e49_853d_fc34905016e5(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (pcStructurePart != null)
            {
                pcStructurePart.ClearResults();
            }
            return true;
        }

        /// <summary>
        /// Reorders the arguments to match the corrosion-addition task model's signature; that task
        /// runs before any plate or stiffener check in RunLinkCompiled.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CSRH_PanelCalc_CorrosionAddition_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRHPrescriptive_CSRH_PanelCalc_CorrosionAddition.RunLinkCompiled(ref structurePart, ref Ship, ref XPositionInmm, Service);
            return true;
        }

        /// <summary>
        /// Converts the position from millimetres and shifts it by the difference between the two
        /// main lengths, so it must use the same length unit as Lbp and L.
        /// </summary>
        public static bool Set_x_ruleaf16bdf4_9e9d_48e4_8ba8_815aab094e6f(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double x_rule, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
				// Example: XPositionInmm = 50000, Lbp = 200 and L = 198 give 50 - 2 = 48; when Lbp
				// equals L the result is just the position divided by 1000.
				x_rule = (XPositionInmm / 1000) - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
			
			return true;
        }
        
		/// <summary>
		/// Fills the hatch-coaming inputs that the later plate-panel and stiffener-span hatch
		/// coaming tasks receive by reference, and takes the error list from the service so that
		/// Check_ship_data and the wrapper, which run after it, report into the same list.
		/// </summary>
		public static bool Set_parameters_for_prescriptive_calculations(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleErrorList errorList, ref string designLoadSetHC, ref bool isGreenSea, ref double P_WB, ref string hcStringDummy, ref string loadCondNameDummy, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Service must not be null here; RunLinkCompiled has already replaced a null Service
			// with GlobalService before this step.
			errorList = Service.ErrorList;

			// Editions are compared as whole numbers, so an edition of 202101 is reported as fatal
			// while 202201 and later pass; no early return follows, so the parameters below are
			// still set.
			if (Ship.ApplicableRules.RuleEdition < 202201)
			{
				errorList.FatalError("Rule version " + Ship.ApplicableRules.RuleEdition.ToString() + " is not supported", "");
			}

			// Fixed values for every run: green sea loading on, design load set label "Hatch
			// coaming", P_WB of zero, and empty display and load-condition strings that the hatch
			// coaming tasks receive by reference.
			isGreenSea = true;
			designLoadSetHC = "Hatch coaming";
			P_WB = 0;
			hcStringDummy = "";
			loadCondNameDummy = "";

			return true;
		} 

		/// <summary>
		/// Adds a warning about the service speed; errorList must already have been set by
		/// Set_parameters_for_prescriptive_calculations, which RunLinkCompiled calls just before
		/// this.
		/// </summary>
		public static bool Check_ship_data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleErrorList errorList, ref string message, ref string description, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The threshold is 0.1, not zero, so a speed of 0.05 also raises the warning; message
			// and description are written only when the warning fires and otherwise keep their
			// previous values.
			if (Ship.GeneralShipData.V < 0.1) 
			{
				message = "Maximum service speed is less or equal to zero";
				description = "Please specify maximum service speed in General ship data";
				errorList.AddWarningIfUnique(message, description);
			}

			return true;
		}

 		/// <summary>
 		/// Passes the shared error list into the wrapper task by reference; it runs once per
 		/// structure part, before the plate and stiffener loops.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsWrapper_190001(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsWrapper.RunLinkCompiled(ref Ship, ref pcStructurePart, ref XPositionInmm, ref ErrorList, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Runs the minimum thickness task for a single plate; it is called first for each plate in
 		/// the plate loop.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_MinimumThicknessPlateTaskModel_190001e594fcb8_6c9b_499b_9b88_78443aaae8ed(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_MinimumThicknessPlateTaskModel.RunLinkCompiled(ref Ship, ref pcPlate, ref XPositionInmm, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Runs the grab task for a single plate, right after its minimum thickness task.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_GrabPlateTaskModel_19000159294bc5_a856_4e77_a625_3efd5897af2a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_GrabPlateTaskModel.RunLinkCompiled(ref Ship, ref pcPlate, ref XPositionInmm, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Sets the flag to true on every call, so the plate slenderness task in RunLinkCompiled
 		/// runs for each plate.
 		/// </summary>
 		public static bool Calculate_slenderness_621c19f6_938c_48fd_a0a9_3ea22a589b13(ref bool calculateSlenderness, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			calculateSlenderness = true;
			return true;
 		}
 		
 		/// <summary>
 		/// Runs the plate slenderness task, which needs the owning structure part as well as the
 		/// plate; this wrapper only reorders the arguments for the callee.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel_190001382ad4ba_2692_484e_a4f9_8aba5c4f170e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel.RunLinkCompiled(ref pcPlate, ref pcStructurePart, ref XPositionInmm, ref Ship, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Runs the hatch coaming check for one rectangular panel; the load case, scenario, sag/hog
 		/// and string arguments are passed by reference and are shared by every panel and span call
 		/// in the run, so a value one call writes is what the next call receives.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_HatchCoamingPlateTaskModel_1900012011d10b_dedc_4cb1_ac6b_7e35f5527be7(ref double XPositionInmm, ref bool isGreenSea, ref double P_WB, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref string loadCondName, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_HatchCoamingPlateTaskModel.RunLinkCompiled(ref pcEPP, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref P_WB, ref p_displayString, ref loadCondName, ref theShip, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Runs the minimum thickness task for one stiffener span; this fills the span result list
 		/// that Aggregate_min_thickness later reads.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel_19000141c6e642_fb22_42a7_bc68_1576355c6f66(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel.RunLinkCompiled(ref Ship, ref pcStiffenerSpan, ref XPositionInmm, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Runs the slenderness task for one stiffener span; its span results are later merged by
 		/// Aggregate_slenderness.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel_19000136638d27_5e1b_439b_b5c9_960098c94a4c(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref XPositionInmm, ref theShip, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Runs the hatch coaming check for one stiffener span, using the same shared ref
 		/// parameters as the panel hatch coaming call.
 		/// </summary>
 		public static bool Call_CCSRHPrescriptive_HatchCoamingStiffenerTaskModel_19000107ae3fbe_edad_4cb4_9207_596f31c966fb(ref double XPositionInmm, ref bool isGreenSea, ref double P_WB, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref string designLoadSet, ref string p_displayString, ref string loadCondName, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
 			CCSRHPrescriptive_HatchCoamingStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref P_WB, ref p_displayString, ref loadCondName, ref theShip, Service);
 			return true;
 		}
 		
 		/// <summary>
 		/// Creates a fresh merged minimum-thickness result for the stiffener and resets its flag,
 		/// so values from the previous stiffener cannot carry over into this one.
 		/// </summary>
 		public static bool Initialize_result_object_minimum_thickness_for_stiffener59961299_f1ff_48e7_8eba_5775b34707b2(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetMin, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			resultsStiffenerMin = new StiffenerMinThicknessResults();

			resultsStiffenerMin.Name = pcStiffener.Name;
			resultsStiffenerMin.StiffenerScriptID = pcStiffener.ScriptId;
			// -1 is a sentinel: the first span value above it replaces it in
			// Aggregate_min_thickness, and it stays -1 if no span supplies a result.
			resultsStiffenerMin.tf_min_gr = -1;
			resultsStiffenerMin.tw_min_gr = -1;
			resultsStiffenerMin.XPos = XPositionInmm;
			resultsStiffenerMin.StartY = pcStiffener.StartY;
			resultsStiffenerMin.StartZ = pcStiffener.StartZ;
			resultsStiffenerMin.EndY = pcStiffener.EndY;
			resultsStiffenerMin.EndZ = pcStiffener.EndZ;
			// Cleared so that the first span with a result copies the fields shared across spans.
			commonResultsSetMin = false;

			return true;
 		}
 		
 		/// <summary>
 		/// Creates a fresh merged slenderness result for the stiffener; it must run before the
 		/// aggregation pass because Aggregate_slenderness writes into this object.
 		/// </summary>
 		public static bool Initialize_result_object_slenderness_for_stiffenersaa770781_e1b3_4b0d_b7e0_698c586dc160(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref bool commonResultsSetSlend, ref StiffenerSlendernessResults resultsStiffenerSlend, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			resultsStiffenerSlend = new StiffenerSlendernessResults();

			resultsStiffenerSlend.StiffenerScriptID = pcStiffener.ScriptId;
			resultsStiffenerSlend.Name = pcStiffener.Name;
			resultsStiffenerSlend.XPos = XPositionInmm;
			resultsStiffenerSlend.StartY = pcStiffener.StartY;
			resultsStiffenerSlend.StartZ = pcStiffener.StartZ;
			resultsStiffenerSlend.EndY = pcStiffener.EndY;
			resultsStiffenerSlend.EndZ = pcStiffener.EndZ;
			// Each requirement starts at -1 so that the largest span value wins independently in
			// Aggregate_slenderness.
			resultsStiffenerSlend.Ist_min = -1;
			resultsStiffenerSlend.tw_min_gr = -1;
			resultsStiffenerSlend.tf_min_gr = -1;
			resultsStiffenerSlend.bf_min_gr = -1;
			commonResultsSetSlend = false;

			return true;
 		}
 		
 		/// <summary>
 		/// Creates two merged yielding results per stiffener: one that keeps the span with the
 		/// lowest section modulus ratio and one that keeps the span with the highest required web
 		/// thickness.
 		/// </summary>
 		public static bool Initialize_result_object_yielding_for_stiffener(ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref bool commonResultsSetYielding_twreq, ref StiffenerYieldingResults resultsStiffenerYielding_twreq, ref bool commonResultsSetYieldingZreq, ref StiffenerYieldingResults resultsStiffenerYieldingZreq, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			resultsStiffenerYieldingZreq = new StiffenerYieldingResults();

			resultsStiffenerYieldingZreq.StiffenerScriptID = pcStiffener.ScriptId;
			resultsStiffenerYieldingZreq.Name = pcStiffener.Name;
			resultsStiffenerYieldingZreq.XPos = XPositionInmm;
			resultsStiffenerYieldingZreq.StartY = pcStiffener.StartY;
			resultsStiffenerYieldingZreq.StartZ = pcStiffener.StartZ;
			resultsStiffenerYieldingZreq.EndY = pcStiffener.EndY;
			resultsStiffenerYieldingZreq.EndZ = pcStiffener.EndZ;
			// Starts at the largest double so that the first span ratio Aggregate_yielding
			// computes is lower and replaces it.
			resultsStiffenerYieldingZreq.RelZ = double.MaxValue;
			resultsStiffenerYieldingZreq.tw_min_gr = -1;
			commonResultsSetYieldingZreq = false;

			resultsStiffenerYielding_twreq = new StiffenerYieldingResults();

			resultsStiffenerYielding_twreq.StiffenerScriptID = pcStiffener.ScriptId;
			resultsStiffenerYielding_twreq.Name = pcStiffener.Name;
			resultsStiffenerYielding_twreq.XPos = XPositionInmm;
			// This result takes the stiffener's Min and Max coordinates, while the ratio-based
			// result above takes its Start and End coordinates.
			resultsStiffenerYielding_twreq.StartY = pcStiffener.MinY;
			resultsStiffenerYielding_twreq.StartZ = pcStiffener.MinZ;
			resultsStiffenerYielding_twreq.EndY = pcStiffener.MaxY;
			resultsStiffenerYielding_twreq.EndZ = pcStiffener.MaxZ;
			// The -1 values mark this result as not yet filled; Aggregate_yielding replaces them
			// when a span has a higher tw_min_gr.
			resultsStiffenerYielding_twreq.Z_min_net = -1;
			resultsStiffenerYielding_twreq.tw_min_gr = -1;
			commonResultsSetYielding_twreq = false;

			return true;
 		}
 		
 		/// <summary>
 		/// Merges one span's minimum-thickness result into the stiffener result, keeping the flange
 		/// data and the web data from whichever span has the highest required gross thickness for
 		/// each, so the two can come from different spans.
 		/// </summary>
 		public static bool Aggregate_min_thickness58304a06_b5c6_4b98_9109_1ae94e3cc725(ref StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetMin, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref StiffenerMinThicknessResults resultsStiffenerSpanMin, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			// Spans with no result list, an empty list or more than one result are skipped, and
			// leave the stiffener result unchanged.
			if (pcStiffenerSpan.MinThicknessResults != null  &&  pcStiffenerSpan.MinThicknessResults.Count == 1 )
			{
				// A direct cast, so an item of another type throws InvalidCastException rather
				// than being skipped.
				resultsStiffenerSpanMin = (StiffenerMinThicknessResults) pcStiffenerSpan.MinThicknessResults[0];

				// Descriptive fields are copied from the first span that has a result and are not
				// overwritten by later spans.
				if (!commonResultsSetMin)
				{
					resultsStiffenerMin.Dimension = resultsStiffenerSpanMin.Dimension;
					resultsStiffenerMin.profileType = resultsStiffenerSpanMin.profileType;
					resultsStiffenerMin.stiffCategory = resultsStiffenerSpanMin.stiffCategory;
					resultsStiffenerMin.L1 = resultsStiffenerSpanMin.L1;
					resultsStiffenerMin.L2 = resultsStiffenerSpanMin.L2;
					resultsStiffenerMin.ForemostHold = resultsStiffenerSpanMin.ForemostHold;
					resultsStiffenerMin.SingleSideBulkWeb = resultsStiffenerSpanMin.SingleSideBulkWeb;
					resultsStiffenerMin.WaterTightBoundary = resultsStiffenerSpanMin.WaterTightBoundary;
					commonResultsSetMin = true;
				}

				// Strict greater-than, so on equal requirements the earlier span is kept; example:
				// spans with 8.5 then 9.0 end with 9.0 and that span's actual and net values.
				if (resultsStiffenerSpanMin.tf_min_gr > resultsStiffenerMin.tf_min_gr)
				{
					resultsStiffenerMin.tf_act_gr = resultsStiffenerSpanMin.tf_act_gr;
					resultsStiffenerMin.t_act_f_net = resultsStiffenerSpanMin.t_act_f_net;
					resultsStiffenerMin.tf_min_gr = resultsStiffenerSpanMin.tf_min_gr;
					resultsStiffenerMin.t_min_f_net = resultsStiffenerSpanMin.t_min_f_net;
					resultsStiffenerMin.tc_f = resultsStiffenerSpanMin.tc_f;
				}

				// The web block also carries the plate thicknesses, so those come from the same
				// span as the governing web requirement.
				if (resultsStiffenerSpanMin.tw_min_gr > resultsStiffenerMin.tw_min_gr)
				{
					resultsStiffenerMin.tw_act_gr = resultsStiffenerSpanMin.tw_act_gr;
					resultsStiffenerMin.t_act_w_net = resultsStiffenerSpanMin.t_act_w_net;
					resultsStiffenerMin.tw_min_gr = resultsStiffenerSpanMin.tw_min_gr;
					resultsStiffenerMin.t_min_w_net = resultsStiffenerSpanMin.t_min_w_net;
					resultsStiffenerMin.tw_max_gr = resultsStiffenerSpanMin.tw_max_gr;
					resultsStiffenerMin.tc_w = resultsStiffenerSpanMin.tc_w;
					resultsStiffenerMin.t_pl_act_net = resultsStiffenerSpanMin.t_pl_act_net;
					resultsStiffenerMin.t_pl_min_net = resultsStiffenerSpanMin.t_pl_min_net;
				}
			}

			return true;
 		}
 		
 		/// <summary>
 		/// Merges one span's slenderness result into the stiffener result, choosing the governing
 		/// span separately for web thickness, flange thickness, flange breadth and the stiffness
 		/// requirement Ist_min.
 		/// </summary>
 		public static bool Aggregate_slenderness19db1339_33df_42fd_ad7c_31a5c25aa004(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool commonResultsSetSlend, ref StiffenerSlendernessResults resultsStiffenerSlend, ref StiffenerSlendernessResults resultsStiffenerSpanSlend, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			// Only a span with exactly one slenderness result takes part; any other count leaves
			// the stiffener result unchanged.
			if (pcStiffenerSpan.SlendernessResults != null  &&  pcStiffenerSpan.SlendernessResults.Count == 1 )
			{
				resultsStiffenerSpanSlend = (StiffenerSlendernessResults) pcStiffenerSpan.SlendernessResults[0];

				if (!commonResultsSetSlend)
				{
					resultsStiffenerSlend.YPos = resultsStiffenerSpanSlend.YPos;
					resultsStiffenerSlend.ZPos = resultsStiffenerSpanSlend.ZPos;
					resultsStiffenerSlend.Type = resultsStiffenerSpanSlend.Type;
					resultsStiffenerSlend.Dimension = resultsStiffenerSpanSlend.Dimension;
					resultsStiffenerSlend.ReH_stiff = resultsStiffenerSpanSlend.ReH_stiff;
					resultsStiffenerSlend.ReH_plate = resultsStiffenerSpanSlend.ReH_plate;
					resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
					resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
					resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
					resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
					resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
					resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
					commonResultsSetSlend = true;
				}

				// When a later span wins here, its actual thicknesses replace those copied from
				// the first span in the common block above.
				if (resultsStiffenerSpanSlend.tw_min_gr > resultsStiffenerSlend.tw_min_gr)
				{
					resultsStiffenerSlend.tw_min = resultsStiffenerSpanSlend.tw_min;
					resultsStiffenerSlend.tw_min_gr = resultsStiffenerSpanSlend.tw_min_gr;
					resultsStiffenerSlend.tw_act = resultsStiffenerSpanSlend.tw_act;
					resultsStiffenerSlend.tw_act_gr = resultsStiffenerSpanSlend.tw_act_gr;
					resultsStiffenerSlend.tc_w = resultsStiffenerSpanSlend.tc_w;
					resultsStiffenerSlend.hw = resultsStiffenerSpanSlend.hw;
					resultsStiffenerSlend.Cw = resultsStiffenerSpanSlend.Cw;
				}

				if (resultsStiffenerSpanSlend.tf_min_gr > resultsStiffenerSlend.tf_min_gr)
				{
					resultsStiffenerSlend.tf_min = resultsStiffenerSpanSlend.tf_min;
					resultsStiffenerSlend.tf_min_gr = resultsStiffenerSpanSlend.tf_min_gr;
					resultsStiffenerSlend.tf_act = resultsStiffenerSpanSlend.tf_act;
					resultsStiffenerSlend.tf_act_gr = resultsStiffenerSpanSlend.tf_act_gr;
					resultsStiffenerSlend.tc_f = resultsStiffenerSpanSlend.tc_f;
					resultsStiffenerSlend.bf_out = resultsStiffenerSpanSlend.bf_out;
					resultsStiffenerSlend.Cf = resultsStiffenerSpanSlend.Cf;
				}

				if (resultsStiffenerSpanSlend.bf_min_gr > resultsStiffenerSlend.bf_min_gr)
				{
					resultsStiffenerSlend.bf_min = resultsStiffenerSpanSlend.bf_min;
					resultsStiffenerSlend.bf_min_gr = resultsStiffenerSpanSlend.bf_min_gr;
					resultsStiffenerSlend.bf_act = resultsStiffenerSpanSlend.bf_act;
					resultsStiffenerSlend.bf_act_gr = resultsStiffenerSpanSlend.bf_act_gr;
				}

				// Example: Ist_min values of 120 and then 95 keep 120 together with the first
				// span's Ist_act, C, l and Aeff.
				if (resultsStiffenerSpanSlend.Ist_min > resultsStiffenerSlend.Ist_min)
				{
					resultsStiffenerSlend.Ist_min = resultsStiffenerSpanSlend.Ist_min;
					resultsStiffenerSlend.Ist_act = resultsStiffenerSpanSlend.Ist_act;
					resultsStiffenerSlend.C = resultsStiffenerSpanSlend.C;
					resultsStiffenerSlend.l = resultsStiffenerSpanSlend.l;
					resultsStiffenerSlend.Aeff = resultsStiffenerSpanSlend.Aeff;
				}
			}

			return true;
 		}
 		
 		/// <summary>
 		/// Walks every yielding result of a span, stores a ratio and a pass flag on each span
 		/// result object, and updates both merged results; the loop counters are RunLinkCompiled
 		/// locals passed by reference.
 		/// </summary>
 		public static bool Aggregate_yielding(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool commonResultsSetYielding_twreq, ref StiffenerYieldingResults resultsStiffenerYielding_twreq, ref bool commonResultsSetYieldingZreq, ref StiffenerYieldingResults resultsStiffenerYieldingZreq, ref StiffenerYieldingResults resultsStiffenerSpanYielding, ref int iCounter, ref int noYieldingResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			// A null or empty list leaves both flags untouched, so Add_results_object later
			// attaches no yielding result for a stiffener whose spans have none.
			if (pcStiffenerSpan.YieldingResults != null  &&  pcStiffenerSpan.YieldingResults.Count > 0 )
			{
				noYieldingResults = pcStiffenerSpan.YieldingResults.Count;
				iCounter = 0;

				while (iCounter < noYieldingResults)
				{
					// Direct cast, so an item that is not a StiffenerYieldingResults throws.
					resultsStiffenerSpanYielding = (StiffenerYieldingResults) pcStiffenerSpan.YieldingResults[iCounter];
					if (!commonResultsSetYieldingZreq)
					{
						resultsStiffenerYieldingZreq.YPos = resultsStiffenerSpanYielding.YPos;
						resultsStiffenerYieldingZreq.ZPos = resultsStiffenerSpanYielding.ZPos;

						resultsStiffenerYieldingZreq.profileType = resultsStiffenerSpanYielding.profileType;
						resultsStiffenerYieldingZreq.Dimension = resultsStiffenerSpanYielding.Dimension;
						resultsStiffenerYieldingZreq.R_eH = resultsStiffenerSpanYielding.R_eH;
						commonResultsSetYieldingZreq = true;
					}

					// Ratio of actual to required net section modulus in percent; example: 450 /
					// 500 * 100 = 90. A zero Z_min_net gives an infinite or NaN ratio under double
					// arithmetic, and NaN never passes the less-than test below.
					resultsStiffenerSpanYielding.RelZ = resultsStiffenerSpanYielding.Z_act_net / resultsStiffenerSpanYielding.Z_min_net * 100;
					resultsStiffenerSpanYielding.Z_isOK = "Yes";
					// Example: 450 below 500 is marked "No!", while an actual value equal to the
					// required one stays "Yes".
					if (resultsStiffenerSpanYielding.Z_act_net < resultsStiffenerSpanYielding.Z_min_net)
					{
						resultsStiffenerSpanYielding.Z_isOK = "No!";
					}
					// Keeps the span with the lowest ratio across all spans of the stiffener; on
					// equal ratios the earlier one stays.
					if (resultsStiffenerSpanYielding.RelZ < resultsStiffenerYieldingZreq.RelZ)
					{
						resultsStiffenerYieldingZreq.tw_act_gr = resultsStiffenerSpanYielding.tw_act_gr;
						resultsStiffenerYieldingZreq.t_c_f = resultsStiffenerSpanYielding.t_c_f;
						resultsStiffenerYieldingZreq.t_c_w = resultsStiffenerSpanYielding.t_c_w;
						resultsStiffenerYieldingZreq.Z_min_net = resultsStiffenerSpanYielding.Z_min_net;
						resultsStiffenerYieldingZreq.RelZ = resultsStiffenerSpanYielding.RelZ;
						resultsStiffenerYieldingZreq.Z_isOK = resultsStiffenerSpanYielding.Z_isOK;
						resultsStiffenerYieldingZreq.Z_act_gr = resultsStiffenerSpanYielding.Z_act_gr;
						resultsStiffenerYieldingZreq.Z_act_net = resultsStiffenerSpanYielding.Z_act_net;
						resultsStiffenerYieldingZreq.P = resultsStiffenerSpanYielding.P;
						resultsStiffenerYieldingZreq.s = resultsStiffenerSpanYielding.s;
						resultsStiffenerYieldingZreq.l_bdg = resultsStiffenerSpanYielding.l_bdg;
						resultsStiffenerYieldingZreq.f_bdg = resultsStiffenerSpanYielding.f_bdg;
						resultsStiffenerYieldingZreq.loadCase = resultsStiffenerSpanYielding.loadCase;
						resultsStiffenerYieldingZreq.loadScenario = resultsStiffenerSpanYielding.loadScenario;
						resultsStiffenerYieldingZreq.DesignLoadSet = resultsStiffenerSpanYielding.DesignLoadSet;
						resultsStiffenerYieldingZreq.a_x = resultsStiffenerSpanYielding.a_x;
						resultsStiffenerYieldingZreq.a_y = resultsStiffenerSpanYielding.a_y;
						resultsStiffenerYieldingZreq.a_z = resultsStiffenerSpanYielding.a_z;
						resultsStiffenerYieldingZreq.C_s_max = resultsStiffenerSpanYielding.C_s_max;
						resultsStiffenerYieldingZreq.Draught = resultsStiffenerSpanYielding.Draught;
						resultsStiffenerYieldingZreq.LoadType = resultsStiffenerSpanYielding.LoadType;
						resultsStiffenerYieldingZreq.SagHog = resultsStiffenerSpanYielding.SagHog;
						resultsStiffenerYieldingZreq.x_0 = resultsStiffenerSpanYielding.x_0;
						resultsStiffenerYieldingZreq.y_0 = resultsStiffenerSpanYielding.y_0;
						resultsStiffenerYieldingZreq.z_0 = resultsStiffenerSpanYielding.z_0;
						resultsStiffenerYieldingZreq.loadCondition = resultsStiffenerSpanYielding.loadCondition;
						resultsStiffenerYieldingZreq.f_m = resultsStiffenerSpanYielding.f_m;
						resultsStiffenerYieldingZreq.P_s = resultsStiffenerSpanYielding.P_s;
						resultsStiffenerYieldingZreq.P_d = resultsStiffenerSpanYielding.P_d;
						resultsStiffenerYieldingZreq.alpha_s = resultsStiffenerSpanYielding.alpha_s;
						resultsStiffenerYieldingZreq.beta_s = resultsStiffenerSpanYielding.beta_s;
						resultsStiffenerYieldingZreq.C_s = resultsStiffenerSpanYielding.C_s;
						resultsStiffenerYieldingZreq.a_x = resultsStiffenerSpanYielding.a_x;
						resultsStiffenerYieldingZreq.a_y = resultsStiffenerSpanYielding.a_y;
						resultsStiffenerYieldingZreq.a_z = resultsStiffenerSpanYielding.a_z;
						resultsStiffenerYieldingZreq.Chi = resultsStiffenerSpanYielding.Chi;
						resultsStiffenerYieldingZreq.SpanId = resultsStiffenerSpanYielding.SpanId;
						resultsStiffenerYieldingZreq.sigma_hg = resultsStiffenerSpanYielding.sigma_hg;
						resultsStiffenerYieldingZreq.Steel = resultsStiffenerSpanYielding.Steel;
						resultsStiffenerYieldingZreq.stiffCategory = resultsStiffenerSpanYielding.stiffCategory;
						resultsStiffenerYieldingZreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
						resultsStiffenerYieldingZreq.tw_min_gr = resultsStiffenerSpanYielding.tw_min_gr;
						resultsStiffenerYieldingZreq.f_shr = resultsStiffenerSpanYielding.f_shr;
						resultsStiffenerYieldingZreq.d_shr = resultsStiffenerSpanYielding.d_shr;
						resultsStiffenerYieldingZreq.l_shr = resultsStiffenerSpanYielding.l_shr;
						resultsStiffenerYieldingZreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
						resultsStiffenerYieldingZreq.C_t = resultsStiffenerSpanYielding.C_t;
						resultsStiffenerYieldingZreq.Phi_w = resultsStiffenerSpanYielding.Phi_w;
					}

					// Common fields are copied on the first yielding result, independently of the
					// ratio-based result above.
					if (!commonResultsSetYielding_twreq)
					{
						resultsStiffenerYielding_twreq.YPos = resultsStiffenerSpanYielding.YPos;
						resultsStiffenerYielding_twreq.ZPos = resultsStiffenerSpanYielding.ZPos;

						resultsStiffenerYielding_twreq.profileType = resultsStiffenerSpanYielding.profileType;
						resultsStiffenerYielding_twreq.Dimension = resultsStiffenerSpanYielding.Dimension;
						resultsStiffenerYielding_twreq.R_eH = resultsStiffenerSpanYielding.R_eH;
						commonResultsSetYielding_twreq = true;
					}

					// Keeps the result with the highest required gross web thickness; its RelZ and
					// Z_isOK are not copied here.
					if (resultsStiffenerSpanYielding.tw_min_gr > resultsStiffenerYielding_twreq.tw_min_gr)
					{
						resultsStiffenerYielding_twreq.tw_act_gr = resultsStiffenerSpanYielding.tw_act_gr;
						resultsStiffenerYielding_twreq.t_c_f = resultsStiffenerSpanYielding.t_c_f;
						resultsStiffenerYielding_twreq.t_c_w = resultsStiffenerSpanYielding.t_c_w;
						resultsStiffenerYielding_twreq.Z_min_net = resultsStiffenerSpanYielding.Z_min_net;
						resultsStiffenerYielding_twreq.Z_act_gr = resultsStiffenerSpanYielding.Z_act_gr;
						resultsStiffenerYielding_twreq.Z_act_net = resultsStiffenerSpanYielding.Z_act_net;
						resultsStiffenerYielding_twreq.P = resultsStiffenerSpanYielding.P;
						resultsStiffenerYielding_twreq.s = resultsStiffenerSpanYielding.s;
						resultsStiffenerYielding_twreq.l_bdg = resultsStiffenerSpanYielding.l_bdg;
						resultsStiffenerYielding_twreq.f_bdg = resultsStiffenerSpanYielding.f_bdg;
						resultsStiffenerYielding_twreq.loadCase = resultsStiffenerSpanYielding.loadCase;
						resultsStiffenerYielding_twreq.loadScenario = resultsStiffenerSpanYielding.loadScenario;
						resultsStiffenerYielding_twreq.DesignLoadSet = resultsStiffenerSpanYielding.DesignLoadSet;
						resultsStiffenerYielding_twreq.a_x = resultsStiffenerSpanYielding.a_x;
						resultsStiffenerYielding_twreq.a_y = resultsStiffenerSpanYielding.a_y;
						resultsStiffenerYielding_twreq.a_z = resultsStiffenerSpanYielding.a_z;
						resultsStiffenerYielding_twreq.C_s_max = resultsStiffenerSpanYielding.C_s_max;
						resultsStiffenerYielding_twreq.Draught = resultsStiffenerSpanYielding.Draught;
						resultsStiffenerYielding_twreq.LoadType = resultsStiffenerSpanYielding.LoadType;
						resultsStiffenerYielding_twreq.SagHog = resultsStiffenerSpanYielding.SagHog;
						resultsStiffenerYielding_twreq.x_0 = resultsStiffenerSpanYielding.x_0;
						resultsStiffenerYielding_twreq.y_0 = resultsStiffenerSpanYielding.y_0;
						resultsStiffenerYielding_twreq.z_0 = resultsStiffenerSpanYielding.z_0;
						resultsStiffenerYielding_twreq.loadCondition = resultsStiffenerSpanYielding.loadCondition;
						resultsStiffenerYielding_twreq.f_m = resultsStiffenerSpanYielding.f_m;
						resultsStiffenerYielding_twreq.P_s = resultsStiffenerSpanYielding.P_s;
						resultsStiffenerYielding_twreq.P_d = resultsStiffenerSpanYielding.P_d;
						resultsStiffenerYielding_twreq.alpha_s = resultsStiffenerSpanYielding.alpha_s;
						resultsStiffenerYielding_twreq.beta_s = resultsStiffenerSpanYielding.beta_s;
						resultsStiffenerYielding_twreq.C_s = resultsStiffenerSpanYielding.C_s;
						resultsStiffenerYielding_twreq.a_x = resultsStiffenerSpanYielding.a_x;
						resultsStiffenerYielding_twreq.a_y = resultsStiffenerSpanYielding.a_y;
						resultsStiffenerYielding_twreq.a_z = resultsStiffenerSpanYielding.a_z;
						resultsStiffenerYielding_twreq.Chi = resultsStiffenerSpanYielding.Chi;
						resultsStiffenerYielding_twreq.SpanId = resultsStiffenerSpanYielding.SpanId;
						resultsStiffenerYielding_twreq.sigma_hg = resultsStiffenerSpanYielding.sigma_hg;
						resultsStiffenerYielding_twreq.Steel = resultsStiffenerSpanYielding.Steel;
						resultsStiffenerYielding_twreq.stiffCategory = resultsStiffenerSpanYielding.stiffCategory;
						resultsStiffenerYielding_twreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
						resultsStiffenerYielding_twreq.tw_min_gr = resultsStiffenerSpanYielding.tw_min_gr;
						resultsStiffenerYielding_twreq.f_shr = resultsStiffenerSpanYielding.f_shr;
						resultsStiffenerYielding_twreq.d_shr = resultsStiffenerSpanYielding.d_shr;
						resultsStiffenerYielding_twreq.l_shr = resultsStiffenerSpanYielding.l_shr;
						resultsStiffenerYielding_twreq.tau_eH = resultsStiffenerSpanYielding.tau_eH;
						resultsStiffenerYielding_twreq.C_t = resultsStiffenerSpanYielding.C_t;
						resultsStiffenerYielding_twreq.Phi_w = resultsStiffenerSpanYielding.Phi_w;
					}

					iCounter++;
				}
			
			}


			return true;
 		}
 		
 		/// <summary>
 		/// Attaches the merged results to the stiffener after every span has been merged.
 		/// </summary>
 		public static bool Add_results_object75a96637_848f_471b_a182_27c027afdccd(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetYielding_twreq, ref StiffenerYieldingResults resultsStiffenerYielding_twreq, ref bool commonResultsSetYieldingZreq, ref StiffenerYieldingResults resultsStiffenerYieldingZreq, ref StiffenerSlendernessResults resultsStiffenerSlend, GALDALOR.ShipRules.Common.IRuleService Service = null)
 		{
			// The minimum-thickness and slenderness results are attached even when no span
			// supplied data, in which case their requirements still hold the -1 sentinels.
			pcStiffener.AddMinThicknessResult(resultsStiffenerMin);
			pcStiffener.AddSlendernessResult(resultsStiffenerSlend);
			   //if yielding results were added
			if (commonResultsSetYieldingZreq)
			{
				// Each flag is set only once a span yielding result has been read, so it tells
				// whether the merged object holds real data.
				pcStiffener.AddYieldingResult(resultsStiffenerYieldingZreq);
			}

			if (commonResultsSetYielding_twreq)
			{
				pcStiffener.AddYieldingResult(resultsStiffenerYielding_twreq);
			}

			return true;
 		}
        
        #endregion //Rule Component Task Methods.


        #endregion //Task Methods

        #region RunLink

		/// <summary>
		/// Entry point for one structure part; every working value is a local here and is passed by
		/// reference into the step methods, so the order of the calls below is the data flow.
		/// </summary>
		public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Later steps dereference Service directly, so a null argument is replaced with
			// GlobalService before any step runs.
			Service = Service ?? GlobalService;
			// Memory variables
			double x_rule = 0;
			RuleErrorList errorList = null;
			// Left at their defaults and only passed by reference to the hatch coaming tasks,
			// which share them across calls.
			GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase = default;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = default;
			GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog = default;
			string designLoadSetHC = "";
			bool isGreenSea = false;
			double P_WB = 0;
			string hcStringDummy = "";
			string loadCondNameDummy = "";
			string message = "";
			string description = "";
			bool calculateSlenderness = false;
			// Counts are read once when each loop starts, so items added to a collection during
			// its loop are not visited.
			OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = default; int plateIndex, plateCount;
			OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel = default; int panelIndex, panelCount;
			OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener = default; int stiffenerIndex, stiffenerCount;
			OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = default; int spanIndex, spanCount;
			StiffenerMinThicknessResults resultsStiffenerMin = null, resultsStiffenerSpanMin=default;
			bool commonResultsSetMin = false;
			StiffenerSlendernessResults resultsStiffenerSlend = null, resultsStiffenerSpanSlend=default;
			bool commonResultsSetSlend = false;
			StiffenerYieldingResults resultsStiffenerYieldingZreq = null;
			bool commonResultsSetYieldingZreq = false;
			StiffenerYieldingResults resultsStiffenerYielding_twreq = null;
			bool commonResultsSetYielding_twreq = false;
			StiffenerYieldingResults resultsStiffenerSpanYielding=default;
			int iCounter=default, noYieldingResults=default;


			// Instruction Lines
			Clear_old_results08b52396_a281_4e49_853d_fc34905016e5(ref pcStructurePart, Service);
			// The corrosion addition runs before every thickness, slenderness and hatch coaming
			// task in this method.
			Call_CCSRHPrescriptive_CSRH_PanelCalc_CorrosionAddition_190001(ref Ship, ref XPositionInmm, ref pcStructurePart, Service);
			Set_x_ruleaf16bdf4_9e9d_48e4_8ba8_815aab094e6f(ref Ship, ref XPositionInmm, ref x_rule, Service);
			// Must precede Check_ship_data, which adds its warning to the errorList set here.
			Set_parameters_for_prescriptive_calculations(ref Ship, ref errorList, ref designLoadSetHC, ref isGreenSea, ref P_WB, ref hcStringDummy, ref loadCondNameDummy, Service);
			Check_ship_data(ref Ship, ref errorList, ref message, ref description, Service);
			// Runs once per structure part, after ship data has been checked and before the
			// per-plate tasks.
			Call_CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsWrapper_190001(ref pcStructurePart, ref Ship, ref XPositionInmm, ref errorList, Service);
			//for each plate in Plates
			for (plateCount = pcStructurePart.PcPlates.Count, plateIndex = 0; plateIndex < plateCount; plateIndex++)
			{
				pcPlate = pcStructurePart.PcPlates[plateIndex];
				{
					Call_CCSRHPrescriptive_MinimumThicknessPlateTaskModel_190001e594fcb8_6c9b_499b_9b88_78443aaae8ed(ref Ship, ref XPositionInmm, ref pcPlate, Service);
					Call_CCSRHPrescriptive_GrabPlateTaskModel_19000159294bc5_a856_4e77_a625_3efd5897af2a(ref Ship, ref XPositionInmm, ref pcPlate, Service);
					// Called for each plate, so the flag is reset to true before every slenderness
					// test.
					Calculate_slenderness_621c19f6_938c_48fd_a0a9_3ea22a589b13(ref calculateSlenderness, Service);
					if (calculateSlenderness)
					{
						Call_CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel_190001382ad4ba_2692_484e_a4f9_8aba5c4f170e(ref pcStructurePart, ref Ship, ref XPositionInmm, ref pcPlate, Service);
					}
					//for each panel in Panels
					for (panelCount = pcPlate.RectPanels.Count, panelIndex = 0; panelIndex < panelCount; panelIndex++)
					{
						pcRectPanel = pcPlate.RectPanels[panelIndex];
						{
							// All panels of all plates receive the same hatch-coaming inputs, set
							// once by Set_parameters_for_prescriptive_calculations.
							Call_CCSRHPrescriptive_HatchCoamingPlateTaskModel_1900012011d10b_dedc_4cb1_ac6b_7e35f5527be7(ref XPositionInmm, ref isGreenSea, ref P_WB, ref pcRectPanel, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSetHC, ref hcStringDummy, ref loadCondNameDummy, ref Ship, Service);
						}
					} // end for each
				}
			} // end for each
			//for each stiffener in StiffenerList
			for (stiffenerCount = pcStructurePart.PcStiffeners.Count, stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++)
			{
				// First span pass computes results; merging needs every span of this stiffener
				// done first, so the second pass follows it.
				pcStiffener = pcStructurePart.PcStiffeners[stiffenerIndex];
				{
					//for each stiffenerspan in pcStiffener
					for (spanCount = pcStiffener.StiffenerSpans.Count, spanIndex = 0; spanIndex < spanCount; spanIndex++)
					{
						pcStiffenerSpan = pcStiffener.StiffenerSpans[spanIndex];
						{
							// Minimum thickness, slenderness and hatch coaming are computed per
							// span before any merging takes place.
							Call_CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel_19000141c6e642_fb22_42a7_bc68_1576355c6f66(ref Ship, ref XPositionInmm, ref pcStiffenerSpan, Service);
							Call_CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel_19000136638d27_5e1b_439b_b5c9_960098c94a4c(ref XPositionInmm, ref pcStiffenerSpan, ref Ship, Service);
							Call_CCSRHPrescriptive_HatchCoamingStiffenerTaskModel_19000107ae3fbe_edad_4cb4_9207_596f31c966fb(ref XPositionInmm, ref isGreenSea, ref P_WB, ref pcStiffenerSpan, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSetHC, ref hcStringDummy, ref loadCondNameDummy, ref Ship, Service);
						}
					} // end for each
					// Re-run for each stiffener so that its merged objects and flags start fresh.
					Initialize_result_object_minimum_thickness_for_stiffener59961299_f1ff_48e7_8eba_5775b34707b2(ref XPositionInmm, ref pcStiffener, ref resultsStiffenerMin, ref commonResultsSetMin, Service);
					Initialize_result_object_slenderness_for_stiffenersaa770781_e1b3_4b0d_b7e0_698c586dc160(ref XPositionInmm, ref pcStiffener, ref commonResultsSetSlend, ref resultsStiffenerSlend, Service);
					Initialize_result_object_yielding_for_stiffener(ref XPositionInmm, ref pcStiffener, ref commonResultsSetYielding_twreq, ref resultsStiffenerYielding_twreq, ref commonResultsSetYieldingZreq, ref resultsStiffenerYieldingZreq, Service);
					//for each stiffenerspan in pcStiffener
					for (spanCount = pcStiffener.StiffenerSpans.Count, spanIndex = 0; spanIndex < spanCount; spanIndex++)
					{
						// Second pass over the same spans, now reading the result lists filled by
						// the first pass.
						pcStiffenerSpan = pcStiffener.StiffenerSpans[spanIndex];
						{
							// All three merges run for every span; each one skips spans without a
							// usable result.
							Aggregate_min_thickness58304a06_b5c6_4b98_9109_1ae94e3cc725(ref resultsStiffenerMin, ref commonResultsSetMin, ref pcStiffenerSpan, ref resultsStiffenerSpanMin, Service);
							Aggregate_slenderness19db1339_33df_42fd_ad7c_31a5c25aa004(ref pcStiffenerSpan, ref commonResultsSetSlend, ref resultsStiffenerSlend, ref resultsStiffenerSpanSlend, Service);
							Aggregate_yielding(ref pcStiffenerSpan, ref commonResultsSetYielding_twreq, ref resultsStiffenerYielding_twreq, ref commonResultsSetYieldingZreq, ref resultsStiffenerYieldingZreq, ref resultsStiffenerSpanYielding, ref iCounter, ref noYieldingResults, Service);
						}
					} // end for each
					// Runs once per stiffener, after its aggregation pass.
					Add_results_object75a96637_848f_471b_a182_27c027afdccd(ref pcStiffener, ref resultsStiffenerMin, ref commonResultsSetYielding_twreq, ref resultsStiffenerYielding_twreq, ref commonResultsSetYieldingZreq, ref resultsStiffenerYieldingZreq, ref resultsStiffenerSlend, Service);
				}
			} // end for each

			// Always returns true; problems are reported only through the error list.
			return true;
		}
		#endregion //RunLink
	}
}
