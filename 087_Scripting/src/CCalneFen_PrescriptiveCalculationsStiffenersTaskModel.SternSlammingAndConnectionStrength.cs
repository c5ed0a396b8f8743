/*
 * These static step methods each take their state through ref parameters, write their outputs back
 * into those variables, and return true. Several steps only forward their arguments to another
 * task model's RunLinkCompiled, in that model's own argument order. Others build connection
 * strength records for stern slamming and NAABSA, with AftFwd 0 for the aft end and 1 for the
 * forward end, or choose a design load set name and acceptance criteria set from the load
 * scenario. The largest step collects the slot and end connection geometry for one stiffener end.
 * It also sets thicknesses capped for corrosion, yield strengths and a new welding result, and its
 * outputs carry the same names as the inputs of the impact connection strength call.
 */
using System;
using System.Linq;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
{

	/// <summary>
	/// Passes every input to the stern slamming task model, whose ref parameters can fill
	/// sternSlammingCalculated, P_SS, P_SS_aft and P_SS_fwd for the connection strength steps
	/// below. The call lists arguments in a different order from this signature, so keep the ref
	/// names matched when editing. True is returned once the call returns.
	/// </summary>
	public static bool Call_CCalneFen_PrescriptiveCalculationsStiffenersSternSlammingTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref bool sternSlammingCalculated, ref double P_SS, ref double P_SS_aft, ref double P_SS_fwd, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CCalneFen_PrescriptiveCalculationsStiffenersSternSlammingTaskModel.RunLinkCompiled(ref Ship, ref prStiffener ,ref loadingCondition,ref XPositionInmm,ref loadCase,ref sagHog,ref curCompData,ref adjCompData,ref HSRCommon,ref l_bdg,ref l_shr,ref sternSlammingCalculated,ref P_SS,ref P_SS_aft,ref P_SS_fwd,ref rlsdef, Service);
		return true;
	}
	/// <summary>
	/// Adds one aft-end stern slamming record. Rule editions of 201907 or higher put a
	/// ConnectionStrengthData into connectionStrengthImpactList and set designLoadSet. Lower
	/// editions put a ConnectionStrengthDataImpact into endConnectionsImpact, write the name to
	/// GoverningReq instead, and leave designLoadSet unchanged. Both branches use half of each
	/// pressure, for example P_SS_aft 200 and P_SS 160 give P1 100 and P2 80.
	/// </summary>
	public static bool Add_connection_strength_dataf5244b69_71db_469a_9773_d047d6d71c72(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref double P_SS, ref double P_SS_aft, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact csData, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		if((Ship.ApplicableRules.RuleEdition>=201907)){
			CSData=(new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData());
			connectionStrengthImpactList.Add(CSData);
			CSData.P1=(0.5*P_SS_aft);
			CSData.P2=(0.5*P_SS);
			// AftFwd 0 marks the aft end, which the geometry step below reads to pick the aft end
			// connection and its spacings.
			CSData.AftFwd=(0);
			designLoadSet="Stern slamming";
		}
		else {
			csData=(new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact());
			endConnectionsImpact.Add(csData);
			csData.P1=(0.5*P_SS_aft);
			csData.P2=(0.5*P_SS);
			csData.AftFwd=(0);
			csData.GoverningReq="Stern slamming";
		}
		return true;
	}
	/// <summary>
	/// Forward-end counterpart of the step above: P1 is half of the stiffener's own P_SS and P2 is
	/// half of P_SS_fwd, so P_SS 160 and P_SS_fwd 120 give 80 and 60. AftFwd is 1, and the rule
	/// edition chooses the list and name field in the same way.
	/// </summary>
	public static bool Add_connection_strength_datac2c00fda_80b5_468a_89ed_9ff1ffae80db(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref double P_SS, ref double P_SS_fwd, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact csData, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		if((Ship.ApplicableRules.RuleEdition>=201907)){
			CSData=(new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData());
			connectionStrengthImpactList.Add(CSData);
			CSData.P1=(0.5*P_SS);
			CSData.P2=(0.5*P_SS_fwd);
			CSData.AftFwd=(1);
			designLoadSet="Stern slamming";
		}
		else {
			csData=(new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact());
			endConnectionsImpact.Add(csData);
			csData.P1=(0.5*P_SS);
			csData.P2=(0.5*P_SS_fwd);
			csData.AftFwd=(1);
			csData.GoverningReq="Stern slamming";
		}
		return true;
	}
	/// <summary>
	/// For NAABSA the whole pressure counts as static: both the static and the total pressure take
	/// the ship rule value pNAABSA, and the dynamic part is zero. Acceptance criteria set 1
	/// applies.
	/// </summary>
	public static bool Set_variables_for_NAABSA7793800d_22e2_42ba_be7f_301be7ce7b28(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		designLoadSet="NAABSA";
		p_s_tot=Ship.ApplicableRules.pNAABSA;
		p_d_tot=0;
		p_tot=Ship.ApplicableRules.pNAABSA;
		AC=RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AcceptanceCriteria1;
		return true;
	}
	/// <summary>
	/// Forwards all local load and section data to the local requirements stiffener model, which
	/// can fill pressures, display text, accelerations, section properties and the acceptance
	/// criteria set through these refs. The argument order in the call differs from this signature.
	/// </summary>
	public static bool Call_CCalneFen_LocalRequirementsStiffenerTaskModel_190001f3c5d83b_025e_414e_9b33_90356ea69b7c(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref bool isInCargoRegion, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CCalneFen_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw,ref M_wv_LC,ref M_wh_LC, ref loadingCondition,ref XPositionInmm,ref loadCase,ref loadScenario,ref sagHog,ref designLoadSet,ref p_displayString,ref draught,ref a_x,ref a_y,ref a_z,ref x_0,ref y_0,ref z_0,ref p_tot, ref prStiffener,ref z_N,ref I_y,ref I_z,ref Ship,ref p_s_tot,ref p_d_tot,ref pressureFromOneSideOnly,ref p_ls,ref p_ST,ref I_t,ref I_omega,ref M_sig_st,ref M_sig_wt_LC,ref factor_sig_st,ref yieldingCalcApplicable,ref M_st,ref AC,ref p_position,ref l_bdg,ref l_shr,ref iWhichAcceptanceCriteria,ref isInCargoRegion,ref tierNo, Service);
		return true;
	}
	/// <summary>
	/// Adds the aft-end NAABSA record with both end pressures equal to pNAABSA. Unlike stern
	/// slamming there is no rule edition branch, so it always goes into
	/// connectionStrengthImpactList.
	/// </summary>
	public static bool Add_connection_strength_data766d6b40_9905_4007_967f_453a9a9526bc(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CSData=(new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData());
		connectionStrengthImpactList.Add(CSData);
		CSData.P1=Ship.ApplicableRules.pNAABSA;
		CSData.P2=Ship.ApplicableRules.pNAABSA;
		CSData.AftFwd=(0);
		designLoadSet="NAABSA";
		return true;
	}
	/// <summary>
	/// Forward-end NAABSA record: same pressures as the aft one, with AftFwd 1.
	/// </summary>
	public static bool Add_connection_strength_data494cee03_ebad_4dc5_8105_41bfb647a889(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CSData=(new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData());
		connectionStrengthImpactList.Add(CSData);
		CSData.P1=Ship.ApplicableRules.pNAABSA;
		CSData.P2=Ship.ApplicableRules.pNAABSA;
		CSData.AftFwd=(1);
		designLoadSet="NAABSA";
		return true;
	}
	/// <summary>
	/// Prepares for the impact checks: it sets the record's draught to zero and its load type to
	/// "Impact", widens the acceptance criteria to all sets, and replaces any earlier welding
	/// result with an empty one.
	/// </summary>
	public static bool Get_input_data(ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSDataImpact, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CSDataImpact.Draught=0;
		CSDataImpact.Loadtype="Impact";
		AC=RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AllACs;
		weldingCSResult=(new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults());
		return true;
	}
	/// <summary>
	/// Forwards the cross section, stiffener, load context and acceptance criteria to the
	/// connection strength stiffener model, which can update CSData and weldingCSResult through its
	/// refs.
	/// </summary>
	public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_19000122bf5f83_658a_40c9_a370_d9537d0dbc6a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
		return true;
	}
	/// <summary>
	/// Gathers the inputs for the impact connection strength check at the end of the stiffener that
	/// CSDataImpact.AftFwd selects. It finds the slot and end connection for that end, then works
	/// out the slot lengths ld and lc and the collar width w, thicknesses net of capped corrosion,
	/// and governing yields. These are written into CSDataImpact and into a new weldingCSResult.
	/// AftFwd and draught must be set before the call.
	/// </summary>
	public static bool Get_input_datac8d64340_92d0_417c_9b95_be290b4c3c03(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref string designLoadSet, ref double draught, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact CSDataImpact, ref double S1, ref double S2, ref double lc, ref double w, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref double ld, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref double ca, ref double ca_lug, ref double ca_WebStiff, ref double ca_AftBr, ref double ca_FwdBr, ref double tCmax, ref double twAft, ref double twFwd, ref double tw, ref double tc, ref double tw_adj, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionCur, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		// Any AftFwd other than 0 is treated as the forward end. Spacings are scaled by 1/1000, so
		// a WebDist of 800 becomes 0.8. The aft end pairs the second aft web distance as S1 with
		// the web distance as S2, and the forward end pairs the web distance with the second
		// forward one.
		if((CSDataImpact.AftFwd==0)){
			EndConnectionCur=prStiffener.Stiffener.EndConnectionAft;
			S1=(prStiffener.Stiffener.WebDist2ndAft/1000);
			S2=(prStiffener.Stiffener.WebDist/1000);
		}
		else {
			EndConnectionCur=prStiffener.Stiffener.EndConnectionFwd;
			S1=(prStiffener.Stiffener.WebDist/1000);
			S2=(prStiffener.Stiffener.WebDist2ndFwd/1000);
		}
		// Both the slot and the end connection are looked up by the ids stored on the chosen end
		// connection of the stiffener.
		Slot=(Ship.Slots.GetSlotById(EndConnectionCur.RefIdToCSlot));
		SlotType=((RuleInterfaces.MELVENIX_RV5.EnumSlotType)(Slot.TypeOfSlot()));
		EndConnection=(Ship.EndConnections.GetEndConnectionById(EndConnectionCur.RefIdToCEndConnections));
		// ld and lc stay zero for any slot type that the conditions below do not list.
		ld=0;
		lc=0;
		// Bracket slot types measure ld on the web height less both slot radii: WebHeight 300,
		// RBot 25 and RTop 35 give ld 240. The collar types in the next test use the full profile
		// height instead.
		if((SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.UPPER_AND_LOWER_BRACKET_DOUBLE_WEBS || SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.UPPER_AND_LOWER_BRACKET_SINGLE_WEB || SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.LOWER_BRACKET_SINGLE_WEB_WITH_COLLAR))
		{
			ld=(prStiffener.WebHeight-Slot.RBot-Slot.RTop);
		}
		if((SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR || SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.LOWER_AND_UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR_BOTTOM  || SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.LOWER_AND_UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR_TOP))
		{
			ld=(prStiffener.Height-Slot.RBot-Slot.RTop);
		}
		// lc takes the web height less the two Pos2 heights. UPPER_AND_LOWER_BRACKET_SINGLE_WEB
		// sets both ld and lc, and the COLLAR_BOTTOM type also sets both, from the full height.
		if((SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.UPPER_AND_LOWER_BRACKET_SINGLE_WEB || SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.LOWER_AND_UPPER_BRACKET_DOUBLE_WEBS))
		{
			lc=(prStiffener.WebHeight-Slot.Pos2HTop-Slot.Pos2HBot);
		}
		if((SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.LOWER_AND_UPPER_BRACKET_SINGLE_WEB_WITH_COLLAR_BOTTOM || SlotType==RuleInterfaces.MELVENIX_RV5.EnumSlotType.LOWER_AND_UPPER_BRACKET_DOUBLE_WEBS_WITH_COLLAR))
		{
			lc=(prStiffener.Height-Slot.Pos2HTop-Slot.Pos2HBot);
		}
		// Symmetrical profiles keep w at zero. For others the collar width is either used as given
		// or adjusted by the flange outstand: WidthCollarPlateMinusFlange 100, FlangeBreadth 90
		// and WebThickness 12 give w 178.
		w=0;
		if(!prStiffener.IsSymmetrical){
			if(Slot.Use_WidthCollarPlateMinusFlange) {
				w=(Slot.WidthCollarPlateMinusFlange+prStiffener.FlangeBreadth-prStiffener.WebThickness);
			}
			else{
				w=Slot.WidthCollarPlate;
			}
		}
		// Each corrosion addition starts from the stiffener's general value and is capped by
		// Rules.GetMax_tC for that part's thickness. tCmax is reused each time, so afterwards it
		// holds the forward bracket cap.
		Rules.GetMax_tC(Slot.Pos1Thickness,out tCmax);
		ca=prStiffener.CorrosionAdditionGeneral;
		if((ca>tCmax))
		{
			ca=tCmax;
		}
		Rules.GetMax_tC(Slot.Pos2Thickness,out tCmax);
		ca_lug=prStiffener.CorrosionAdditionGeneral;
		if((ca_lug>tCmax))
		{
			ca_lug=tCmax;
		}
		Rules.GetMax_tC(EndConnection.WebStiffenerThickness,out tCmax);
		ca_WebStiff=prStiffener.CorrosionAdditionGeneral;
		if((ca_WebStiff>tCmax))
		{
			ca_WebStiff=tCmax;
		}
		Rules.GetMax_tC(EndConnection.AftBracketThickness,out tCmax);
		ca_AftBr=prStiffener.CorrosionAdditionGeneral;
		if((ca_AftBr>tCmax))
		{
			ca_AftBr=tCmax;
		}
		Rules.GetMax_tC(EndConnection.FwdBracketThickness,out tCmax);
		ca_FwdBr=prStiffener.CorrosionAdditionGeneral;
		if((ca_FwdBr>tCmax))
		{
			ca_FwdBr=tCmax;
		}
		// Net thicknesses subtract the capped additions: if the cap for a Pos1Thickness of 12 came
		// back as 2.5 while the general addition is 3, ca would be 2.5 and tw 9.5.
		tw=(Slot.Pos1Thickness-ca);
		tc=(Slot.Pos2Thickness-ca_lug);
		tw_adj=(EndConnection.WebStiffenerThickness-ca_WebStiff);
		twAft=(EndConnection.AftBracketThickness-ca_AftBr);
		twFwd=(EndConnection.FwdBracketThickness-ca_FwdBr);
		// Only positions with a collar plate or a connection add their yield. The high start value
		// of 10000 lets the first Math.Min take that yield, for example Yield1 315 and Yield2 355
		// give 315. With none of these parts the value is 235.
		if((Slot.Pos1CollarPlate||Slot.Pos1Conn||Slot.Pos2CollarPlate||Slot.Pos2Conn))
		{
			CSDataImpact.ReH_PSM=10000;
			if((Slot.Pos1CollarPlate||Slot.Pos1Conn))
			{
				CSDataImpact.ReH_PSM=Math.Min(CSDataImpact.ReH_PSM,Slot.Yield1);
			}
			if((Slot.Pos2CollarPlate||Slot.Pos2Conn))
			{
				CSDataImpact.ReH_PSM=Math.Min(CSDataImpact.ReH_PSM,Slot.Yield2);
			}
		}
		else {
			CSDataImpact.ReH_PSM=235;
		}
		// The web stiffener yield drops to a bracket yield only when that yield is above 1 and
		// lower than the current value, so bracket yields of 0 or 1 are ignored: web 355, aft 315
		// and forward 0 give 315.
		CSDataImpact.ReH_WebStiff=EndConnection.WebStiffenerYield;
		if(((EndConnection.AftBracketYield>1)&&(EndConnection.AftBracketYield<CSDataImpact.ReH_WebStiff)))
		{
			CSDataImpact.ReH_WebStiff=EndConnection.AftBracketYield;
		}
		if(((EndConnection.FwdBracketYield>1)&&(EndConnection.FwdBracketYield<CSDataImpact.ReH_WebStiff)))
		{
			CSDataImpact.ReH_WebStiff=EndConnection.FwdBracketYield;
		}
		// The corrosion values stored here are the capped ones, not the stiffener's general
		// addition.
		CSDataImpact.tcPSM=ca;
		CSDataImpact.tcWebStiff=ca_WebStiff;
		// Aw adds the aft and forward areas that the end connection computes from the net bracket
		// thicknesses and the net web stiffener thickness, and divides the sum by 100.
		CSDataImpact.Aw=(EndConnection.GetAwAft(twAft,tw_adj)+EndConnection.GetAwFwd(twFwd,tw_adj))/100;
		// A fresh result is built on every call. It records which end was checked, the capped
		// corrosion values and the load context as strings.
		weldingCSResult=(new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults());
		weldingCSResult.AftFwd=CSDataImpact.AftFwd;
		weldingCSResult.tcWebStiff=ca_WebStiff;
		weldingCSResult.tcPSM=ca;
		weldingCSResult.Draught=draught;
		weldingCSResult.LoadScenario=loadScenario.ToString();
		weldingCSResult.LoadCondition=loadingCondition.Name;
		weldingCSResult.LoadCase=loadCase.ToString();
		weldingCSResult.SagHog=sagHog.ToString();
		// The three impact scenarios get fixed display names. Every other scenario keeps whatever
		// designLoadSet the caller passed in.
		if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BowImpact) {
			weldingCSResult.DesignLoadSet="Bow Impact";
		}
		else if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BottomSlamming) {
			weldingCSResult.DesignLoadSet="Bottom Slamming";
		}
		else if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SternSlamming) {
			weldingCSResult.DesignLoadSet="Stern Slamming";
		}
		else {
			weldingCSResult.DesignLoadSet=designLoadSet;
		}
		// Draught is assigned again with the same value already set above.
		weldingCSResult.Draught=draught;
		return true;
	}
	/// <summary>
	/// Passes the slot geometry, net thicknesses and impact data to the impact connection strength
	/// model, which can fill weldingCSResult. The parameters match the outputs of the geometry step
	/// by name, except twWebStiff, which takes whatever the caller supplies.
	/// </summary>
	public static bool Call_CCalneFen_ConnectionStrengthStiffenersImpactTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact CSDataImpact, ref double S1, ref double S2, ref double lc, ref double w, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref double ld, ref double tw, ref double tc, ref double twWebStiff, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CCalneFen_ConnectionStrengthStiffenersImpactTaskModel.RunLinkCompiled(ref prStiffener, ref S1, ref S2, ref XPositionInmm, ref CSDataImpact, ref SlotType, ref ld, ref lc, ref w, ref tw, ref tc, ref twWebStiff, ref Ship, ref weldingCSResult, Service);
		return true;
	}
	/// <summary>
	/// Both LC5 scenarios map to BC-9 with acceptance criteria set 1, and both LC6 scenarios map to
	/// BC-10 with set 2. Any other scenario gets "-" and leaves AC as it was.
	/// </summary>
	public static bool Design_Load_Set50559e80_aa0f_4db9_aa0d_b12f888d272f(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		if((((loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BendingMoment_LC5_LC2)||(loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seastate4_LC5_LC5_LC5_LC2))))
		{
			designLoadSet="BC-9";
			AC=RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AcceptanceCriteria1;
		}
		else if((((loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BendingMoment_LC6_LC2)||(loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seastate4_LC6_LC6_LC6_LC2))))
		{
			designLoadSet="BC-10";
			AC=RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AcceptanceCriteria2;
		}
		else {
			designLoadSet="-";
		}
		return true;
	}
	/// <summary>
	/// Forwards the load, section and compartment data to the steel coil stiffener model. Only
	/// theShip is passed on; this signature has no separate Ship. The call's argument order differs
	/// from the signature.
	/// </summary>
	public static bool Call_CCalneFen_LocalRequirementsSteelCoilStiffenerTaskModel_190001(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref bool yieldingCalcApplicable, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double l_bdg, ref double l_shr, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CCalneFen_LocalRequirementsSteelCoilStiffenerTaskModel.RunLinkCompiled(ref loadingCondition,ref XPositionInmm,ref loadCase,ref loadScenario,ref designLoadSet,ref theShip,ref prStiffener,ref compLoad,ref sagHog,ref theCompartment,ref rlsdef,ref HSRCommon,ref HSRDesignLoads,ref draught,ref M_sw,ref M_wv_LC,ref I_y,ref z_N,ref M_wh_LC,ref I_z,ref yieldingCalcApplicable,ref  pressureFromOneSideOnly,ref AC,ref csDimensions,ref l_bdg,ref l_shr, Service);
		return true;
	}
	/// <summary>
	/// Same scenario mapping as the earlier design load set step: LC5 to BC-9 with set 1, LC6 to
	/// BC-10 with set 2, otherwise "-" with AC unchanged.
	/// </summary>
	public static bool Design_Load_Setc75c4741_8914_4176_ad7c_6b072ef679bc(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		if((((loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BendingMoment_LC5_LC2)||(loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seastate4_LC5_LC5_LC5_LC2))))
		{
			designLoadSet="BC-9";
			AC=RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AcceptanceCriteria1;
		}
		else if((((loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BendingMoment_LC6_LC2)||(loadScenario==GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seastate4_LC6_LC6_LC6_LC2))))
		{
			designLoadSet="BC-10";
			AC=RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AcceptanceCriteria2;
		}
		else {
			designLoadSet="-";
		}
		return true;
	}
	/// <summary>
	/// Makes the same steel coil call as the earlier step. Only the parameter order in the
	/// signature differs (compLoad, theCompartment, csDimensions, theShip), so callers must bind by
	/// name.
	/// </summary>
	public static bool Call_CCalneFen_LocalRequirementsSteelCoilStiffenerTaskModel_190001b410c15b_7e47_4709_a5fc_39fb62f0326d(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref bool yieldingCalcApplicable, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double l_bdg, ref double l_shr, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		CCalneFen_LocalRequirementsSteelCoilStiffenerTaskModel.RunLinkCompiled(ref loadingCondition,ref XPositionInmm,ref loadCase,ref loadScenario,ref designLoadSet,ref theShip,ref prStiffener,ref compLoad,ref sagHog,ref theCompartment,ref rlsdef,ref HSRCommon,ref HSRDesignLoads,ref draught,ref M_sw,ref M_wv_LC,ref I_y,ref z_N,ref M_wh_LC,ref I_z,ref yieldingCalcApplicable,ref  pressureFromOneSideOnly,ref AC,ref csDimensions,ref l_bdg,ref l_shr, Service);
		return true;
	}
	/// <summary>
	/// Clears the flag so that a later buckling step starts out as not done.
	/// </summary>
	public static bool Initialize_buckling_check(ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service=null)
	{
		isBucklingCheckDone=false;
		return true;
	}
}
}
