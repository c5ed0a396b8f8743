/*
 * Checks the connection strength of a stiffener under impact loads and then runs a welding check
 * for the same stiffener. RunLinkCompiled is the entry point and calls the other steps in a fixed
 * order. It turns the two pressures positive, skips stiffeners where S1 or S2 is below 0.001, and
 * works only where a slot exists. There it computes the total load W, the effective area A1 and
 * the capacity W_cap, and stores a Yes/No result on the stiffener. If the stiffener also has
 * welding data, the welding inputs are prepared and passed to CCalneFen_WeldingStiffnerTaskModel,
 * and its result is stored only when that model reports one.
 */
using System;




using EnumSlotType = RuleInterfaces.MELVENIX_RV5.EnumSlotType;
using DoubleRange = GALDALOR.Nauticus.Hull.Model.DoubleRange;

using PrGeneralStiffener = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener;
using ConnectionStrengthDataImpact = RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact;
using PrStiffener = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener;
using WeldingStiffenerResults = RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults;
using PrPanel = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel;
using PrWebStiffener = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrWebStiffener;
using CDataType = GALDALOR.Nauticus.Hull.Model.CDataType;
using PrLocalScantling = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling;
using DNVRV5CompartmentData = GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData;
using Slot = GALDALOR.Nauticus.Hull.Model.Slot;
using EndConnection = GALDALOR.Nauticus.Hull.Model.EndConnection;
using PrimaryMember = GALDALOR.Nauticus.Hull.Model.PrimaryMember;
using Stiffener = GALDALOR.Nauticus.Hull.Model.Stiffener;
using TripForceResult = GALDALOR.Nauticus.Hull.Model.TripForceResult;
using ManufacturerTolerances = GALDALOR.Nauticus.Hull.Model.ManufacturerTolerances;
using PanelType = GALDALOR.Nauticus.Hull.Model.PanelType;
using Material = GALDALOR.Nauticus.Hull.Model.Material;
using EnumPanelPosition = GALDALOR.Nauticus.Hull.Model.EnumPanelPosition;
using MEnumStiffenerLocationType = GALDALOR.Nauticus.Hull.Model.MEnumStiffenerLocationType;
using MEnumStiffenerMaterialType = GALDALOR.Nauticus.Hull.Model.MEnumStiffenerMaterialType;
using StiffenerTypeEnum = GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum;
using Ship = GALDALOR.Nauticus.Hull.Model.Ship;
using Pillar = GALDALOR.Nauticus.Hull.Model.Pillar;
using EnumPrimaryMemberType = GALDALOR.Nauticus.Hull.Model.EnumPrimaryMemberType;

using BasisRuleInterfaceMELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

namespace Scripting;

/// <summary>
/// Task diagram whose static step methods share data only through ref parameters. CSDataImpact and
/// weldingCSResult are filled in place and then handed to the stiffener.
/// </summary>
public class CCalneFen_ConnectionStrengthStiffenersImpactTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
{
	public CCalneFen_ConnectionStrengthStiffenersImpactTaskModel() {}
	
	#region " Global variables and constants  "
	
	
	/// <summary>
	/// Every rule formula call in the steps below goes through this single shared AllRuleBases
	/// instance.
	/// </summary>
	public static AllRuleBases Rules
	{
		get { return AllRuleBases.Instance;}
	}

	#endregion
	
	#region " Rule Task Functions "
	
	
	
	
	
	/// <summary>
	/// Reads the impact pressures from CSDataImpact as magnitudes, so a pressure of -50 and one of
	/// 50 give the same load. weldingType is reset to 0.
	/// </summary>
	public static bool input_variables(
	    ref ConnectionStrengthDataImpact CSDataImpact ,ref double p1 ,ref double p2 ,ref int weldingType , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    p1 = Math.Abs(CSDataImpact.P1);
	    p2 = Math.Abs(CSDataImpact.P2);
	    
	    weldingType = 0;
	    
	    return true;
	}	
	/// <summary>
	/// Resets all seven connection-strength outputs to zero before the steps that depend on the
	/// slot, so each stiffener starts from a clean set of values.
	/// </summary>
	public static bool Variables6e882fa6_bfe8_4564_acc3_60b1a9b1465e(
	    ref double cs_W ,ref double cs_W_cap ,ref double cs_a1 ,ref double cs_TaueH ,ref double cs_f1 ,ref double a1_1 ,ref double a1_2 , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    cs_W = 0.0;
	    cs_W_cap = 0.0;
	    cs_a1 =0.0;
	    cs_TaueH = 0.0;
	    cs_f1 = 0.0;
	    a1_1 = 0.0;
	    a1_2 = 0.0;
	    
	    return true;
	}	
	/// <summary>
	/// Computes the actual total load cs_W on the connection from the pressure, stiffener spacing
	/// and S of both sides, 1 and 2.
	/// </summary>
	public static bool CS_W59250026_5e95_418c_8ac9_37698b829f46(
	    ref PrStiffener prStiffener ,ref double S1 ,ref double S2 ,ref double p1 ,ref double p2 ,ref double cs_W ,ref double PSMWebAngle ,ref double angleBetweenWebAndPlate , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    // Both angles are fixed at 90 degrees before the rule call, so the load is always taken
	    // for a web that is perpendicular to its plate.
	    PSMWebAngle     = 90;
	    angleBetweenWebAndPlate = 90;
	    
	    Rules.CS_totalLoad_W_Ok( p1, prStiffener.Spacing, S1, 
	     				         p2, prStiffener.Spacing, S2 , PSMWebAngle, 
	    						 angleBetweenWebAndPlate, out cs_W);
	    				
	    return true;
	}	
	/// <summary>
	/// Builds the effective shear area cs_a1 in three calls whose order matters. a1_1 and a1_2 must
	/// both exist before CS_A1_Ok chooses between them by SlotType.
	/// </summary>
	public static bool CS_A160f06e62_2619_4b89_8a7b_37e85c892559(
	    ref PrStiffener prStiffener ,ref EnumSlotType SlotType ,ref double ld ,ref double lc ,ref double w ,ref double tw ,ref double tc ,ref double twWebStiff ,ref double cs_a1 ,ref double cs_f1 ,ref double a1_1 ,ref double a1_2 , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    Rules.CS_A1d_Ok(ld, tw, out a1_1);
	    // a1_2 and the factor cs_f1 depend on whether the profile is symmetrical and on the slot
	    // width, the length lc and the thicknesses tc, tw and twWebStiff.
	    Rules.CS_A1c_Ok(prStiffener.IsSymmetrical, w, lc, tc, tw, 
						twWebStiff, out a1_2, out cs_f1);
	    Rules.CS_A1_Ok(SlotType, a1_1, a1_2, out cs_a1);
	    			
	    return true;
	}	
	/// <summary>
	/// Needs cs_a1 from the area step, so it must run after that step.
	/// </summary>
	public static bool Permissibles8bd6d78c_ee32_40e6_8a69_38fe71c71f45(
	    ref ConnectionStrengthDataImpact CSDataImpact ,ref double cs_W_cap ,ref double cs_a1 ,ref double cs_TaueH , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    // Shear yield stress from the yield stress of the connection, e.g. ReH_PSM 355 gives
	    // 355/√3 ≈ 204.96.
	    cs_TaueH   = CSDataImpact.ReH_PSM / Math.Sqrt(3);
	    // Adds the slot shear share to the share carried by the web stiffener. For example, with
	    // cs_a1 = 20, tau = 204.96, Aw = 10 and ReH_WebStiff = 235, W_cap = (4099.2 + 2350)/10 ≈
	    // 644.92.
	    cs_W_cap   = (cs_a1 * cs_TaueH + 
	                  CSDataImpact.Aw * CSDataImpact.ReH_WebStiff)/10;//N/mm2*m => N/cm2
	    		
	    return true;
	}	
	/// <summary>
	/// Copies identity, position, profile and the computed values into CSDataImpact, sets the
	/// verdict and attaches the record to the stiffener.
	/// </summary>
	public static bool Save_results_data(
	    ref PrStiffener prStiffener ,ref double XPositionInmm ,ref ConnectionStrengthDataImpact CSDataImpact ,ref double cs_W ,ref double cs_W_cap ,ref double cs_a1 ,ref double a1_1 ,ref double a1_2 , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    // The cast to PrLocalScantling reaches the owning panel and the start point. Y and Z come
	    // from that start point, while X is the position passed in.
	    CSDataImpact.PanelScriptID    = ((PrLocalScantling)prStiffener).prPanel.Panel.ScriptId;

	    CSDataImpact.Panel            = ((PrLocalScantling)prStiffener).prPanel.Panel.Name;
	    CSDataImpact.StiffenerScriptID= prStiffener.Stiffener.ScriptId;	    	    
	    CSDataImpact.Name             = prStiffener.Stiffener.Name;	
	    
	    CSDataImpact.XPos             = XPositionInmm;
	    CSDataImpact.YPos             = ((PrLocalScantling)prStiffener).StartPoint.Y;
	    CSDataImpact.ZPos             = ((PrLocalScantling)prStiffener).StartPoint.Z;
	    
	    CSDataImpact.ProfileType      = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
	    CSDataImpact.Dimension        = prStiffener.Dimension;	    

	    CSDataImpact.W_act            = cs_W;
	    CSDataImpact.W_cap            = cs_W_cap;
	    CSDataImpact.A1               = cs_a1;

	    // The check passes when the actual load does not exceed the capacity, so equality counts
	    // as "Yes".
	    if (cs_W <= cs_W_cap)
	    	CSDataImpact.isOK        = "Yes";
	    else
	    	CSDataImpact.isOK        = "No!";
	    
	    CSDataImpact.A1d             = a1_1;
	    CSDataImpact.A1c             = a1_2;
	    	    
	    // Runs only after every field is set. The same CSDataImpact object is read again later for
	    // GoverningReq when the welding inputs are built.
	    prStiffener.AddConnectionStrengthImpactResult(CSDataImpact);
	    
	    return true;
	}	
	/// <summary>
	/// Maps the connection-strength results onto the welding model's inputs and fills
	/// weldingCSResult with the stiffener's identity and its end-specific leg lengths.
	/// </summary>
	public static bool Input_to_weldinga928b3c4_7756_4b2c_ab94_77b8841b15c4(
	    ref PrStiffener prStiffener ,ref double XPositionInmm ,ref ConnectionStrengthDataImpact CSDataImpact ,ref Ship Ship ,ref WeldingStiffenerResults weldingCSResult ,ref double cs_W ,ref double cs_a1 ,ref double W ,ref double A1 ,ref double Aw ,ref double W2 ,ref double dwc ,ref double sigPerm ,ref double netThickWebStiff ,ref double netThickBrktAft ,ref double netThickBrktFwd ,ref double W1 ,ref double ls ,ref double tauPerm ,ref double netThickDirect ,ref double netThickLug ,ref bool impactLoads ,ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment ,ref DNVRV5CompartmentData curCompContent ,ref bool hasWeldingResults ,ref EndConnection endConnection ,ref Slot slot ,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType ,ref double tensileStress ,ref string materialName ,ref StiffenerTypeEnum stiffenerType ,ref BasisRuleInterfaceMELVENIX_RV5.EnumStiffenerCategory stiffenerCategory , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    // W and A1 come from this run's cs_W and cs_a1. Aw comes from CSDataImpact, not from any
	    // computation here.
	    W = cs_W;
	    A1 = cs_a1;
	    Aw = CSDataImpact.Aw;
	    
	    // All other welding quantities start at zero for each call. impactLoads is set to true so
	    // the welding model knows the loads come from impact.
	    W2 = 0.0;
	    dwc = 0.0;
	    sigPerm = 0.0;
	    netThickWebStiff = 0.0;
	    netThickBrktAft = 0.0;
	    netThickBrktFwd = 0.0;
	    W1 = 0.0;
	    ls = 0.0;
	    tauPerm = 0.0;
	    netThickDirect = 0.0;
	    netThickLug = 0.0;
	    impactLoads = true;
	    
	    // Looks up the current compartment of the stiffener and then its compartment data on the
	    // ship. That data is passed on to the welding model.
	    curCompartment = ((PrLocalScantling)prStiffener).GetCurrentCsisCompartment();	    
	    curCompContent = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
	    
	    // Stays false unless the welding model sets it. Save_resultsea297712 reads this flag to
	    // decide whether to store anything.
	    hasWeldingResults = false;
	    
	    // AftFwd 0 selects the aft end connection and slot, and any other value selects the
	    // forward ones.
	    if (weldingCSResult.AftFwd == 0)
	    {
	    	endConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
	    	slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
	    }
	    else
	    {
	    	endConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
	    	slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
	    }
	    
	    materialType                     = prStiffener.Stiffener.Material.MaterialTypeId;
	    tensileStress                    = prStiffener.Stiffener.Material.TensileStrength;
	    materialName                     = prStiffener.Stiffener.Material.Name;
	    stiffenerType                    = ((PrGeneralStiffener)prStiffener).StiffenerType;
	    	    
	    // The stiffener category is always Normal in this path.
	    stiffenerCategory                = BasisRuleInterfaceMELVENIX_RV5.EnumStiffenerCategory.Normal;
	    
		// The same AftFwd test picks the end whose welding leg lengths are copied. The two
		// branches differ only in the Aft or Fwd welding fields they read.
		if (weldingCSResult.AftFwd == 0)
		{
			weldingCSResult.PanelScriptID       = ((PrLocalScantling)prStiffener).prPanel.Panel.ScriptId;

			weldingCSResult.Panel               = ((PrLocalScantling)prStiffener).prPanel.Panel.Name;
	    	weldingCSResult.StiffenerScriptID   = prStiffener.Stiffener.ScriptId;	    	    
	    	weldingCSResult.Name                = prStiffener.Stiffener.Name;	
	    
	    	weldingCSResult.XPos                = XPositionInmm;
	    	weldingCSResult.YPos                = ((PrLocalScantling)prStiffener).StartPoint.Y;
	    	weldingCSResult.ZPos                = ((PrLocalScantling)prStiffener).StartPoint.Z;
	    
	    	weldingCSResult.ProfileType         = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
	    	weldingCSResult.Dimension           = prStiffener.Dimension;	    
	    	
	    	weldingCSResult.GoverningReq        = CSDataImpact.GoverningReq;
			
			weldingCSResult.l_leg_act_webstiff  = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
			weldingCSResult.l_leg_act_brkt      = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
			weldingCSResult.l_leg_act_direct    = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
			weldingCSResult.l_leg_act_lug       = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
		}
		else
		{
			weldingCSResult.PanelScriptID       = ((PrLocalScantling)prStiffener).prPanel.Panel.ScriptId;

			weldingCSResult.Panel               = ((PrLocalScantling)prStiffener).prPanel.Panel.Name;
	    	weldingCSResult.StiffenerScriptID   = prStiffener.Stiffener.ScriptId;	    	    
	    	weldingCSResult.Name                = prStiffener.Stiffener.Name;
	    
	    	weldingCSResult.XPos                = XPositionInmm;
	    	weldingCSResult.YPos                = ((PrLocalScantling)prStiffener).StartPoint.Y;
	    	weldingCSResult.ZPos                = ((PrLocalScantling)prStiffener).StartPoint.Z;
	    
	    	weldingCSResult.ProfileType         = ((PrGeneralStiffener)prStiffener).ProfileTypeName;
	    	weldingCSResult.Dimension           = prStiffener.Dimension;	    
	    	
	    	weldingCSResult.GoverningReq        = CSDataImpact.GoverningReq;
			
			weldingCSResult.l_leg_act_webstiff  = prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;
			weldingCSResult.l_leg_act_brkt      = prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;
			weldingCSResult.l_leg_act_direct    = prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;
			weldingCSResult.l_leg_act_lug       = prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;
		}
		    
	    
	    return true;
	}	
	/// <summary>
	/// Forwards all prepared inputs to the welding model, which fills weldingCSResult and
	/// hasWeldingResults.
	/// </summary>
	public static bool Call_CCalneFen_WeldingStiffnerTaskModel_190001e216abc9_3f4e_4b0e_a2a8_c7583c69b20c(
	    ref Ship Ship ,ref WeldingStiffenerResults weldingCSResult ,ref double W ,ref double A1 ,ref double Aw ,ref double W2 ,ref double dwc ,ref double sigPerm ,ref double netThickWebStiff ,ref double netThickBrktAft ,ref double netThickBrktFwd ,ref double W1 ,ref double ls ,ref double tauPerm ,ref double netThickDirect ,ref double netThickLug ,ref bool impactLoads ,ref DNVRV5CompartmentData curCompContent ,ref bool hasWeldingResults ,ref EndConnection endConnection ,ref Slot slot ,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType ,ref double tensileStress ,ref string materialName ,ref StiffenerTypeEnum stiffenerType ,ref BasisRuleInterfaceMELVENIX_RV5.EnumStiffenerCategory stiffenerCategory , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    // Arguments are bound by position to that model's own parameter order, which differs from
	    // this method's order (W1 before W2, ls before sigPerm). Keep the list aligned with its
	    // signature when editing.
	    CCalneFen_WeldingStiffnerTaskModel.RunLinkCompiled(
	         ref Ship, ref W, ref A1, ref Aw, ref W1, ref W2, ref dwc, ref ls, ref sigPerm
	         , ref tauPerm, ref netThickWebStiff, ref netThickBrktAft, 
	         ref netThickDirect, ref netThickLug, ref weldingCSResult, 
	         ref netThickBrktFwd, ref impactLoads, ref endConnection, 
	         ref slot, ref hasWeldingResults, ref curCompContent, 
	         ref materialType, ref tensileStress, ref materialName, 
	         ref stiffenerType, ref stiffenerCategory, Service);
	    
	    return true;
	}	
	/// <summary>
	/// Adds the welding result to the stiffener only when the welding model reported one. Otherwise
	/// weldingCSResult is left unattached.
	/// </summary>
	public static bool Save_resultsea297712_3759_4d49_856e_aa5bbd8fa1a9(
	    ref PrStiffener prStiffener ,ref WeldingStiffenerResults weldingCSResult ,ref bool hasWeldingResults , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
	    
	    if (hasWeldingResults == true)
	    {
	    	prStiffener.AddWeldingResult(weldingCSResult);
	    }
	    
	    return true;
	}	
	/// <summary>
	/// Entry point that runs the steps in order. Results are delivered by changing CSDataImpact and
	/// weldingCSResult and by adding them to prStiffener, not through the return value.
	/// </summary>
	public static bool RunLinkCompiled(
	    ref PrStiffener prStiffener ,ref double S1 ,ref double S2 ,ref double XPositionInmm ,ref ConnectionStrengthDataImpact CSDataImpact ,ref EnumSlotType SlotType ,ref double ld ,ref double lc ,ref double w ,ref double tw ,ref double tc ,ref double twWebStiff ,ref Ship Ship ,ref WeldingStiffenerResults weldingCSResult , GALDALOR.ShipRules.Common.IRuleService Service = null)
	{
		// Falls back to the global service when the caller passes none, so every step receives a
		// non-null Service argument.
		Service ??= GlobalService;
		
		/**************************/
		
		// ST::ConnectionStrengthImpactRunLink_RV5::RunLink
		
		double p1 = 0.0f, p2 = 0.0f;
		// Filled by input_variables, and nothing later in this method reads it.
		int weldingType = 0;
			
		// T::input::v1	
		input_variables(
		    ref CSDataImpact ,ref p1 ,ref p2 ,ref weldingType , Service);
		
		// ST::ConnectionStrengthImpact::RunLink
		
		//Only stiffeners with length > 1mm shall be evaluated, as girders also ends up here, check to avoid them:
		if ((S1 >= 0.001)
		    && (S2 >= 0.001))
		{
		
		// Declared inside the length check, so stiffeners that are skipped never create or store
		// connection-strength values.
		double
			cs_W  = 0.0,
			cs_W_cap = 0.0,
			cs_a1  = 0.0,
			cs_TaueH  = 0.0,
			cs_f1  = 0.0,
			a1_1 = 0.0,
			a1_2 = 0.0;
			
		// T::Variables6e882fa6-bfe8-4564-acc3-60b1a9b1465e::v0	
		Variables6e882fa6_bfe8_4564_acc3_60b1a9b1465e(
		    ref cs_W ,ref cs_W_cap ,ref cs_a1 ,ref cs_TaueH ,ref cs_f1 ,ref a1_1 ,ref a1_2 , Service);
		
		// With NoSlot, nothing is computed or saved. The welding block is nested inside this
		// branch, so welding is skipped too.
		if (SlotType != EnumSlotType.NoSlot)
		{
			// Both angles are overwritten with 90 inside the load step before they are used.
			double
				PSMWebAngle = 0.0,
				angleBetweenWebAndPlate = 0.0;
				
			
			// T::CS_W59250026-5e95-418c-8ac9-37698b829f46::v1		
			CS_W59250026_5e95_418c_8ac9_37698b829f46(
			    ref prStiffener ,ref S1 ,ref S2 ,ref p1 ,ref p2 ,ref cs_W ,ref PSMWebAngle ,ref angleBetweenWebAndPlate , Service);
			
			// T::CS_A160f06e62-2619-4b89-8a7b-37e85c892559::v2		
			CS_A160f06e62_2619_4b89_8a7b_37e85c892559(
			    ref prStiffener ,ref SlotType ,ref ld ,ref lc ,ref w ,ref tw ,ref tc ,ref twWebStiff ,ref cs_a1 ,ref cs_f1 ,ref a1_1 ,ref a1_2 , Service);
			
			// T::Permissibles8bd6d78c-ee32-40e6-8a69-38fe71c71f45::v3		
			Permissibles8bd6d78c_ee32_40e6_8a69_38fe71c71f45(
			    ref CSDataImpact ,ref cs_W_cap ,ref cs_a1 ,ref cs_TaueH , Service);
			
			// T::Save_results_data::v5		
			Save_results_data(
			    ref prStiffener ,ref XPositionInmm ,ref CSDataImpact ,ref cs_W ,ref cs_W_cap ,ref cs_a1 ,ref a1_1 ,ref a1_2 , Service);
		
		// The welding check runs only for slotted stiffeners that carry welding data, and it runs
		// after Save_results_data has stored the connection-strength result.
		if (prStiffener.Stiffener.Welding != null)
		{
			double
				W  = 0.0,
				A1  = 0.0,
				Aw  = 0.0,
				W2  = 0.0,
				dwc  = 0.0,
				sigPerm  = 0.0,
				netThickWebStiff  = 0.0,
				netThickBrktAft  = 0.0,
				netThickBrktFwd  = 0.0,
				W1  = 0.0,
				ls  = 0.0,
				tauPerm  = 0.0,
				netThickDirect  = 0.0,
				netThickLug  = 0.0;
			// These defaults are all overwritten by Input_to_welding before the welding model sees
			// them.
			bool
				impactLoads = false;
			// Used only to look up curCompContent. The welding model receives the compartment
			// data, not this object.
			GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment
				curCompartment = null;
			DNVRV5CompartmentData
				curCompContent = null;
			bool
				hasWeldingResults = false;
			EndConnection 
				endConnection = null;
			Slot
				slot = null;
			GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType
				materialType = 0;
			double
				tensileStress = 0.0;
			string
				materialName = "";
			StiffenerTypeEnum
				stiffenerType = default(StiffenerTypeEnum);
			BasisRuleInterfaceMELVENIX_RV5.EnumStiffenerCategory
				stiffenerCategory = default(BasisRuleInterfaceMELVENIX_RV5.EnumStiffenerCategory);
		
			// T::Input_to_weldinga928b3c4_7756_4b2c_ab94_77b8841b15c4::v4		
			Input_to_weldinga928b3c4_7756_4b2c_ab94_77b8841b15c4(
			    ref prStiffener ,ref XPositionInmm ,ref CSDataImpact ,ref Ship ,ref weldingCSResult ,ref cs_W ,ref cs_a1 ,ref W ,ref A1 ,ref Aw ,ref W2 ,ref dwc ,ref sigPerm ,ref netThickWebStiff ,ref netThickBrktAft ,ref netThickBrktFwd ,ref W1 ,ref ls ,ref tauPerm ,ref netThickDirect ,ref netThickLug ,ref impactLoads ,ref curCompartment ,ref curCompContent ,ref hasWeldingResults ,ref endConnection ,ref slot ,ref materialType ,ref tensileStress ,ref materialName ,ref stiffenerType ,ref stiffenerCategory , Service);
						
			// T::CCalneFen_WeldingStiffnerTaskModel_190001e216abc9-3f4e-4b0e-a2a8-c7583c69b20c::v6				
			Call_CCalneFen_WeldingStiffnerTaskModel_190001e216abc9_3f4e_4b0e_a2a8_c7583c69b20c(
			    ref Ship ,ref weldingCSResult ,ref W ,ref A1 ,ref Aw ,ref W2 ,ref dwc ,ref sigPerm ,ref netThickWebStiff ,ref netThickBrktAft ,ref netThickBrktFwd ,ref W1 ,ref ls ,ref tauPerm ,ref netThickDirect ,ref netThickLug ,ref impactLoads ,ref curCompContent ,ref hasWeldingResults ,ref endConnection ,ref slot ,ref materialType ,ref tensileStress ,ref materialName ,ref stiffenerType ,ref stiffenerCategory , Service);
			
	
			// T::Save_resultsea297712_3759_4d49_856e_aa5bbd8fa1a9::v7			
			Save_resultsea297712_3759_4d49_856e_aa5bbd8fa1a9(
			    ref prStiffener ,ref weldingCSResult ,ref hasWeldingResults , Service);
			
		}
		}
	
        }
   
        // Returns true on every path, including skipped stiffeners, so callers cannot tell from
        // the result whether anything was saved.
        return true;
	}	
	#endregion

}
