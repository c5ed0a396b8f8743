/*
 * Fills FatigueGlobalData with the torsional and bending properties of one hull cross section at a
 * given longitudinal position. RunLinkCompiled runs a fixed chain of library tasks on the same
 * cross section. It creates the girder objects, then runs the corrosion-addition routine with its
 * path replaced by a marker string. Next it calculates neutral axis and inertia with NET
 * efficiency, runs the shear flow analysis and reads the torsional properties. Finally it
 * recalculates with GROSS efficiency and reads the bending properties. Each task takes inputs from
 * a fresh DualRuleTaskExecutionContext keyed by name, and the task's properties hold those key
 * names rather than the values.
 */
namespace Scripting
{
	public class CDNV_RV5_Fatigue_FatiguePlateCrossSectionalProperties : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance; } }
		public static bool Initc4edfeb6_7a29_43b9_a386_87d2dda1d1f0(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref string XPosString, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Resolves the frame label at the given position and sets efficiency to NET for the
			// first inertia calculation, overriding the GROSS that RunLinkCompiled starts with.
			XPosString = theShip.FrameTable.GetFrameAtXpos(XPositionInmm);
			efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.NET;
			return true;
		}
		
		public static bool Do_not_write_corrosion_addition_results(ref string HDF5Path, ref string doNotWrite, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The caller's path is copied so it can be put back after the corrosion-addition step,
			// which RunLinkCompiled hands the marker string instead.
			doNotWrite = "DoNotWrite!";
			CopyOfHDF5PathToAvoidBugInCompiler = HDF5Path;
			return true;
		}
		public static bool Call_CDNV_RV5_Fatigue_CorrosionAddition_190001(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string HDF5Path, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CDNV_RV5_Fatigue_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);
			return true;
		}
		public static bool Restore_path_broken_due_to_bug_in_compiler(ref string HDF5Path, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;
			return true;
		}
		public static bool Get_torsional_CS_properties(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData, ref double scalingFactor_It, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sfCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Needs the shear flow analysis to have run first; the as cast gives null if the
			// attached object is not an MShearFlowSection.
			sfCrossSection = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)crossSection).GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.GIRDER_TORSION) as GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection;
			// The torsion constant is taken in its display unit and multiplied by
			// scalingFactor_It, so 3.0 with a factor of 0.5 stores 1.5; Iww is taken as its raw
			// Amount with no scaling.
			FatigueGlobalData.I_tau = ((GALDALOR.Brix.Units.Quantity)sfCrossSection.TorsionI).GetDisplayUnitAmount() * scalingFactor_It;
			FatigueGlobalData.I_omega = sfCrossSection.Iww.Amount;
			return true;
		}
		public static bool Set_efficiency_type(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Switches to GROSS so the second inertia calculation, and the bending properties read
			// after it, use gross efficiency.
			efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.GROSS;
			return true;
		}
		public static bool Get_moment_of_inertia(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Reads the girder object after the latest inertia calculation, so the values stored
			// here reflect GROSS efficiency.
			hgCrossSection = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)crossSection).GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.GIRDER) as GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection;
			FatigueGlobalData.XPosHS = XPositionInmm;
			FatigueGlobalData.I_Y = hgCrossSection.Iy;
			FatigueGlobalData.I_Z = hgCrossSection.Iz;
			// Centroid coordinates are divided by 1000, so a Z of 12500 becomes 12.5, while Iy, Iz
			// and Area are stored unchanged.
			FatigueGlobalData.zn = hgCrossSection.Centroid.Z / 1000.0;
			FatigueGlobalData.yn = hgCrossSection.Centroid.Y / 1000.0;
			FatigueGlobalData.Area = hgCrossSection.Area;
			return true;
		}
		/// <summary>
		/// Returns true with no other effect; RunLinkCompiled calls it as the last step.
		/// </summary>
		public static bool Prepare_for_stiffener_calc(GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			return true;
		}
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string HDF5Path, ref bool cutOutSubtracted, ref RuleInterfaces.MELVENIX_RV5.GlobalData FatigueGlobalData, ref double corrosionFraction, ref double scalingFactor_It, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A caller that passes no service gets the shared GlobalService, which is then handed
			// to every step.
			if (Service == null)
				Service = GlobalService;
			string XPosString = "";
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.GROSS;
			string doNotWrite = "";
			string CopyOfHDF5PathToAvoidBugInCompiler = "";
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sfCrossSection = null;
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection = null;
			Initc4edfeb6_7a29_43b9_a386_87d2dda1d1f0(ref theShip, ref XPositionInmm, ref XPosString, ref efficiencyType, Service);
			// Runs CreateHgObjects on the cross section and ship before any analysis; as with
			// every task here, the value goes into the context under a key and the task property
			// is set to that key.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects task1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
			context1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4["crossSection"] = crossSection;
			task1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4.CrossSection = "crossSection";
			context1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4["theShip"] = theShip;
			task1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4.Ship = "theShip";
			task1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4.Execute(context1f3adbe4_64e2_4cf9_aa50_d40df0bc19b4);
			// HDF5Path is swapped for the marker before the corrosion-addition call and restored
			// from the saved copy right after, so later steps and the caller see the original
			// path. The position is passed through XPosInmm_0, and whatever the routine leaves
			// there is written back to XPositionInmm.
			Do_not_write_corrosion_addition_results(ref HDF5Path, ref doNotWrite, ref CopyOfHDF5PathToAvoidBugInCompiler, Service);
			double XPosInmm_0 = 0.0;
			HDF5Path = doNotWrite;
			XPosInmm_0 = XPositionInmm;
			Call_CDNV_RV5_Fatigue_CorrosionAddition_190001(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm_0, Service);
			doNotWrite = HDF5Path;
			XPositionInmm = XPosInmm_0;
			Restore_path_broken_due_to_bug_in_compiler(ref HDF5Path, ref CopyOfHDF5PathToAvoidBugInCompiler, Service);
			// First inertia calculation, with efficiencyType still NET from the init step, plus
			// the caller's cut-out and corrosion-fraction settings.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context18d5982e_a48e_4515_845b_6bd9ec87c49f = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task18d5982e_a48e_4515_845b_6bd9ec87c49f = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
			context18d5982e_a48e_4515_845b_6bd9ec87c49f["crossSection"] = crossSection;
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.CrossSection = "crossSection";
			context18d5982e_a48e_4515_845b_6bd9ec87c49f["efficiencyType"] = efficiencyType;
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.EfficiencyType = "efficiencyType";
			context18d5982e_a48e_4515_845b_6bd9ec87c49f["cutOutSubtracted"] = cutOutSubtracted;
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.SubtractCutOuts = "cutOutSubtracted";
			context18d5982e_a48e_4515_845b_6bd9ec87c49f["corrosionFraction"] = corrosionFraction;
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.CorrosionFractionPercent = "corrosionFraction";
			context18d5982e_a48e_4515_845b_6bd9ec87c49f["ErrorList"] = ErrorList;
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.ErrorList = "ErrorList";
			context18d5982e_a48e_4515_845b_6bd9ec87c49f["theShip"] = theShip;
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.Ship = "theShip";
			task18d5982e_a48e_4515_845b_6bd9ec87c49f.Execute(context18d5982e_a48e_4515_845b_6bd9ec87c49f);
			// The shear flow analysis runs after the NET calculation; cross section and error list
			// are then read back from its context, replacing the caller's references for all later
			// steps.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context6086c16f_b083_431a_9abb_33a7b30d6d48 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.RunShearFlowAnalysis task6086c16f_b083_431a_9abb_33a7b30d6d48 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.RunShearFlowAnalysis();
			context6086c16f_b083_431a_9abb_33a7b30d6d48["crossSection"] = crossSection;
			task6086c16f_b083_431a_9abb_33a7b30d6d48.CrossSection = "crossSection";
			context6086c16f_b083_431a_9abb_33a7b30d6d48["theShip"] = theShip;
			task6086c16f_b083_431a_9abb_33a7b30d6d48.Ship = "theShip";
			context6086c16f_b083_431a_9abb_33a7b30d6d48["ErrorList"] = ErrorList;
			task6086c16f_b083_431a_9abb_33a7b30d6d48.ErrorList = "ErrorList";
			task6086c16f_b083_431a_9abb_33a7b30d6d48.Execute(context6086c16f_b083_431a_9abb_33a7b30d6d48);
			crossSection = (GALDALOR.Nauticus.Hull.CrossSection.MCrossSection)((Allegro.TaskExecution.BasicTaskExecutionContext)context6086c16f_b083_431a_9abb_33a7b30d6d48)["crossSection"];
			ErrorList = (Allegro.TaskExecution.RuleErrorList)((Allegro.TaskExecution.BasicTaskExecutionContext)context6086c16f_b083_431a_9abb_33a7b30d6d48)["ErrorList"];
			// Torsional properties must be read here, before efficiency switches to GROSS and the
			// inertia is recalculated.
			Get_torsional_CS_properties(ref crossSection, ref FatigueGlobalData, ref scalingFactor_It, ref sfCrossSection, Service);
			Set_efficiency_type(ref efficiencyType, Service);
			// Second inertia calculation, with the same cut-out and corrosion settings but GROSS
			// efficiency; Get_moment_of_inertia then stores XPositionInmm as XPosHS along with the
			// gross bending properties.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context56e9e0df_cd56_4996_b570_b22be20fefd0 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia task56e9e0df_cd56_4996_b570_b22be20fefd0 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
			context56e9e0df_cd56_4996_b570_b22be20fefd0["crossSection"] = crossSection;
			task56e9e0df_cd56_4996_b570_b22be20fefd0.CrossSection = "crossSection";
			context56e9e0df_cd56_4996_b570_b22be20fefd0["efficiencyType"] = efficiencyType;
			task56e9e0df_cd56_4996_b570_b22be20fefd0.EfficiencyType = "efficiencyType";
			context56e9e0df_cd56_4996_b570_b22be20fefd0["cutOutSubtracted"] = cutOutSubtracted;
			task56e9e0df_cd56_4996_b570_b22be20fefd0.SubtractCutOuts = "cutOutSubtracted";
			context56e9e0df_cd56_4996_b570_b22be20fefd0["corrosionFraction"] = corrosionFraction;
			task56e9e0df_cd56_4996_b570_b22be20fefd0.CorrosionFractionPercent = "corrosionFraction";
			context56e9e0df_cd56_4996_b570_b22be20fefd0["ErrorList"] = ErrorList;
			task56e9e0df_cd56_4996_b570_b22be20fefd0.ErrorList = "ErrorList";
			context56e9e0df_cd56_4996_b570_b22be20fefd0["theShip"] = theShip;
			task56e9e0df_cd56_4996_b570_b22be20fefd0.Ship = "theShip";
			task56e9e0df_cd56_4996_b570_b22be20fefd0.Execute(context56e9e0df_cd56_4996_b570_b22be20fefd0);
			Get_moment_of_inertia(ref crossSection, ref FatigueGlobalData, ref XPositionInmm, ref hgCrossSection, Service);
			Prepare_for_stiffener_calc(Service);
			return true;
		}
	}
}
