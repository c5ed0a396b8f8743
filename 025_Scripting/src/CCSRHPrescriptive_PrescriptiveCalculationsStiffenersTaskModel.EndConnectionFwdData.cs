/*
 * Prepares the forward end connection of a stiffener for the impact connection strength check. It
 * builds a ConnectionStrengthDataImpact record and a new welding record. It looks up the forward
 * slot and end connection, then works out the slot lengths ld and lc, the collar width w, net
 * thicknesses reduced by tCtotalPSM, governing yield strengths and the shear area Aw. All results
 * go back through ref parameters for the impact task call.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;

namespace Scripting
{
	partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel
	{
		public static bool Set_end_connection_fwd_data( ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrStiffener prStiffener, ref string designLoadSet, ref double draught, ref double psmWebAngleToAttachedPlate, ref double tCtotalPSM, ref double tw, ref double tc, ref double twAft, ref double twFwd, ref double tw_adj, ref double lc, ref double w, ref double ld, ref EndConnection EndConnection, ref ConnectionStrengthLoadData csLoadData, ref ConnectionStrengthDataImpact CSDataImpact, ref double S1, ref WeldingStiffenerResults weldingCSResult, ref Slot Slot, ref EnumSlotType SlotType, ref double S2, IRuleService Service = null )
		{
			CSDataImpact = new ConnectionStrengthDataImpact();
			// 1 marks the forward end. P1 and P2 are swapped compared with the aft record.
			CSDataImpact.AftFwd = 1;
			CSDataImpact.P1 = csLoadData.p;
			CSDataImpact.P2 = csLoadData.pAftFwd;
			// Every scenario except Slamming, including SternSlamming, is labelled bow impact.
			if ( loadScenario == CSRHLoadScenarioEnum.Slamming )
			{
				CSDataImpact.GoverningReq = "Bottom slamming";
			}
			else
			{
				CSDataImpact.GoverningReq = "Bow impact";
			}

			// This mirrors the aft routine: here S1 is the local web distance and S2 the second
			// forward one, both divided by 1000.
			S1 = prStiffener.Stiffener.WebDist / 1000d;
			S2 = prStiffener.Stiffener.WebDist2ndFwd / 1000d;
			Slot = Ship.Slots.GetSlotById( prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot );
			SlotType = ( EnumSlotType ) Slot.TypeOfSlot();
			EndConnection = Ship.EndConnections.GetEndConnectionById( prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections );
			// ld and lc stay 0 for slot types not listed below. Open slots measure ld over the web
			// height and extended-face types over the full height. For example, WebHeight 400,
			// RBot 35 and RTop 25 give ld = 340.
			ld = 0.0;
			lc = 0.0;
			if ( ( SlotType == EnumSlotType.OpenSlot ) || ( SlotType == EnumSlotType.OpenSlotFlangedStiff ) || ( SlotType == EnumSlotType.OpenSlotPos2Oblique ) )
			{
				ld = prStiffener.WebHeight - Slot.RBot - Slot.RTop;
			}
			if ( ( SlotType == EnumSlotType.ExtendedFace2 ) || ( SlotType == EnumSlotType.ExtendedFace2FlangedStiff ) || ( SlotType == EnumSlotType.OpenSlotFlangedStiffPos2Conn ) )
			{
				ld = prStiffener.Height - Slot.RBot - Slot.RTop;
			}

			// lc subtracts the Pos2 top and bottom heights in the same way, over the web height or
			// the full height depending on the slot type.
			if ( ( SlotType == EnumSlotType.OpenSlotFlangedStiff ) || ( SlotType == EnumSlotType.OpenSlotPos1ConnPlusXXX ) )
			{
				lc = prStiffener.WebHeight - Slot.Pos2HTop - Slot.Pos2HBot;
			}
			if ( ( SlotType == EnumSlotType.ExtendedFace2FlangedStiff ) || ( SlotType == EnumSlotType.OpenSlotFlangedStiffPos1ConnPlusBracket ) )
			{
				lc = prStiffener.Height - Slot.Pos2HTop - Slot.Pos2HBot;
			}

			// w stays 0 for symmetrical profiles. Otherwise, with a collar width minus flange of
			// 50, FlangeBreadth 100 and WebThickness 12, w = 50 + 100 - 12 = 138.
			w = 0.0;
			if ( !prStiffener.IsSymmetrical )
			{
				if ( Slot.Use_WidthCollarPlateMinusFlange )
				{
					w = Slot.WidthCollarPlateMinusFlange + prStiffener.FlangeBreadth - prStiffener.WebThickness;
				}
				else
				{
					w = Slot.WidthCollarPlate;
				}
			}
			// Each thickness is reduced by the same tCtotalPSM corrosion value.
			tw = Slot.Pos1Thickness - tCtotalPSM;
			tc = Slot.Pos2Thickness - tCtotalPSM;
			tw_adj = EndConnection.WebStiffenerThickness - tCtotalPSM;
			twAft = EndConnection.AftBracketThickness - tCtotalPSM;
			twFwd = EndConnection.FwdBracketThickness - tCtotalPSM;
			// 10000 is only a starting value for the minimum over the slot positions that are
			// present. With Yield1 315 and Yield2 355 the result is 315; if no position is
			// present, 235 is used.
			if ( ( Slot.Pos1CollarPlate || Slot.Pos1Conn || Slot.Pos2CollarPlate ) || Slot.Pos2Conn )
			{
				CSDataImpact.ReH_PSM = 10000.0;
				if ( ( Slot.Pos1CollarPlate || Slot.Pos1Conn ) )
				{
					CSDataImpact.ReH_PSM = System.Math.Min( CSDataImpact.ReH_PSM, Slot.Yield1 );
				}
				if ( ( Slot.Pos2CollarPlate || Slot.Pos2Conn ) )
				{
					CSDataImpact.ReH_PSM = System.Math.Min( CSDataImpact.ReH_PSM, Slot.Yield2 );
				}
			}
			else
			{
				CSDataImpact.ReH_PSM = 235.0;
			}
			// A bracket yield lowers the web stiffener yield only when it is above 1.0 and smaller
			// than the current value.
			CSDataImpact.ReH_WebStiff = EndConnection.WebStiffenerYield;
			if ( ( EndConnection.AftBracketYield > 1.0 ) && ( EndConnection.AftBracketYield < CSDataImpact.ReH_WebStiff ) )
			{
				CSDataImpact.ReH_WebStiff = EndConnection.AftBracketYield;
			}
			if ( EndConnection.FwdBracketYield > 1.0 & EndConnection.FwdBracketYield < CSDataImpact.ReH_WebStiff )
			{
				CSDataImpact.ReH_WebStiff = EndConnection.FwdBracketYield;
			}

			CSDataImpact.tcPSM = tCtotalPSM;
			CSDataImpact.tcWebStiff = tCtotalPSM;


			// The aft and forward areas are added and divided by 100. For example, 1200 + 800
			// gives 20.
			CSDataImpact.Aw = ( EndConnection.GetAwAft( twAft, tw_adj ) + EndConnection.GetAwFwd( twFwd, tw_adj ) ) / 100.0;

			// Unlike the aft record, this new welding record gets no panel, stiffener or position
			// fields here. Its design load set falls back to the designLoadSet parameter.
			weldingCSResult = new WeldingStiffenerResults();
			weldingCSResult.AftFwd = CSDataImpact.AftFwd;
			weldingCSResult.Draught = draught;
			weldingCSResult.LoadScenario = loadScenario.ToString();
			weldingCSResult.LoadCondition = loadingCondition.Name;
			weldingCSResult.LoadCase = loadCase.ToString();
			weldingCSResult.SagHog = sagHog.ToString();
			if ( loadScenario == CSRHLoadScenarioEnum.BowImpactGeneral )
			{
				weldingCSResult.DesignLoadSet = "Bow Impact";
			}
			else if ( loadScenario == CSRHLoadScenarioEnum.Slamming )
			{
				weldingCSResult.DesignLoadSet = "Bottom Slamming";
			}
			else if ( loadScenario == CSRHLoadScenarioEnum.SternSlamming )
			{
				weldingCSResult.DesignLoadSet = "Stern Slamming";
			}
			else
			{
				weldingCSResult.DesignLoadSet = designLoadSet;
			}
			weldingCSResult.Draught = draught;
			// Overwrites the incoming angle with the forward-end value, which is then passed on to
			// the impact call.
			psmWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
			return true;
		}
	}


}
