/*
 * Builds the connection strength and welding records for the aft end of one stiffener under one
 * loading condition, load case and scenario, runs the CSRH connection strength rule task on them,
 * and stores the outcome on the stiffener. Set_end_connection_aft_data must run first: it fills
 * CSData and weldingCSResult, looks up the aft slot and end connection, and resets both result
 * flags to false.
 * Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_190001 then
 * passes those values by ref to the rule task. Add_results runs last and stores a record only if
 * its flag was set true in between.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;

namespace Scripting
{
	public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Reads everything from prStiffener, csLoadData and Ship and writes it back through the
		/// ref parameters. It returns true on every path, including the early exit when there is no
		/// welding data.
		/// </summary>
		public static bool Set_end_connection_aft_data45736698_30eb_4a0e_ba59_e043f410c5fe( ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrStiffener prStiffener, ref PrPanel prPanel, ref string designLoadSet, ref double draught, ref double psmWebAngleToAttachedPlate, ref double tCtotalPSM, ref CCompartment currentCompartment, ref double spacing, ref double stiffWebToPlateAngle, ref bool IsSymmetrical, ref bool IsConnected, ref double stiffHeight, ref double zPos, ref double stiffWebHeight, ref double stiffWebThick, ref ConnectionStrengthLoadData csLoadData, ref WeldingStiffenerResults weldingCSResult, ref bool hasWeldingResults, ref ConnectionStrengthData CSData, ref EnumAcceptanceCriteriaSet AC, ref double S1, ref double S2, ref Slot Slot, ref EndConnection EndConnection, ref double stiffFlangeBreadth, ref bool calculateWelding, ref bool hasConnectionStrengthResults, IRuleService Service = null )
		{
			CSData = new ConnectionStrengthData();
			CSData.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
			CSData.Panel = prStiffener.prPanel.Panel.Name;
			CSData.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			CSData.Name = prStiffener.Stiffener.Name;
			CSData.XPos = XPositionInmm;
			CSData.YPos = prStiffener.StartPoint.Y;
			CSData.ZPos = prStiffener.StartPoint.Z;
			CSData.ProfileType = prStiffener.ProfileTypeName;
			CSData.Dimension = prStiffener.Dimension;
			CSData.tcPSM = tCtotalPSM;
			// The web stiffener corrosion value is the same tCtotalPSM as the PSM value.
			CSData.tcWebStiff = tCtotalPSM;
			CSData.LoadScenario = loadScenario.ToString();
			CSData.LoadCondition = loadingCondition.Name;
			CSData.LoadCase = loadCase.ToString();
			// The impact scenarios get fixed labels. Every other scenario takes the label from
			// csLoadData, not from the designLoadSet parameter.
			if ( loadScenario == CSRHLoadScenarioEnum.BowImpactGeneral )
			{
				CSData.DesignLoadSet = "Bow Impact";
			}
			else if ( loadScenario == CSRHLoadScenarioEnum.Slamming )
			{
				CSData.DesignLoadSet = "Bottom Slamming";
			}
			else if ( loadScenario == CSRHLoadScenarioEnum.SternSlamming )
			{
				CSData.DesignLoadSet = "Stern Slamming";
			}
			else
			{
				CSData.DesignLoadSet = csLoadData.designLoadSet;
			}
			
			CSData.Draught = csLoadData.draught;
			CSData.Loadtype = csLoadData.loadType;
			// The checks run in order, so the slamming check wins over the dynamic check. For
			// example, Slamming with a dynamic load case ends as cCSRHSlamming. SternSlamming is
			// not in the last check, so it stays cCSRH or cCSRHMinusBD.
			AC = EnumAcceptanceCriteriaSet.cCSRH;
			if ( loadingCondition.IsDynamicCondition( loadCase ) )
			{
				AC = EnumAcceptanceCriteriaSet.cCSRHMinusBD;
			}
			if ( loadScenario == CSRHLoadScenarioEnum.Slamming || loadScenario == CSRHLoadScenarioEnum.BowImpactGeneral )
			{
				AC = EnumAcceptanceCriteriaSet.cCSRHSlamming;
			}
			CSData.AC = AC;
			// 0 marks the aft end; the forward routine uses 1. Here P1 is the aft/fwd pressure and
			// P2 the local pressure, the opposite of the forward record.
			CSData.AftFwd = 0;
			CSData.P1 = csLoadData.pAftFwd;
			CSData.P2 = csLoadData.p;
			// Both distances are divided by 1000, so a WebDist of 2400 gives 2.4. S1 uses the
			// second aft web distance.
			S1 = prStiffener.Stiffener.WebDist2ndAft / 1000d;
			S2 = prStiffener.Stiffener.WebDist / 1000d;
			CSData.S1 = S1;
			CSData.S2 = S2;
			// The slot and end connection are found by the ids stored on the aft end connection.
			// The welding section below reads them for its leg lengths.
			Slot = Ship.Slots.GetSlotById( prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot );
			EndConnection = Ship.EndConnections.GetEndConnectionById( prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections );
			// Any non-zero SupportStiffener value counts as connected.
			IsConnected = ( int ) prStiffener.Stiffener.EndConnectionAft.SupportStiffener != 0;
			IsSymmetrical = prStiffener.IsSymmetrical;
			stiffWebToPlateAngle = prStiffener.AngleBetweenWebAndPlate;
			spacing = prStiffener.Spacing;
			currentCompartment = prStiffener.GetCurrentCsisCompartment();
			zPos = prStiffener.Stiffener.Position.Z;
			stiffHeight = prStiffener.Height;
			stiffWebHeight = prStiffener.WebHeight;
			stiffWebThick = prStiffener.WebThickness;
			stiffFlangeBreadth = prStiffener.FlangeBreadth;
			// Takes the aft angle; the forward routine reads PSMWebAngleToAttachedPlateFwd
			// instead.
			psmWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;
			// calculateWelding is true only when welding data exists. The welding fields further
			// down are read from Welding only when calculateWelding is true.
			calculateWelding = false;
			if ( prStiffener.Stiffener.Welding != null )
			{
				calculateWelding = true;
			}
			// Both flags start false, so Add_results stores nothing for this pass unless they are
			// set true after this.
			hasConnectionStrengthResults = false;
			hasWeldingResults = false;
			// The welding record copies the same identity, position and load fields as CSData. Its
			// governing requirement starts as "Yielding".
			weldingCSResult = new WeldingStiffenerResults();
			weldingCSResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
			weldingCSResult.Panel = prStiffener.prPanel.Panel.Name;
			weldingCSResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			weldingCSResult.Name = prStiffener.Stiffener.Name;
			weldingCSResult.XPos = XPositionInmm;
			weldingCSResult.YPos = prStiffener.StartPoint.Y;
			weldingCSResult.ZPos = prStiffener.StartPoint.Z;
			weldingCSResult.ProfileType = prStiffener.ProfileTypeName;
			weldingCSResult.Dimension = prStiffener.Dimension;
			weldingCSResult.GoverningReq = "Yielding";
			weldingCSResult.AftFwd = CSData.AftFwd;
			weldingCSResult.Draught = CSData.Draught;
			weldingCSResult.LoadScenario = loadScenario.ToString();
			weldingCSResult.LoadCondition = loadingCondition.Name;
			weldingCSResult.LoadCase = loadCase.ToString();
			weldingCSResult.SagHog = sagHog.ToString();
			weldingCSResult.Loadtype = CSData.Loadtype;
			// Unlike CSData, this always takes the csLoadData label, even for the impact
			// scenarios.
			weldingCSResult.DesignLoadSet = csLoadData.designLoadSet;
			// Without welding data the record keeps only the fields set above, and the weld
			// geometry fields are left at their defaults.
			if ( !calculateWelding )
			{
				return true;
			}
			weldingCSResult.WeldingType = prStiffener.Stiffener.Welding.WeldingType;
			weldingCSResult.Lw = prStiffener.Stiffener.Welding.Lw;
			weldingCSResult.T_gap = prStiffener.Stiffener.Welding.T_gap;
			weldingCSResult.F = prStiffener.Stiffener.Welding.F;
			weldingCSResult.S_ctr = prStiffener.Stiffener.Welding.S_ctr;
			weldingCSResult.L_weld = prStiffener.Stiffener.Welding.L_weld;
			// A yield value above zero decides which leg lengths apply. Both bracket fields take
			// the direct aft leg length, while the slot positions below take the shear aft leg
			// length.
			if ( EndConnection.Yield_WebStiffTrippingBrkt > 0.0 )
			{
				weldingCSResult.l_leg_act_webstiff = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
			}
			if ( EndConnection.Yield_BackingBracket > 0.0 )
			{
				weldingCSResult.l_leg_act_brkt = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
			}
			if ( ( Slot.Pos1Conn || Slot.Pos1CollarPlate ) )
			{
				weldingCSResult.l_leg_act_direct = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
			}
			if ( Slot.Pos2CollarPlate )
			{
				weldingCSResult.l_leg_act_lug = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
			}
			return true;
		}
		/// <summary>
		/// Only passes the parameters on to the rule task, in that task's own order
		/// (spacing_s1/spacing_s2 are the S1/S2 set earlier), and always returns true.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_190001( ref Ship Ship, ref double XPositionInmm, ref CSRHLoadScenarioEnum loadScenario, ref double psmWebAngleToAttachedPlate, ref CCompartment curCompartment, ref double stiffWebToPlateAngle, ref bool IsConnected, ref double stiffHeight, ref double zPos, ref double stiffWebHeight, ref double stiffWebThick, ref WeldingStiffenerResults weldingCSResult, ref bool hasWeldingResults, ref ConnectionStrengthData CSData, ref EnumAcceptanceCriteriaSet AC, ref double stiffFlangeBreadth, ref bool calculateWelding, ref double spacing_s1, ref double spacing_s2, ref bool isSymmetrical, ref bool hasConnStrengthResults, ref EndConnection endConnection, ref Slot slot, IRuleService Service = null )
		{
			CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref Ship, ref loadScenario, ref AC, ref XPositionInmm, ref CSData, ref IsConnected, ref psmWebAngleToAttachedPlate, ref spacing_s1, ref spacing_s2, ref curCompartment, ref isSymmetrical, ref zPos, ref weldingCSResult, ref stiffWebToPlateAngle, ref calculateWelding, ref hasConnStrengthResults, ref hasWeldingResults, ref endConnection, ref slot, ref stiffHeight, ref stiffWebHeight, ref stiffWebThick, ref stiffFlangeBreadth, Service );
			return true;
		}
		/// <summary>
		/// Stores each record only when its flag is true. Called after the rule task, it adds zero,
		/// one or both records to the stiffener.
		/// </summary>
		public static bool Add_results(ref PrStiffener prStiffener, ref WeldingStiffenerResults weldingCSResult, ref bool hasWeldingResults, ref ConnectionStrengthData CSData, ref bool hasConnectionStrengthResults, IRuleService Service = null)
		{
			if(hasConnectionStrengthResults)
			{
				prStiffener.AddConnectionStrengthResult(CSData);
			}
			if(hasWeldingResults)
			{
				prStiffener.AddWeldingResult(weldingCSResult);
			}
			return true;
		}

	}
}
