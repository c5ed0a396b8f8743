/*
 * Works out wheel-load design pressures for a hull position, records which rules and sources were
 * executed, and writes rule error messages to HDF5. For the wheel load, a static load case uses
 * only the static pressure formula; any other load case first gets a vertical acceleration chosen
 * by rule edition and then a dynamic pressure. Each pressure path uses the load-area formula when
 * both load-area sizes are positive, and otherwise the tyre-pressure formula. The executed-rules
 * model runs only when the service checks rule executions, and the messages model turns each error
 * into a row keyed by X position. Results move between steps through ref parameters, and each
 * RunLinkCompiled falls back to the global service when none is passed.
 */
using System;
using System.Collections.Generic;
using Allegro.Configuration;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullDocument;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public class CCalneFen_WheelLoadPressureTaskModel : TaskDiagramBase
	{public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		/// <summary>
		/// Leaves p_d at zero, so p_tot equals the static pressure. A zero or negative load-area
		/// size sends the call to the tyre-pressure formula instead.
		/// </summary>
		public static bool Calculate_static_pressure(ref PrWheelLoad prWheelLoad, ref double p_s, ref double p_d, ref double p_tot, ref double maximumTyrePressure, IRuleService Service=null)
		{
		if ((prWheelLoad.WheelLoad.LoadAreaAlongVehicle > 0.0) && (prWheelLoad.WheelLoad.LoadAreaAcrossVehicle > 0.0))
		{
			Rules.P_wl_1_OK(
				prWheelLoad.WheelLoad.AxleLoad,
				prWheelLoad.WheelLoad.LoadAreasPerAxle,
				prWheelLoad.WheelLoad.LoadAreaAlongVehicle,
				prWheelLoad.WheelLoad.LoadAreaAcrossVehicle,
				out p_s
			);
		}
		else
		{
			if (prWheelLoad.WheelLoad.MaximumTyrePressure <= 0.0)
			{
				Rules.P_0_wl_OK(
					prWheelLoad.WheelLoad.CargoHandlingVehicle,
					prWheelLoad.WheelLoad.AxleLoad,
					out maximumTyrePressure
				);
				// Storing the derived tyre pressure on the wheel load lets later calls skip
				// P_0_wl_OK, because the check above then sees a positive value.
				prWheelLoad.WheelLoad.MaximumTyrePressure = maximumTyrePressure;
			}
			Rules.P_wl_1_tp_OK(
				prWheelLoad.WheelLoad.MaximumTyrePressure,
				prWheelLoad.WheelLoad.WheelsInGroup,
				prWheelLoad.WheelLoad.AxleLoad,
				out p_s
			);
		}
		p_d = 0.0;
		p_tot = p_s;

		return true;
		}
		public static bool Calculate_acceleration(ref Ship Ship, ref MELVENIX_RV5.HSRCommonType HSRCommon, ref MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double XPositionInmm, ref double a_z, IRuleService Service=null)
		{
		// Editions 202207 and later use aZ_OK with a transverse offset of 0.35 B. Editions from
		// 202007 up to that use aZenv_OK with the same offset, and older editions use aZenv_OK
		// with B / 2. The longitudinal argument divides millimetres by 1000 and subtracts Lbp − L.
		// For example, X = 50000 mm with Lbp = 200 and L = 196 gives 50 − 4 = 46.
		if (Ship.ApplicableRules.RuleEdition >= 202207)
		{
			Rules.aZ_OK(
				Ship,
				HSRCommon,
				rlsdef,
				HSRDesignLoads,
				MELVENIX_RV5.AssessmentType.RV5,
				(XPositionInmm / 1000.0) - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L),
				Ship.MainDimensions.B * 0.35,
				out a_z
			);
		}
		else if (Ship.ApplicableRules.RuleEdition >= 202007)
		{
			Rules.aZenv_OK(
				Ship,
				HSRCommon,
				rlsdef,
				HSRDesignLoads,
				MELVENIX_RV5.AssessmentType.RV5,
				(XPositionInmm / 1000.0) - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L),
				Ship.MainDimensions.B * 0.35,
				out a_z
			);
		}
		else
		{
			Rules.aZenv_OK(
				Ship,
				HSRCommon,
				rlsdef,
				HSRDesignLoads,
				MELVENIX_RV5.AssessmentType.RV5,
				(XPositionInmm / 1000.0) - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L),
				Ship.MainDimensions.B / 2.0,
				out a_z
			);
		}

		return true;
		}
		/// <summary>
		/// Mirrors Calculate_static_pressure but adds a_z to the formulas, so a_z must be computed
		/// first. p_s is set to zero and p_tot equals the dynamic pressure.
		/// </summary>
		public static bool Calculate_S_D_pressure(ref PrWheelLoad prWheelLoad, ref double a_z, ref double p_s, ref double p_d, ref double p_tot, ref double maximumTyrePressure, IRuleService Service=null)
		{
		if ((prWheelLoad.WheelLoad.LoadAreaAlongVehicle > 0.0) && (prWheelLoad.WheelLoad.LoadAreaAcrossVehicle > 0.0))
		{
			Rules.P_wl_2_OK(
				prWheelLoad.WheelLoad.AxleLoad,
				prWheelLoad.WheelLoad.LoadAreasPerAxle,
				prWheelLoad.WheelLoad.LoadAreaAlongVehicle,
				prWheelLoad.WheelLoad.LoadAreaAcrossVehicle,
				a_z,
				out p_d
			);
		}
		else
		{
			if (prWheelLoad.WheelLoad.MaximumTyrePressure <= 0.0)
			{
				Rules.P_0_wl_OK(
					prWheelLoad.WheelLoad.CargoHandlingVehicle,
					prWheelLoad.WheelLoad.AxleLoad,
					out maximumTyrePressure
				);
				prWheelLoad.WheelLoad.MaximumTyrePressure = maximumTyrePressure;
			}
			Rules.P_wl_2_tp_OK(
				prWheelLoad.WheelLoad.MaximumTyrePressure,
				prWheelLoad.WheelLoad.WheelsInGroup,
				a_z,
				out p_d
			);
		}
		p_s = 0.0;
		p_tot = p_d;

		return true;
		}
		public static bool RunLinkCompiled(ref Ship Ship, ref MELVENIX_RV5.HSRCommonType HSRCommon, ref MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double XPositionInmm, ref PrWheelLoad prWheelLoad, ref CSRHLoadCaseEnum loadCase, ref double a_z, ref double p_s, ref double p_d, ref double p_tot, IRuleService Service=null)
		{
		if (Service == null)
		Service = TaskDiagramBase.GlobalService;

		// Only STATIC_WITH_BALLAST_WATER takes the static path, where a_z is left as the caller
		// passed it. Every other load case computes a_z and then the dynamic pressure.
		if (loadCase == CSRHLoadCaseEnum.STATIC_WITH_BALLAST_WATER)
		{
			// The local tyre pressure is discarded afterwards. Any value derived from it persists
			// only on the wheel load.
			double maximumTyrePressure = 0.0;
			Calculate_static_pressure(
				ref prWheelLoad,
				ref p_s,
				ref p_d,
				ref p_tot,
				ref maximumTyrePressure,
				Service);
		}
		else
		{
			double maximumTyrePressure = 0.0;
			Calculate_acceleration(
				ref Ship,
				ref HSRCommon,
				ref rlsdef,
				ref HSRDesignLoads,
				ref XPositionInmm,
				ref a_z,
				Service);
			Calculate_S_D_pressure(
				ref prWheelLoad,
				ref a_z,
				ref p_s,
				ref p_d,
				ref p_tot,
				ref maximumTyrePressure,
				Service);
		}

		return true;
		}
	}
	public class CCalneFen_WriteExecutedRules : TaskDiagramBase
	{public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		/// <summary>
		/// Service must be non-null here because it is dereferenced directly; RunLinkCompiled
		/// supplies the global service. Each executed rule string becomes one RulesExecuted row.
		/// Because i and rul are ref, the caller's copies end at the list count and at the last row
		/// created.
		/// </summary>
		public static bool GetAllExecutedRules(ref List<String> executedRules, ref MELVENIX_RV5.ListRulesExecuted rlsList, ref Int32 i, ref MELVENIX_RV5.RulesExecuted rul, ref String executedRulesGroupPath, IRuleService Service=null)
		{
		Console.WriteLine("Writing executed rules...");
		executedRules = Service.GetExecutedRules();
		Console.WriteLine("Rules: " + executedRules.Count.ToString());

		rlsList = new MELVENIX_RV5.ListRulesExecuted();
		for (i = 0; i < executedRules.Count; i++)
		{
			rul = new MELVENIX_RV5.RulesExecuted();
			rul.Rule = executedRules[i];
			rlsList.Add(rul);
		}
		executedRulesGroupPath = "ExecutedRules";

		return true;
		}
		/// <summary>
		/// Same pattern as GetAllExecutedRules, but for the service's filtered sources. The result
		/// goes into the same RulesExecuted row type.
		/// </summary>
		public static bool Get_filtered_sources(ref Int32 i, ref MELVENIX_RV5.RulesExecuted rul, ref List<String> sources, ref MELVENIX_RV5.ListRulesExecuted srcList, ref String executedSourcesGroupPath, IRuleService Service=null)
		{
		Console.WriteLine("Writing executed sources...");
		sources = Service.GetFilteredSources();

		srcList = new MELVENIX_RV5.ListRulesExecuted();
		for (i = 0; i < sources.Count; i++)
		{
			rul = new MELVENIX_RV5.RulesExecuted();
			rul.Rule = sources[i];
			srcList.Add(rul);
		}
		executedSourcesGroupPath = "ExecutedSources";

		return true;
		}
		public static bool Create_coverage_report(ref String XPos, ref Ship theShip, IRuleService Service=null)
		{
		Console.WriteLine("Generating coverage report...");
		Service.GenerateExecutedRulesReport(theShip.ReportFolder(), theShip.CsisShip.VesselID, XPos);
		Console.WriteLine("Report created.");

		return true;
		}
		public static bool RunLinkCompiled(ref String XPos, ref Ship theShip, ref String HDF5Path, IRuleService Service=null)
		{
		if (Service == null)
		Service = TaskDiagramBase.GlobalService;

		// Rule lists, source lists and the coverage report are all produced only when
		// rule-execution checking is on. Otherwise the method just returns true.
		if (Service.CheckRuleExecutions)
		{
//			Coverage list for rules

			List<String> executedRules = null;
			MELVENIX_RV5.ListRulesExecuted rlsList = null;
			Int32 i = 0;
			MELVENIX_RV5.RulesExecuted rul = null;
			String executedRulesGroupPath = "";

			GetAllExecutedRules(
				ref executedRules,
				ref rlsList,
				ref i,
				ref rul,
				ref executedRulesGroupPath,
				Service);

			// An empty rule list writes nothing. The writer's HDF5Group and ItemArrayName strings
			// are the context key names set just below, not the values themselves.
			if (executedRules.Count > 0)
			{
				DualRuleTaskExecutionContext Context = new DualRuleTaskExecutionContext();
				Context["HDF5Path"] = HDF5Path;
				Context["executedRulesGroupPath"] = executedRulesGroupPath;
				Context["rlsList"] = rlsList;
				AtomicTaskActivity WriteRuleObjectsToHDF5 = new WriteRuleObjectsToHDF5() {
					HDF5Group = "executedRulesGroupPath",
					HDF5Table = "Rules",
					ItemArrayName = "rlsList",
					ItemType = "RuleInterfaces.MELVENIX_RV5.RulesExecuted",
					ReplaceKeyColumnIndex = -1,
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1,
					Mode = HDF5Mode.CreateAndOverwrite
				};
				WriteRuleObjectsToHDF5.Execute(null, Context);
			}

//			Coverage list for sources

			List<String> sources = null;
			MELVENIX_RV5.ListRulesExecuted srcList = null;
			String executedSourcesGroupPath = "";

			// Reuses i and rul from the rules step, and the ref calls overwrite them.
			Get_filtered_sources(
				ref i,
				ref rul,
				ref sources,
				ref srcList,
				ref executedSourcesGroupPath,
				Service);

			// Writes to a separate "Sources" table in CreateAndOverwrite mode, like the rules
			// table, and is skipped when there are no sources.
			if (sources.Count > 0)
			{
				DualRuleTaskExecutionContext Context = new DualRuleTaskExecutionContext();
				Context["HDF5Path"] = HDF5Path;
				Context["executedSourcesGroupPath"] = executedSourcesGroupPath;
				Context["srcList"] = srcList;
				AtomicTaskActivity WriteRuleObjectsToHDF5 = new WriteRuleObjectsToHDF5() {
					HDF5Group = "executedSourcesGroupPath",
					HDF5Table = "Sources",
					ItemArrayName = "srcList",
					ItemType = "RuleInterfaces.MELVENIX_RV5.RulesExecuted",
					ReplaceKeyColumnIndex = -1,
					ReplaceRemoveRows = false,
					RowCount = -1,
					RowIndexFirst = -1,
					Mode = HDF5Mode.CreateAndOverwrite
				};
				WriteRuleObjectsToHDF5.Execute(null, Context);
				srcList = (MELVENIX_RV5.ListRulesExecuted)Context["srcList"];
			}

			// The report is generated whenever checking is on, even if both lists were empty and
			// nothing was written.
			Create_coverage_report(
				ref XPos,
				ref theShip,
				Service);
		}

		return true;  
		}
	}
	public class CCalneFen_WriteMessagesToHDF5TaskModel : TaskDiagramBase
	{public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		public static bool Declare(IRuleService Service=null)
		{
		return true;
		}
		/// <summary>
		/// Must run before Save_errorMessage, which adds to this list. Starting from a fresh list
		/// each run means only the current ErrorList is written.
		/// </summary>
		public static bool Inita4a8303e_fd24_422d_b13d_e29ba6ede424(ref MELVENIX_RV5.ListMessage messages, IRuleService Service = null)
		{
		messages = new MELVENIX_RV5.ListMessage();
		return true;
		}
		/// <summary>
		/// Copies one error into a Message stamped with the X position and a fixed module name. The
		/// error type is stored as its string form.
		/// </summary>
		public static bool Save_errorMessage(ref Double XPosInmm, ref MELVENIX_RV5.ListMessage messages, ref MELVENIX_RV5.Message message, ref GALDALOR.Common.Message errorMessage, IRuleService Service=null)
		{
			message = new MELVENIX_RV5.Message();
			message.XPos = XPosInmm;
			message.CalculationModuleName = "Rule calculations";
			message.Type = errorMessage.Type.ToString(); 
			message.Description = errorMessage.Description;
			message.Text = errorMessage.Text;
			messages.Add(message);
		return true;
		}
		public static bool RunLinkCompiled(ref RuleErrorList ErrorList, ref String HDF5Path, ref Double XPosInmm, ref String MessagePath, IRuleService Service=null)
		{
		if (Service == null)
		Service = TaskDiagramBase.GlobalService;

		MELVENIX_RV5.ListMessage messages = null;
		MELVENIX_RV5.Message message = null;

		GALDALOR.Common.Message errorMessage = null;

		Declare(Service);
		Inita4a8303e_fd24_422d_b13d_e29ba6ede424(
			ref messages,
			Service);

		// f caches the error count before the loop. With an empty ErrorList the loop is skipped
		// and an empty message list is still written.
		for (Int32 k = 0, f=ErrorList.Count; k < f; k++)
		{
			errorMessage = ErrorList[k];
			Save_errorMessage(
				ref XPosInmm,
				ref messages,
				ref message,
				ref errorMessage,
				Service);
		}

		DualRuleTaskExecutionContext Context = new DualRuleTaskExecutionContext();
		Context["HDF5Path"] = HDF5Path;
		Context["MessagePath"] = MessagePath;
		Context["messages"] = messages;
		Context["XPosInmm"] = XPosInmm;
		// Unlike the executed-rules writes, the mode is Read combined with CreateIfNotExisting
		// rather than CreateAndOverwrite. Column 0 is tied to the XPosInmm context entry as the
		// replace key, so rows are matched by X position.
		AtomicTaskActivity WriteRuleObjectsToHDF5 = new WriteRuleObjectsToHDF5() {
			HDF5Group = "MessagePath",
			HDF5Table = "Messages",
			ItemArrayName = "messages",
			ItemType = "RuleInterfaces.MELVENIX_RV5.Message",
			ReplaceKeyColumnIndex = 0,
			ReplaceKeyVariableName = "XPosInmm",
			ReplaceRemoveRows = false,
			RowCount = -1,
			RowIndexFirst = -1,
			Mode = HDF5Mode.Read | HDF5Mode.CreateIfNotExisting
		};
		WriteRuleObjectsToHDF5.Execute(null, Context);

		return true;  
		}
	}
}
