using System;
using GALDALOR.Nauticus.Hull.BusinessLogic;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Enumerations;
using GALDALOR.Nauticus.Hull.Model.ComponentTypes;
using GALDALOR.Nauticus.Hull.Controller;
using GALDALOR.Nauticus.Hull.Shared;
using GALDALOR.Nauticus.Hull.Shared.Config;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Types;
using GALDALOR.ShipRules.RuleInterfaces.CSRH;
using GALDALOR.Nauticus.DataAccess;
using GALDALOR.Nauticus.DataAccess.Criterias;
using GALDALOR.Nauticus.DataAccess.Entities;
using GALDALOR.Nauticus.Hull.Model.Properties;
using GALDALOR.Nauticus.Hull.Shared.BusinessLogic;
using GALDALOR.Nauticus.Hull.Model.Interfaces;

using GALDALOR.ShipRules.Common;

namespace Scripting
{
	/// <summary>
	/// The purpose of this task is to calculate the pressures on a vertical web frame from the
	/// current and the adjacent compartment, and to save the governing shear area and
	/// section modulus demand for the web frame.
	/// 
	/// This task diagram makes use of the following RuleBases: AllRuleBases
	/// </summary>
	public class CPSMrequirements_VertWebFrameRequirements : TaskDiagramBase
	{		
		#region ShipRules
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		#endregion
		public static bool DeclAndInita14b81e6_c079_4ce1_bc43_83c865a41ac9(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref bool bDebug, ref double ps_upp1, ref double pd_upp1, ref double ptot_upp1, ref double ps_low1, ref double pd_low1, ref double ptot_low1, ref double ps_upp2, ref double pd_upp2, ref double ptot_upp2, ref double ps_low2, ref double pd_low2, ref double ptot_low2, ref double ps_1, ref double pd_1, ref double ptot_1, ref double ps_2, ref double pd_2, ref double ptot_2, ref string sCond, ref double Cs_pr, ref double Ct_pr, ref string DLSIntCurr, ref string DLSIntAdj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			bDebug = false;
			// Dynamic load cases use 0.85 for both Ct_pr and Cs_pr, and static ones use 0.7. Ct_pr
			// later feeds the shear area demand and Cs_pr feeds the section modulus demand. Each
			// is also stored on the frame with the governing result, so changing either value
			// changes both the demand and the reported factor.
			if (loadingCondition.IsDynamicCondition(loadCase))
			{
				// Ct and Cs is moved here as Ct is needed in BRIX to produce psm shear design loads. No need to run BRIX to find out this value inside task diagram as Ct has already been determined by rule logic 
				Ct_pr = 0.85;
				Cs_pr = 0.85;
			}
			else
			{
				Ct_pr = 0.7;
				Cs_pr = 0.7;
			}
			// sCond reads "scenario, condition, case". The save steps append the design load set
			// to it, giving labels such as "scenario, condition, case, set". Those labels are
			// written to the pressure list and to the DSLS_ fields of the frame.
			sCond = loadScenario.ToString() + ", " + loadingCondition.Condition.ToString() + ", " + loadCase.ToString();
			// "-" is the marker for "no design load set found". It stays in place when the
			// compartment has no load, because then DesignLoadSet_OK is never called. The caller
			// skips all calculations only when both sides still hold "-".
			DLSIntCurr = "-";
			DLSIntAdj = "-";
			// All pressures are reset for each load case. Otherwise a side that is skipped would
			// keep the values of the previous load case when they are compared later.
			ps_upp1 = 0;
			pd_upp1 = 0;
			ptot_upp1 = 0;
			ps_low1 = 0;
			pd_low1 = 0;
			ptot_low1 = 0;
			ps_upp2 = 0;
			pd_upp2 = 0;
			ptot_upp2 = 0;
			ps_low2 = 0;
			pd_low2 = 0;
			ptot_low2 = 0;
			ps_1 = 0;
			pd_1 = 0;
			ptot_1 = 0;
			ps_2 = 0;
			pd_2 = 0;
			ptot_2 = 0;
			return true;
		}
		public static bool Compartment_1___2(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref bool bDebug, ref MEnumLevel1 curPosLevel1, ref MEnumLevel2 curPosLevel2, ref int curGirderType, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref bool didFindYvalue, ref string errorString, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// {47B4F266-94D1-44ec-A54C-41ABF95C7CB6} Calculate the position of girder for all lateral girders
			curPosLevel1 = MEnumLevel1.Unknown_Undefined;
			// Both compartments get the same fixed position codes and girder type 1. The pressure
			// routine therefore sees every vertical web frame point as this one kind of position,
			// whatever the actual location.
			curPosLevel2 = MEnumLevel2.Side_Odd_Stringer;
			curGirderType = 1;


			// This can return null for a compartment with no load in this condition. Every later
			// use of curCompLoad checks for null before reading it.
			curCompLoad = loadingCondition.GetCompartmentLoad(curCompData.CsisComp, true);



			adjPosLevel1 = MEnumLevel1.Unknown_Undefined;
			adjPosLevel2 = MEnumLevel2.Side_Odd_Stringer;
			adjGirderType = 1;

			adjCompLoad = loadingCondition.GetCompartmentLoad(adjCompData.CsisComp, true);


			didFindYvalue = false;
			// The shared boundary is found by comparing transverse centres of gravity. If the
			// current compartment lies at the larger y, the boundary is its MinY, which must match
			// the adjacent MaxY. Otherwise the boundary is its MaxY, which must match the adjacent
			// MinY.
			if (curCompData.yCg > adjCompData.yCg)
			{
				// The boundary edges must agree within 0.1 in the units of MinY and MaxY.
				// Compartments that only touch diagonally, or that are separated by a gap, fail
				// this test.
				if (System.Math.Abs(curCompData.MinY - adjCompData.MaxY) < 0.1)
				{
					// lo.yl is set only here and stays the same for all six pressure points on
					// both sides. No later step overwrites it, so every saved pressure carries
					// this y.
					lo.yl = curCompData.MinY;
					didFindYvalue = true;
				}
			}
			else
			{
				if (System.Math.Abs(adjCompData.MinY - curCompData.MaxY) < 0.1)
				{
					lo.yl = curCompData.MaxY;
					didFindYvalue = true;
				}
			}
			// When no boundary is found, lo.yl keeps whatever value the caller left in it. The run
			// continues with only a warning. Service must be non-null here, which RunLinkCompiled
			// ensures by falling back to GlobalService.
			if (didFindYvalue == false)
			{
				errorString = "Could not determine y-value on the border between compartments";
				GALDALOR.ShipRules.Common.ErrorListHelper.AddWarning(Service.ErrorList, errorString, errorString);
			}
			bDebug = false;
			return true;
		}
		public static bool GetDesignLoadSets70148ca6_f1b3_4f2c_8a89_f23b71657ddb(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref bool bDebug, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string DLSIntCurr, ref string DLSIntAdj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Get the design load set
			if (curCompLoad != null)
			{
				// The design load set is looked up for static or dynamic conditions from the same
				// IsDynamicCondition test used for Ct_pr and Cs_pr. This keeps the label and the
				// factors consistent.
				Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out DLSIntCurr);
			}
			if (adjCompLoad != null)
			{
				Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out DLSIntAdj);
			}
			bDebug = false;
			return true;
		}
		public static bool Current_Compartment7447d112_5bac_46a6_a6e0_eb9735f7ddc8(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref MEnumLevel1 curPosLevel1, ref MEnumLevel2 curPosLevel2, ref int curGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			lo.dist_AP = VWFr.Xm;
			// longitudinal position of mid transverse bulkhead
			lo.xCg = curCompData.xCg;
			// longitudinal centre of gravity of tank
			if (curCompLoad != null)
			{
				// Load-dependent fields are filled only when a load exists. Without a load, lo
				// keeps the load type, density and filling height from the previous compartment or
				// call.
				lo.load_type = (short)curCompLoad.LoadType;
				lo.repose = (curCompLoad.AngleOfRepose);
				lo.bulkDensity = (curCompLoad.Density);
				lo.density = (curCompLoad.Density);
				//  only used for bulk cargo hold
				lo.bulkMass = (curCompLoad.BulkCargoMass);
				//    bulk cargo mass
				lo.hfill_tank = (curCompLoad.FillingHeight * 1000);
				lo.pv_valve = (curCompLoad.PressureValveSettingS);
			}
			lo.position = (short)curPosLevel1;
			lo.girder = (short)curPosLevel2;
			lo.girder_type = (short)curGirderType;
			// The slope is always zero, so the pressure routine treats the boundary as vertical.
			lo.slope = 0;
			lo.comp_typeCSR = (short)curCompData.Type;
			lo.bHoldMean = (curCompData.BoundingBreadth * 1000);
			lo.ztop_bulk = (curCompData.TopOfHatch * 1000);
			lo.length_tank = (curCompData.Length * 1000);
			lo.holdVolume = (curCompData.Volume);
			lo.lHatch = (curCompData.LengthOfHatch * 1000);
			lo.bHatch_ = (curCompData.BreadthOfHatch * 1000);
			// Mh and Mhd are copied as given. Mhd belongs to this compartment's own data, not to
			// the adjacent one.
			lo.Mh = (curCompData.Mh);
			//  mass in section
			lo.Mhd = (curCompData.Mhd);
			//  mass in section for adjacent tank (not set)
			lo.xCg = (curCompData.xCg);
			//  longitudinal centre of gravity of section
			lo.yCg = (curCompData.yCg * 1000);
			//  transverse centre of gravity of section
			lo.zCg = (curCompData.zCg * 1000);
			//  vertical centre of gravity of section
			lo.H_tank = (curCompData.MaxZ);
			//  height of structure
			lo.dpDyn = (curCompData.OverpumpingPressure);
			lo.lStoolEndVolume = (curCompData.LowerStoolVolume);

// The air pipe top is converted to millimetres like the other heights. This feeds the air pipe
// head used by the pressure routine.
lo.z_airpipe = curCompData.TopOfAirPipe*1000;

			lo.testingLoadHeight = curCompData.TestingLoadHeight * 1000.0;// testing points only on PSM struts

			if (curCompData.BallastWaterExchangeByFlowThrough)
			{
				// The ballast water exchange flag is passed as 1 or 0, not as a bool.
				lo.BWEtank = 1;
			}
			else
			{
				lo.BWEtank = 0;
			}
			return true;
		}
		public static bool Set_upper_Z_position5122ade1_e07f_444d_b59f_4cc517f640d9(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Zupp, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate the vertical position for the upper corner of vertical web frame
			Zupp = curCompData.MinZ / 1000 + thisCS.lvw - thisCS.hu_lbhd / 2;
			// lo.zl is the only position that changes between the points. It must be set just
			// before each pressure call, and the save step that follows reads it back as the
			// recorded Z.
			lo.zl = Zupp * 1000;
			return true;
		}
		public static bool Call_CPSMrequirements_CalculatePressures8ed67bc9_a302_4188_9510_266f2322ce6f(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
			return true;
		}
		public static bool Save_upper_pressure175b878d_8f0b_4f9f_8ec7_2b164cfdb4a0(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double ptot_upp1, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, ref string DLSIntCurr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			thisPress = new RuleInterfaces.CSRH.Pressures();
			// The label combines the load case text with this side's design load set, so entries
			// from both sides can be told apart in the list.
			thisPress.LoadSet = sCond + ", " + DLSIntCurr;
			// Entries from the current side carry Comp1Name, and entries from the adjacent side
			// carry Comp2Name.
			thisPress.Id = VWFr.Comp1Name;    
			thisPress.Draught = rlsdef.Tlc;
			thisPress.GM = rlsdef.GM;
			// needed for CSRHTag_slamming !!!
			thisPress.kr = rlsdef.r_rollGyr;
			// X is the frame position Xm taken from lo.dist_AP, not the compartment centre of
			// gravity.
			thisPress.X = lo.dist_AP;
			// this is an, absolute position long, not the normal forward of aft peak
			thisPress.Y = lo.yl;
			thisPress.Z = lo.zl;
			thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
			// Only the total pressure is stored. The static and dynamic parts are not stored in
			// the list entry.
			thisPress.Pin = ptot_upp1;
			thisPress.External = curCompData.IsExternal;
			// must be here !
			thePressures.Add(thisPress);
			return true;
		}
		public static bool Set_lower_Z_position7cbde249_b9f2_4c16_bcdc_39ca2a0f3cb7(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Zlow, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate the vertical position for the lower corner of vertical web frame
			Zlow = curCompData.MinZ / 1000 + thisCS.hl_lbhd / 2;
			lo.zl = Zlow * 1000;
			return true;
		}
		public static bool Call_CPSMrequirements_CalculatePressuresc2195b77_2d98_4228_9f10_5571a7970b8d(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate static + dynamic pressure for PSMrequirements - lower position
			CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
			return true;
		}
		public static bool Save_lower_pressure(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double ptot_low1, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, ref string DLSIntCurr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			thisPress = new RuleInterfaces.CSRH.Pressures();
			thisPress.LoadSet = sCond + ", " + DLSIntCurr;
			thisPress.Id = VWFr.Comp1Name;
			thisPress.Draught = rlsdef.Tlc;
			thisPress.GM = rlsdef.GM;
			thisPress.kr = rlsdef.r_rollGyr;
			thisPress.X = lo.dist_AP;
			// this is an, absolute position long, not the normal forward of aft peak
			thisPress.Y = lo.yl;
			thisPress.Z = lo.zl;
			thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
			// This records the lower total pressure. It relies on the previous pressure call
			// having written ptot_low1 and on lo.zl still holding the lower position.
			thisPress.Pin = ptot_low1;
			thisPress.External = curCompData.IsExternal;
			// must be here !
			thePressures.Add(thisPress);
			return true;
		}
		public static bool Get_Ash_for_Current_compartment(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double ptot_upp1, ref double ptot_low1, ref double Cu, ref double Cl, ref double Qu, ref double Ql, ref double Ashu, ref double Ashl, ref double lshr, ref double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Calculates the shear buckling demand for upper and lower part of vwfr
			Rules.getVWFrAshr(VWFr.bQonLvw, VWFr.CrossSectionType, VWFr.Spacing, thisCS.lvw, thisCS.lvw_ct, thisCS.hu_lbhd, thisCS.hl_lbhd, ptot_upp1, ptot_low1, Ct_pr, VWFr.R_EH, out Cu, out Cl, out Qu, out Ql, out Ashu, out Ashl, out lshr);
			return true;
		}
		public static bool Save_largest_Ash_so_faref3f787e_ffbf_48d0_873c_19daacb29bde(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref bool bDebug, ref double ptot_upp1, ref double ptot_low1, ref double Cu, ref double Cl, ref double Qu, ref double Ql, ref double Ashu, ref double Ashl, ref double lshr, ref string sCond, ref double Ct_pr, ref string DLSIntCurr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Save Ash_u, l_shr, Ct_pr_u and Q_u (the ones that are to be used in shear buckling check)
			if (Ashu > VWFr.Ash_u)
			{
				VWFr.Ash_u = Ashu;
				// l_shr is written by both the upper and the lower branch. After a run it belongs
				// to whichever branch last won, which may not match the load case stored for the
				// other end.
				VWFr.l_shr = lshr;
				VWFr.Q_u = Qu;
				VWFr.Cu_Shear = Cu;
				// Both pressures of the governing case are stored with each end. This lets the
				// shear check reproduce the demand without recalculating it.
				VWFr.Pu_u = ptot_upp1;
				VWFr.Pl_u = ptot_low1;
				VWFr.Ct_pr_u = Ct_pr;
				VWFr.DSLS_Pu = sCond + ", " + DLSIntCurr;
			}
			if (Ashl > VWFr.Ash_l)
			{
				VWFr.Ash_l = Ashl;
				VWFr.l_shr = lshr;
				VWFr.Q_l = Ql;
				VWFr.Cl_Shear = Cl;
				VWFr.Pu_l = ptot_upp1;
				VWFr.Pl_l = ptot_low1;
				VWFr.Ct_pr_l = Ct_pr;
				VWFr.DSLS_Pl = sCond + ", " + DLSIntCurr;
			}
			bDebug = false;
			return true;
		}
		public static bool Set_mid_Z_position(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double Zmid, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate the vertical position for middle part of vertical web frame 
			Zmid = (curCompData.MinZ + curCompData.MaxZ) / 2;
			lo.zl = Zmid;
			return true;
		}
		public static bool Call_CPSMrequirements_CalculatePressures2cefcb00_a097_4d99_96fe_15e9e0127eef(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
			return true;
		}
		public static bool Get_Z_for_Current_compartment(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double ptot_1, ref double Cu, ref double Cl, ref double Mu, ref double Ml, ref double Zu, ref double Zl, ref double Cs_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// check the mid part - at present upper and lower part also calculated.
			Rules.getZ_VWFr(VWFr.bZonLbdg_vw, VWFr.CrossSectionType, Cs_pr, VWFr.R_EH, VWFr.Spacing, thisCS.lbdg_vw, thisCS.lbdg_vw_ct, ptot_1, out Cu, out Cl, out Mu, out Ml, out Zu, out Zl);
			return true;
		}
		public static bool Save_largest_Z_so_far(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref bool bDebug, ref double ptot_1, ref double Cu, ref double Cl, ref double Mu, ref double Ml, ref double Zu, ref double Zl, ref string sCond, ref double Cs_pr, ref string DLSIntCurr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Save PuZmax and Pmid for Z-resistance calc
			if(ptot_1 > VWFr.Pmid)
            {
				VWFr.Pmid = ptot_1;
				VWFr.Zu = Zu;
				VWFr.Zl = Zl;
				VWFr.Mu = Mu;
				VWFr.Ml = Ml;
				VWFr.Cu_Z = Cu;
				VWFr.Cl_Z = Cl;
				VWFr.Cs_pr = Cs_pr;
				VWFr.DSLS_Pmid = sCond + ", " + DLSIntCurr;
			}
			bDebug = false;
			return true;
		}
		public static bool Adjacent_Compartment(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// define the rloads Data for an adjacent transverse bulkhead
			lo.dist_AP = VWFr.Xm;
			// longitudinal position of mid transverse bulkhead
			lo.xCg = adjCompData.xCg;
			// longitudinal centre of gravity of tank
			lo.zl = (adjCompData.MinZ + adjCompData.MaxZ) / 2;
			if (adjCompLoad != null)
			{
				lo.load_type = (short)adjCompLoad.LoadType;
				lo.repose = (adjCompLoad.AngleOfRepose);
				lo.bulkDensity = (adjCompLoad.Density);
				lo.density = (adjCompLoad.Density);
				//  only used for bulk cargo hold
				lo.bulkMass = (adjCompLoad.BulkCargoMass);
				//    bulk cargo mass
				lo.hfill_tank = (adjCompLoad.FillingHeight * 1000);
				lo.pv_valve = (adjCompLoad.PressureValveSettingS);
			}
			lo.position = (short)adjPosLevel1;
			lo.girder = (short)adjPosLevel2;
			lo.girder_type = (short)adjGirderType;
			lo.slope = 0;
			lo.comp_typeCSR = (short)adjCompData.Type;
			lo.bHoldMean = (adjCompData.BoundingBreadth * 1000);
			lo.ztop_bulk = (adjCompData.TopOfHatch * 1000);
			lo.length_tank = (adjCompData.Length * 1000);
			lo.holdVolume = (adjCompData.Volume);
			lo.lHatch = (adjCompData.LengthOfHatch * 1000);
			lo.bHatch_ = (adjCompData.BreadthOfHatch * 1000);
			lo.Mh = (adjCompData.Mh);
			//  mass in section
			lo.Mhd = (adjCompData.Mhd);
			//  mass in section for adjacent tank (not set)
			lo.xCg = (adjCompData.xCg);
			//  longitudinal centre of gravity of section
			lo.yCg = (adjCompData.yCg * 1000);
			//  transverse centre of gravity of section
			lo.zCg = (adjCompData.zCg * 1000);
			//  vertical centre of gravity of section
			lo.H_tank = (adjCompData.MaxZ);
			//  height of structure
			lo.dpDyn = (adjCompData.OverpumpingPressure);
			lo.lStoolEndVolume = (adjCompData.LowerStoolVolume);

lo.z_airpipe = adjCompData.TopOfAirPipe*1000;

			lo.testingLoadHeight = adjCompData.TestingLoadHeight * 1000.0;// testing points only on PSM struts

			if (adjCompData.BallastWaterExchangeByFlowThrough)
			{
				lo.BWEtank = 1;
			}
			else
			{
				lo.BWEtank = 0;
			}
			return true;
		}
		public static bool Set_upper_Z_position6ba261a9_5f6b_432f_8e0d_0465120b9eec(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Zupp, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate the vertical position for the upper corner of vertical web frame
			Zupp = adjCompData.MinZ / 1000 + thisCS.lvw - thisCS.hu_lbhd / 2;
			lo.zl = Zupp * 1000;
			return true;
		}
		public static bool Call_CPSMrequirements_CalculatePressures1612b841_65ba_433b_80e5_715c18d8375f(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate static + dynamic pressure for PSMrequirements - upper position
			CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
			return true;
		}
		public static bool Save_upper_pressureee2a0d6d_122c_4438_b129_3b4aaf0ad63d(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double ptot_upp2, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, ref string DLSIntAdj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			thisPress = new RuleInterfaces.CSRH.Pressures();
			// pp-Data
			thisPress.LoadSet = sCond + ", " + DLSIntAdj;
			// Entries from the adjacent side are stored under Comp2Name.
			thisPress.Id = VWFr.Comp2Name;
			thisPress.Draught = rlsdef.Tlc;
			thisPress.GM = rlsdef.GM;
			thisPress.kr = rlsdef.r_rollGyr;
			thisPress.X = lo.dist_AP;
			// this is an, absolute position long, not the normal forward of aft peak
			thisPress.Y = lo.yl;
			thisPress.Z = lo.zl;
			thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
			thisPress.Pin = ptot_upp2;
			thisPress.External = adjCompData.IsExternal;
			// must be here !
			thePressures.Add(thisPress);
			return true;
		}
		public static bool Set_lower_Z_position0e8712d9_a6e5_468b_b4d4_3af78bb8562f(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Zlow, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate the vertical position for the lower corner of vertical web frame
			Zlow = adjCompData.MinZ / 1000 + thisCS.hl_lbhd / 2;
			lo.zl = Zlow * 1000;
			return true;
		}
		public static bool Call_CPSMrequirements_CalculatePressures58a83f3a_2ce2_4eee_a904_2785af09b78d(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate static + dynamic pressure for PSMrequirements - lower position  
			CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
			return true;
		}
		public static bool Save_lower_pressure55b749b1_82fa_4146_8218_3eca506f7e78(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double ptot_low2, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, ref string DLSIntAdj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			thisPress = new RuleInterfaces.CSRH.Pressures();
			// pp-Data
			thisPress.LoadSet = sCond + ", " + DLSIntAdj;
			thisPress.Id = VWFr.Comp2Name;
			thisPress.Draught = rlsdef.Tlc;
			thisPress.GM = rlsdef.GM;
			thisPress.kr = rlsdef.r_rollGyr;
			thisPress.X = lo.dist_AP;
			// this is an, absolute position long, not the normal forward of aft peak
			thisPress.Y = lo.yl;
			thisPress.Z = lo.zl;
			thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
			thisPress.Pin = ptot_low2;
			thisPress.External = adjCompData.IsExternal;
			// must be here !
			thePressures.Add(thisPress);
			return true;
		}
		public static bool Get_Ash_for_Adjacent_compartment(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double ptot_upp2, ref double ptot_low2, ref double Cu, ref double Cl, ref double Qu, ref double Ql, ref double Ashu, ref double Ashl, ref double lshr, ref double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Calculates the shear bucking demand for upper and lower part of vwfr
			Rules.getVWFrAshr(VWFr.bQonLvw, VWFr.CrossSectionType, VWFr.Spacing, thisCS.lvw, thisCS.lvw_ct, thisCS.hu_lbhd, thisCS.hl_lbhd, ptot_upp2, ptot_low2, Ct_pr, VWFr.R_EH, out Cu, out Cl, out Qu, out Ql, out Ashu, out Ashl, out lshr);
			return true;
		}
		public static bool Save_largest_Ash_so_fare7708c9b_a0f2_40cb_a045_2253e4846d0d(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref bool bDebug, ref double ptot_upp2, ref double ptot_low2, ref double Cu, ref double Cl, ref double Qu, ref double Ql, ref double Ashu, ref double Ashl, ref double lshr, ref string sCond, ref double Ct_pr, ref string DLSIntAdj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Save Ash_u, l_shr, Ct_pr_u and Q_u (the ones that are to be used in shear buckling check)
			if (Ashu > VWFr.Ash_u)
			{
				VWFr.Ash_u = Ashu;
				VWFr.l_shr = lshr;
				VWFr.Q_u = Qu;
				VWFr.Cu_Shear = Cu;
				VWFr.Pu_u = ptot_upp2;
				VWFr.Pl_u = ptot_low2;
				VWFr.Ct_pr_u = Ct_pr;
				VWFr.DSLS_Pu = sCond + ", " + DLSIntAdj;
			}
			if (Ashl > VWFr.Ash_l)
			{
				VWFr.Ash_l = Ashl;
				VWFr.l_shr = lshr;
				VWFr.Q_l = Ql;
				VWFr.Cl_Shear = Cl;
				VWFr.Pu_l = ptot_upp2;
				VWFr.Pl_l = ptot_low2;
				VWFr.Ct_pr_l = Ct_pr;
				VWFr.DSLS_Pl = sCond + ", " + DLSIntAdj;
			}
			bDebug = false;
			return true;
		}
		public static bool Set_mid_Z_position23a9bef8_a581_421a_b24a_8776d46bb037(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref double Zmid, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate the vertical position for middle part of vertical web frame 
			Zmid = (adjCompData.MinZ + adjCompData.MaxZ) / 2;
			lo.zl = Zmid;
			return true;
		}
		public static bool Call_CPSMrequirements_CalculatePressures992e0535_f7f3_4b3f_afdb_6f84c5997fa1(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// calculate static + dynamic pressure for PSMrequirements - middle
			CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
			return true;
		}
		public static bool Get_Z_for_Adjacent_compartment(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double ptot_2, ref double Cu, ref double Cl, ref double Mu, ref double Ml, ref double Zu, ref double Zl, ref double Cs_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// check the mid part - at present upper and lower part also calculated.
			Rules.getZ_VWFr(VWFr.bZonLbdg_vw, VWFr.CrossSectionType, Cs_pr, VWFr.R_EH, VWFr.Spacing, thisCS.lbdg_vw, thisCS.lbdg_vw_ct, ptot_2, out Cu, out Cl, out Mu, out Ml, out Zu, out Zl);
			return true;
		}
		public static bool Save_largest_Z_so_fara401a784_22f2_4924_9429_24d8643eacb3(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref bool bDebug, ref double ptot_1, ref double Cu, ref double Cl, ref double Mu, ref double Ml, ref double Zu, ref double Zl, ref string sCond, ref double Cs_pr, ref string DLSIntAdj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Save PuZmax and Pmid for Z-resistance calc
			if (ptot_1 > VWFr.Pmid)
			{
				// saves capacity aswell as demand
				VWFr.Pmid = ptot_1;
				VWFr.Zu = Zu;
				VWFr.Zl = Zl;
				VWFr.Mu = Mu;
				VWFr.Ml = Ml;
				VWFr.Cu_Z = Cu;
				VWFr.Cl_Z = Cl;
				VWFr.Cs_pr = Cs_pr;
				VWFr.DSLS_Pmid = sCond + ", " + DLSIntAdj;
			}
			bDebug = false;
			return true;
		}
		public static bool Extent_of_Z(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// At present only resistance considered
			if (VWFr.bZonLbdg_vw)
			{
				VWFr.Zextent = (0.2) * thisCS.lbdg_vw;
			}
			else
			{
				VWFr.Zextent = (0.2) * thisCS.lbdg_vw_ct;
			}
			return true;
		}
		public static bool Web_depthb4806f91_09a8_42b5_a1b9_fddf1c56a7df(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double WebD, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// the RuleService is usually available as default
			// Depth of web to resit rotation
			Rules.WebD_VWFr(VWFr.CrossSectionType, thisCS.lbdg_vw, out WebD);
			VWFr.WebDepth = WebD;
			return true;
		}
		public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.VertWebFrame VWFr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A missing Service is replaced by the global one before any step runs. Later steps,
			// such as the boundary warning, call Service members directly.
			GALDALOR.ShipRules.Common.IRuleService ci = Service;
			if ((((object)Service) == null))
			{
				ci = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			}
			// Only PSM VWFr
			Service = ci;
			bool bDebug = false;
			// The position codes and girder types are placeholders until Compartment_1___2 sets
			// their fixed values.
			MEnumLevel1 curPosLevel1 = default(MEnumLevel1);
			MEnumLevel2 curPosLevel2 = MEnumLevel2.Unknown_Undefined;
			int curGirderType = 0;
			MEnumLevel1 adjPosLevel1 = default(MEnumLevel1);
			MEnumLevel2 adjPosLevel2 = MEnumLevel2.Unknown_Undefined;
			int adjGirderType = 0;
			GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = null;
			GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad = null;
			double ps_upp1 = 0;
			double pd_upp1 = 0;
			double ptot_upp1 = 0;
			double ps_low1 = 0;
			double pd_low1 = 0;
			double ptot_low1 = 0;
			double ps_upp2 = 0;
			double pd_upp2 = 0;
			double ptot_upp2 = 0;
			double ps_low2 = 0;
			double pd_low2 = 0;
			double ptot_low2 = 0;
			double ps_1 = 0;
			double pd_1 = 0;
			double ptot_1 = 0;
			double ps_2 = 0;
			double pd_2 = 0;
			double ptot_2 = 0;
			double Zupp = 0;
			double Zmid = 0;
			double Zlow = 0;
			double Cu_1 = 0;
			double Cl_1 = 0;
			double Qu_1 = 0;
			double Ql_1 = 0;
			double Ashu_1 = 0;
			double Ashl_1 = 0;
			double l_shr = 0;
			double Cu_Z = 0;
			double Cl_Z = 0;
			double Mu = 0;
			double Ml = 0;
			double Zu = 0;
			double Zl = 0;
			string sCond = "";
			double Cs_pr = 0;
			double Ct_pr = 0;
			RuleInterfaces.CSRH.Pressures thisPress = null;
			string DLSIntCurr = "";
			string DLSIntAdj = "";
			bool didFindYvalue = false;
			string errorString = "";
			// Define conditions for scantlings (speed must be stated as a scantling-req doesn't vary with speed?)
			DeclAndInita14b81e6_c079_4ce1_bc43_83c865a41ac9(ref loadScenario, ref loadingCondition, ref loadCase, ref bDebug, ref ps_upp1, ref pd_upp1, ref ptot_upp1, ref ps_low1, ref pd_low1, ref ptot_low1, ref ps_upp2, ref pd_upp2, ref ptot_upp2, ref ps_low2, ref pd_low2, ref ptot_low2, ref ps_1, ref pd_1, ref ptot_1, ref ps_2, ref pd_2, ref ptot_2, ref sCond, ref Cs_pr, ref Ct_pr, ref DLSIntCurr, ref DLSIntAdj, Service);
			// This must run before the design load set lookup, because it loads the compartment
			// loads that the lookup depends on. It also fixes lo.yl for all later points.
			Compartment_1___2(ref loadingCondition, ref lo, ref curCompData, ref adjCompData, ref bDebug, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref curCompLoad, ref adjCompLoad, ref didFindYvalue, ref errorString, Service);
			GetDesignLoadSets70148ca6_f1b3_4f2c_8a89_f23b71657ddb(ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref bDebug, ref curCompLoad, ref adjCompLoad, ref DLSIntCurr, ref DLSIntAdj, Service);
			// The unknown bulk load must not be used
			if (!((DLSIntCurr == "-") && (DLSIntAdj == "-")))
			{
				// WebD is used only to pass the result out of the web depth step.
				double WebD = 0;
				// Pmid is set separately, allows for separate demand and capacity calculations. As the greatest Pmid gives the greatest demandST it will give the most conservative wastage
				if (DLSIntCurr != "" && DLSIntCurr != "-")
				{
					// set rloads for current comp
					Current_Compartment7447d112_5bac_46a6_a6e0_eb9735f7ddc8(ref VWFr, ref lo, ref curCompData, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref curCompLoad, Service);
					// set pressures for upper part of VWFr
					Set_upper_Z_position5122ade1_e07f_444d_b59f_4cc517f640d9(ref lo, ref curCompData, ref thisCS, ref Zupp, Service);
					// Calculate the static and dynamic pressures for upper part of vwfr
					Call_CPSMrequirements_CalculatePressures8ed67bc9_a302_4188_9510_266f2322ce6f(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref ps_upp1, ref pd_upp1, ref ptot_upp1, ref curCompLoad, ref curCompData, Service);
					// The save must come right after the pressure call and before the next Z step,
					// since it reads lo.zl and the fresh total pressure.
					Save_upper_pressure175b878d_8f0b_4f9f_8ec7_2b164cfdb4a0(ref VWFr, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref ptot_upp1, ref sCond, ref thisPress, ref DLSIntCurr, Service);
					Set_lower_Z_position7cbde249_b9f2_4c16_bcdc_39ca2a0f3cb7(ref lo, ref curCompData, ref thisCS, ref Zlow, Service);
					// Calculate the static and dynamic pressures for lower part of vwfr
					Call_CPSMrequirements_CalculatePressuresc2195b77_2d98_4228_9f10_5571a7970b8d(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref curCompData, ref curCompLoad, ref ptot_low1, ref pd_low1, ref ps_low1, ref theShip, Service);
					// The current-side upper and lower entries are both added before the shear
					// step, which needs both pressures.
					Save_lower_pressure(ref VWFr, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref ptot_low1, ref sCond, ref thisPress, ref DLSIntCurr, Service);
					// Get shear buckling force to check against design strength
					Get_Ash_for_Current_compartment(ref VWFr, ref thisCS, ref ptot_upp1, ref ptot_low1, ref Cu_1, ref Cl_1, ref Qu_1, ref Ql_1, ref Ashu_1, ref Ashl_1, ref l_shr, ref Ct_pr, Service);
					Save_largest_Ash_so_faref3f787e_ffbf_48d0_873c_19daacb29bde(ref VWFr, ref bDebug, ref ptot_upp1, ref ptot_low1, ref Cu_1, ref Cl_1, ref Qu_1, ref Ql_1, ref Ashu_1, ref Ashl_1, ref l_shr, ref sCond, ref Ct_pr, ref DLSIntCurr, Service);
					// Mid part
					Set_mid_Z_position(ref lo, ref curCompData, ref Zmid, Service);
					// Calculate the static and dynamic pressures for middle part of vwfr
					Call_CPSMrequirements_CalculatePressures2cefcb00_a097_4d99_96fe_15e9e0127eef(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref ps_1, ref pd_1, ref ptot_1, ref curCompLoad, ref curCompData, Service);
					// Save demand (from capacity resistance calc) to determine K-value in main routine
					// Get Z-force to check against design strength
					Get_Z_for_Current_compartment(ref VWFr, ref thisCS, ref ptot_1, ref Cu_Z, ref Cl_Z, ref Mu, ref Ml, ref Zu, ref Zl, ref Cs_pr, Service);
					// The Z record is compared by mid pressure across both sides and across load
					// cases held on VWFr.
					Save_largest_Z_so_far(ref VWFr, ref bDebug, ref ptot_1, ref Cu_Z, ref Cl_Z, ref Mu, ref Ml, ref Zu, ref Zl, ref sCond, ref Cs_pr, ref DLSIntCurr, Service);
				}
				// Rules should be applied irrespective of length of compartments (observe partial span compartments)
				if (DLSIntAdj != "" && DLSIntAdj != "-")
				{
					// set rloads for adjacent comp
					Adjacent_Compartment(ref VWFr, ref lo, ref adjCompData, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref adjCompLoad, Service);
					// set pressures for upper part of vwfr
					Set_upper_Z_position6ba261a9_5f6b_432f_8e0d_0465120b9eec(ref lo, ref adjCompData, ref thisCS, ref Zupp, Service);
					// Calculate the static and dynamic pressures for upper part of vwfr
					Call_CPSMrequirements_CalculatePressures1612b841_65ba_433b_80e5_715c18d8375f(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref adjCompData, ref adjCompLoad, ref ptot_upp2, ref pd_upp2, ref ps_upp2, ref theShip, Service);
					Save_upper_pressureee2a0d6d_122c_4438_b129_3b4aaf0ad63d(ref VWFr, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref ptot_upp2, ref sCond, ref thisPress, ref DLSIntAdj, Service);
					Set_lower_Z_position0e8712d9_a6e5_468b_b4d4_3af78bb8562f(ref lo, ref adjCompData, ref thisCS, ref Zlow, Service);
					// Calculate the static and dynamic pressures for lower part of vwfr
					Call_CPSMrequirements_CalculatePressures58a83f3a_2ce2_4eee_a904_2785af09b78d(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref ps_low2, ref pd_low2, ref ptot_low2, ref adjCompLoad, ref adjCompData, Service);
					Save_lower_pressure55b749b1_82fa_4146_8218_3eca506f7e78(ref VWFr, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref ptot_low2, ref sCond, ref thisPress, ref DLSIntAdj, Service);
					// Get shear buckling force to check against design strength
					Get_Ash_for_Adjacent_compartment(ref VWFr, ref thisCS, ref ptot_upp2, ref ptot_low2, ref Cu_1, ref Cl_1, ref Qu_1, ref Ql_1, ref Ashu_1, ref Ashl_1, ref l_shr, ref Ct_pr, Service);
					Save_largest_Ash_so_fare7708c9b_a0f2_40cb_a045_2253e4846d0d(ref VWFr, ref bDebug, ref ptot_upp2, ref ptot_low2, ref Cu_1, ref Cl_1, ref Qu_1, ref Ql_1, ref Ashu_1, ref Ashl_1, ref l_shr, ref sCond, ref Ct_pr, ref DLSIntAdj, Service);
					// middle part
					Set_mid_Z_position23a9bef8_a581_421a_b24a_8776d46bb037(ref lo, ref adjCompData, ref Zmid, Service);
					// Calculate the static and dynamic pressures for middle part of vwfr
					Call_CPSMrequirements_CalculatePressures992e0535_f7f3_4b3f_afdb_6f84c5997fa1(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref adjCompData, ref adjCompLoad, ref ptot_2, ref pd_2, ref ps_2, ref theShip, Service);
					// Save demand and capacity (the larger will be used in main routine to determine K-value)
					// Get Z-force to check against design strength
					Get_Z_for_Adjacent_compartment(ref VWFr, ref thisCS, ref ptot_2, ref Cu_Z, ref Cl_Z, ref Mu, ref Ml, ref Zu, ref Zl, ref Cs_pr, Service);
					Save_largest_Z_so_fara401a784_22f2_4924_9429_24d8643eacb3(ref VWFr, ref bDebug, ref ptot_2, ref Cu_Z, ref Cl_Z, ref Mu, ref Ml, ref Zu, ref Zl, ref sCond, ref Cs_pr, ref DLSIntAdj, Service);
				}
				// LS and Zforce combination need no longer be considered as checked by MaxRule
				// Calculate the Zextent effect (extent of resistance to pressures)
				Extent_of_Z(ref VWFr, ref thisCS, Service);
				// Calc Web depth to resist rotations
				Web_depthb4806f91_09a8_42b5_a1b9_fddf1c56a7df(ref VWFr, ref thisCS, ref WebD, Service);
			}
			return true;
		}
	}
}
