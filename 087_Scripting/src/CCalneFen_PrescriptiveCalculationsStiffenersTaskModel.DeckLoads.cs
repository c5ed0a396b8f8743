/*
 * Runs the deck-load and end-connection steps of a stiffener prescriptive calculation as static
 * step methods. Each step returns true and passes every input and result through ref parameters,
 * so the values one step writes (pressures, positions, flags, result objects) are the values
 * another step reads. Reset steps zero the pressure totals and replace shared objects with new
 * ones. Locator steps pick an aft or forward x position, and wrapper steps hand the shared values
 * to other task models' RunLinkCompiled. Under the IsOSVNone or IsOSVPlus rule flags, a
 * strength-deck stiffener gets an extra, scaled external pressure added onto the totals. Two
 * set-up steps then pack the main total and an end-position total into a ConnectionStrengthData
 * for the connection-strength run, one for the aft end and one for the forward end.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;
using System;
using System.Linq;
using System.Threading.Tasks;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces;
using RuleInterfaces.BasicQuantities;
using RuleInterfaces.Common;
using RuleInterfaces.Common.Model.Parameter;
using RuleInterfaces.CSFrame;
using RuleInterfaces.CSIModel;
using RuleInterfaces.MELVENIX_RV5;
using System.Runtime.CompilerServices;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting
{
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Model.Exceptions;
    using GALDALOR.Nauticus.Hull.PanelCalcComponent;

    public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
    {
        /// <summary>  
        /// User Task: CCalneFen_LocalRequirementsStiffenerTaskModel  
        /// (19000167-d186-e7-7ff4-40f9-8ed1-b7ff0b72697f)  
        /// </summary>  
        public static bool Call_CCalneFen_LocalRequirementsStiffenerTaskModel_19000167d186e7_7ff4_40f9_8ed1_b7ff0b72697f(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref bool isInCargoRegion, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            // Hands all shared values by reference to the local-requirements task model. The
            // arguments are in a different order from this method's parameters, so they match by
            // name, not by position. Whatever that model writes into the refs is what later steps
            // see. The step returns true whenever the call returns.
            CCalneFen_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref I_t, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, ref AC, ref p_position, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref isInCargoRegion, ref tierNo, Service);
            return true;
}

        /// <summary>  
        /// User Task: Set variables  
        /// (3f49b1dd-5819-4614-92c8-e501629062dc)  
        /// </summary>  
        public static bool Set_variables3f49b1dd_5819_4614_92c8_e501629062dc(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref double p_position, IRuleService Service = null)
        {
			// Returns every pressure, coordinate and acceleration to zero and both strings to
			// empty, so nothing left from an earlier pass reaches the next load calculation. Steps
			// that add onto these totals rely on starting from these zeros.
			p_position = 0.0; 
			p_s_tot = 0.0;
			p_d_tot = 0.0;
			p_tot = 0.0; 
			p_ls = 0.0;
			p_ST = 0.0; 
			p_displayString = ""; 
			designLoadSet = "";
			x_0 = 0.0;
			y_0 = 0.0;
			z_0 = 0.0;
			a_x = 0.0;
			a_y = 0.0;
			a_z = 0.0;
			return true;
		}

        /// <summary>  
        /// User Task: CCalneFen_BucklingStiffenerTaskModel  
        /// (190001bb-e89a-26-0b52-4b5e-b14b-274cf7c176f1)  
        /// </summary>  
        public static bool Call_CCalneFen_BucklingStiffenerTaskModel_190001bbe89a26_0b52_4b5e_b14b_274cf7c176f1(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref PrCrossSection prCrossSection, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref double factor_sig_st, ref double factor_tau_st, ref PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref PrEPP prEPP1, ref PrEPP prEPP2, ref PrPanel prPanel, ref bool isBucklingCheckDone, ref string LoadType, ref DNVRV5CompartmentData adjCompdata, ref DNVRV5CompartmentData currCompdata, IRuleService Service = null)
        {
            // Forwards by reference to the buckling task model, with the arguments reordered
            // against the parameter list; for example, currCompdata is passed ahead of
            // adjCompdata. isBucklingCheckDone and the other refs return whatever that model
            // writes.
            CCalneFen_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref isBucklingCheckDone, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref LoadType, ref currCompdata, ref adjCompdata, Service);
            return true;
        }

        /// <summary>  
        /// User Task: Deck_Loads  
        /// (b10254e2-69b1-456a-b1e2-727e880be649)  
        /// </summary>  
        public static bool Deck_Loadsb10254e2_69b1_456a_b1e2_727e880be649(ref PrStiffener prStiffener, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref double p_position, ref HSRDesignLoadsType locHSRDesignLoads, ref bool isExternal, ref double z, IRuleService Service = null)
		{
			// Clears the pressure outputs first because the OSV step adds its share onto p_s_tot,
			// p_d_tot and p_tot rather than overwriting them.
			p_ls = 0;
			p_ST = 0;
			p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_position = 0; 
			// Converts the load-calculation-point height from millimetres to metres in floating
			// point, so a Z of 12345 gives 12.345 rather than a truncated 12.
			z = (double)prStiffener.LCP.Position.Z / 1000; 
			// Counts the stiffener as external if either compartment beside it is external; only
			// two internal compartments give false.
			isExternal = curCompData.IsExternal || adjCompData.IsExternal;
			// Hands the pressure-for-deck step a new, empty design-load object instead of one
			// filled on an earlier pass. The OSV steps later read the exposed-deck cargo pressure
			// from this same object.
			locHSRDesignLoads = new HSRDesignLoadsType();
			return true;
		}

        /// <summary>  
        /// User Task: OSV and Weather deck for cargo  
        /// (1257-61b4-1dd9-429-4e7-a4e-474b19bb7d65)  
        /// </summary>  
        public static bool OSV_and_Weather_deck_for_cargo125761b4_1dd9_4294_a7e4_474b19bb7d65(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref PrStiffener prStiffener, ref bool WeatherDeckCargo, IRuleService Service = null)
		{
			// Resets the flag on every call, so it ends up true only when both tests below pass
			// and is never carried over from a previous call.
			WeatherDeckCargo = false;

			if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
			{
				if (prStiffener.IsStrengthDeck)
				{
					WeatherDeckCargo = true;
				}
			}
			return true;
		}

        /// <summary>  
        /// User Task: CCalneFen_PressureForDeckTaskModel  
        /// (19000140-4f0a-45-ed1f-455a-856f-ead582bd187a)  
        /// </summary>  
        public static bool Call_CCalneFen_PressureForDeckTaskModel_190001404f0a45_ed1f_455a_856f_ead582bd187a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref double a_z, ref double x_0, ref double y_0, ref string p_displayString, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref double p_tot_loc, ref PrLocalScantling prLocalScantling, ref bool WeatherDeckCargo, ref HSRDesignLoadsType locHSRDesignLoads, ref double p_s_tot_loc, ref bool isExternal, ref double z, ref double ZPosInmm, ref double YPosInmm, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref double p_d_tot_loc, ref double p_position_loc, ref double xAPmm, IRuleService Service = null)
        {
            // Runs the deck-pressure task model, passing the _loc totals, p_position_loc, both
            // strings and locHSRDesignLoads by reference for it to write. The argument order is
            // the same in all three deck-pressure wrappers; only the parameter lists of the
            // wrappers differ.
            CCalneFen_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref z, ref AC, ref a_z, ref x_0, ref y_0, ref xAPmm, ref YPosInmm, ref ZPosInmm, ref WeatherDeckCargo, Service);
            return true;
        }

        /// <summary>  
        /// User Task: Weather deck load for OSV  
        /// (d5458c7b-8637-4095-93a2-33e734cfdfe3)  
        /// </summary>  
        public static bool Weather_deck_load_for_OSVd5458c7b_8637_4095_93a2_33e734cfdfe3(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref PrStiffener prStiffener, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_tot_OSV, ref double p_d_tot_OSV, ref double p_tot_OSV, ref HSRDesignLoadsType locHSRDesignLoads, ref double P_position, ref double factor, ref double CargoLoad, ref double z_l, ref double y_l, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, IRuleService Service = null)
		{
			// Adds the extra load only when the rules carry IsOSVNone or IsOSVPlus and the
			// stiffener is on the strength deck. Otherwise the totals, factor and CargoLoad all
			// keep the values they came in with.
			if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
			{
				if (prStiffener.IsStrengthDeck)
				{
					factor = 0;
					// Turns the distributed exposed-deck static pressure into a load per area by
					// dividing by g. The next line then clamps the result into the range 1.5 to 4.
					CargoLoad =  Math.Max(locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck /HSRCommon.g, 1.5); // ton/m2
					CargoLoad = Math.Min(CargoLoad, 4);
					// The factor falls linearly from 0.8 at a load of 1.5 to 0 at a load of 4. For
					// example, a pressure divided by g of 2.75 gives 0.8 - 0.8 × 1.25 / 2.5 = 0.4.
					// Any load at or below 1.5 gives 0.8, and any at or above 4 gives 0.
					factor = 0.8 - 0.8 * (CargoLoad - 1.5) / (4 - 1.5);
					// Gets the full external pressure at this point for the final assessment, with
					// x converted from mm to m and y_l and z_l passed as they are. The incoming
					// values of p_tot_OSV, p_s_tot_OSV, p_d_tot_OSV and P_position are
					// overwritten.
					Rules.pExternalPressure_OK(Ship, HSRCommon, XPositionInmm / 1000, y_l, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.FinalAssessment, false, out p_tot_OSV, out p_s_tot_OSV, out p_d_tot_OSV, out P_position);
					// Adds the scaled share onto the running totals rather than replacing them.
					// For example, p_tot of 50 with p_tot_OSV of 30 and a factor of 0.4 becomes
					// 62. Running this step twice without a reset adds the share twice.
					p_s_tot = p_s_tot + p_s_tot_OSV * factor;
					p_d_tot = p_d_tot + p_d_tot_OSV * factor;
					p_tot = p_tot + p_tot_OSV * factor;
				}
			}
			return true;
		}

        /// <summary>  
        /// User Task: Set variables  
        /// (ab92005b-aeb5-4169-bfc3-3c460da67376)  
        /// </summary>  
        public static bool Set_variablesab92005b_aeb5_4169_bfc3_3c460da67376(IRuleService Service = null)
		{
			return true;
		}

        /// <summary>  
        /// User Task: X_position_outside_end_connection  
        /// (e52faf3c-40ee-473d-a4ba-e558ec41763a)  
        /// </summary>  
        public static bool X_position_outside_end_connectione52faf3c_40ee_473d_a4ba_e558ec41763a(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref double XPosAft, IRuleService Service = null)
        {
            
            // In the additional-position case, the aft point sits back from the current x by half
            // the web distance plus half the second-aft web distance.
            if (prCrossSection.CalculatingAdditionalPosition)
            {
                // For example, XPositionInmm 10000 with WebDist 800 and WebDist2ndAft 600 gives
                // 10000 - 400 - 300 = 9300.
                XPosAft = XPositionInmm - prStiffener.Stiffener.WebDist / 2 - prStiffener.Stiffener.WebDist2ndAft / 2;
            }
            else
            {
                // Outside the additional-position case, the aft end connection's XPos2 alone
                // decides the point, whatever XPositionInmm is.
                XPosAft = prStiffener.Stiffener.EndConnectionAft.XPos2;
            }
            return true;
        }

        /// <summary>  
        /// User Task: CCalneFen_PressureForDeckTaskModel  
        /// (19000189-f866-56-f1a1-42a8-a139-1efa5d8fd57a)  
        /// </summary>  
        public static bool Call_CCalneFen_PressureForDeckTaskModel_19000189f86656_f1a1_42a8_a139_1efa5d8fd57a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref double a_z, ref double x_0, ref double y_0, ref string p_displayString, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref bool WeatherDeckCargo, ref HSRDesignLoadsType locHSRDesignLoads, ref bool isExternal, ref double z, ref double ZPosInmm, ref double YPosInmm, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref double p_position_loc, ref PrLocalScantling prLocalScantling, ref double xAPmm, IRuleService Service = null)
        {
            // Same deck-pressure call as the other wrappers. The _loc totals it fills are what the
            // OSV steps ending in _loc add onto, and the end-connection set-up later reads
            // p_tot_loc.
            CCalneFen_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref z, ref AC, ref a_z, ref x_0, ref y_0, ref xAPmm, ref YPosInmm, ref ZPosInmm, ref WeatherDeckCargo, Service);
            return true;
        }

        /// <summary>  
        /// User Task: Weather deck load for OSV  
        /// (f8598549-9306-40e5-a3e3-1a600f02f2fc)  
        /// </summary>  
        public static bool Weather_deck_load_for_OSVf8598549_9306_40e5_a3e3_1a600f02f2fc(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref PrStiffener prStiffener, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double p_s_tot_OSV, ref double p_d_tot_OSV, ref double p_tot_OSV, ref HSRDesignLoadsType locHSRDesignLoads, ref double P_position, ref double factor, ref double CargoLoad, ref double z_l, ref double y_l, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, IRuleService Service = null)
		{
			// Same rule and factor as the OSV step that feeds p_tot, but here the scaled share
			// goes into the _loc totals. p_s_tot, p_d_tot and p_tot are left untouched.
			if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
			{
				if (prStiffener.IsStrengthDeck)
				{
					factor = 0;
					// Clamps a small or zero cargo pressure up to 1.5 and a large one down to 4,
					// so the factor can never leave the range 0 to 0.8.
					CargoLoad =  Math.Max(locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck /HSRCommon.g, 1.5); // ton/m2
					CargoLoad = Math.Min(CargoLoad, 4);
					factor = 0.8 - 0.8 * (CargoLoad - 1.5) / (4 - 1.5);
					Rules.pExternalPressure_OK(Ship, HSRCommon, XPositionInmm / 1000, y_l, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.FinalAssessment, false, out p_tot_OSV, out p_s_tot_OSV, out p_d_tot_OSV, out P_position);
					// For example, a factor of 0.8 with a p_tot_OSV of 20 adds 16 to p_tot_loc.
					// The additions start from whatever the _loc totals already hold.
					p_s_tot_loc = p_s_tot_loc + p_s_tot_OSV * factor;
					p_d_tot_loc = p_d_tot_loc + p_d_tot_OSV * factor;
					p_tot_loc = p_tot_loc + p_tot_OSV * factor;
				}
			}
		return true;
		}

        /// <summary>  
        /// User Task: Set end connection aft data  
        /// (85b2440a-6501-406f-9cec-c67a94446b1f)  
        /// </summary>  
        public static bool Set_end_connection_aft_data85b2440a_6501_406f_9cec_c67a94446b1f(ref double p_tot, ref string p_displayString, ref double draught, ref ConnectionStrengthData CSData, ref double p_tot_loc, IRuleService Service = null)
		{
			// Builds a new object on each call, so no field set for the other end survives into
			// this one.
			CSData = new ConnectionStrengthData();
			// AftFwd 0 marks the aft end; the forward set-up writes 1.
			CSData.AftFwd = 0;
			// For the aft end, P1 takes the end-position total p_tot_loc and P2 the main total
			// p_tot; the forward set-up swaps them. In the additional-position case with
			// non-negative web distances, P1 therefore holds the pressure at the smaller x of each
			// pair.
			CSData.P1 = p_tot_loc;
			CSData.P2 = p_tot;
			// Draught and the display string travel with the pressures, so the connection-strength
			// run gets them from CSData rather than as separate arguments.
			CSData.Draught = draught;
			CSData.Loadtype = p_displayString;
			return true;
		}

        /// <summary>  
        /// User Task: Set welding aft data  
        /// </summary>  
        public static bool Set_welding_aft_data(ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
		{
			// Replaces whatever the ref held with a new, empty results object before the
			// connection-strength call takes it by reference. This keeps one end's results from
			// being carried into the other when the same variable is reused.
			weldingCSResult = new WeldingStiffenerResults();
			return true;
		}

        /// <summary>  
        /// User Task: CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel  
        /// (19000149-6739-d7-294c-4474-a8ab-c338cc02bc34)  
        /// </summary>  
        public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001496739d7_294c_4474_a8ab_c338cc02bc34(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            // Runs the connection-strength task model with the CSData built by an end set-up step
            // and the new welding results. Both are passed by reference, so whatever that model
            // writes into them is visible afterwards.
            CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
            return true;
        }

        /// <summary>  
        /// User Task: X_position_outside_end_connection  
        /// (ca618aa6-6464-4886-b2b9-89df5d42abe8)  
        /// </summary>  
        public static bool X_position_outside_end_connca618aa6_6464_4886_b2b9_89df5d42abe8(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref double XPosFwd, IRuleService Service = null)
        {
            
            // Mirrors the aft locator. In the additional-position case the point moves forward by
            // half the web distance plus half the second-forward web distance; otherwise the
            // forward end connection's XPos2 is used.
            if (prCrossSection.CalculatingAdditionalPosition)
            {
                // For example, XPositionInmm 10000 with WebDist 800 and WebDist2ndFwd 600 gives
                // 10000 + 400 + 300 = 10700.
                XPosFwd = XPositionInmm + prStiffener.Stiffener.WebDist / 2 + prStiffener.Stiffener.WebDist2ndFwd / 2;
            }
            else
            {
                XPosFwd = prStiffener.Stiffener.EndConnectionFwd.XPos2;
            }
            return true;
        }

        /// <summary>  
        /// User Task: CCalneFen_PressureForDeckTaskModel  
        /// (190001-37ca-7970-cb89-4d46-b654-442d3328ee4b)  
        /// </summary>  
        public static bool Call_CCalneFen_PressureForDeckTaskModel_19000137ca7970_cb89_4d46_b654_442d3328ee4b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref double a_z, ref double x_0, ref double y_0, ref string p_displayString, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref bool WeatherDeckCargo, ref HSRDesignLoadsType locHSRDesignLoads, ref bool isExternal, ref double z, ref double ZPosInmm, ref double YPosInmm, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref double p_position_loc, ref double xAPmm, ref PrLocalScantling prLocalScantling, IRuleService Service = null)
        {
            // Third copy of the deck-pressure wrapper. It passes its arguments in the same order
            // as the other two, so all three produce the same results for the same inputs.
            CCalneFen_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref z, ref AC, ref a_z, ref x_0, ref y_0, ref xAPmm, ref YPosInmm, ref ZPosInmm, ref WeatherDeckCargo, Service);
            return true;
        }

        /// <summary>  
        /// User Task: Weather deck load for OSV  
        /// (4d26a53d-121a-4306-8b57-398476e0d7e0)  
        /// </summary>  
        public static bool Weather_deck_load_for_OSV4d26a53d_121a_4306_8b57_398476e0d7e0(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref PrStiffener prStiffener, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double p_s_tot_OSV, ref double p_d_tot_OSV, ref double p_tot_OSV, ref HSRDesignLoadsType locHSRDesignLoads, ref double P_position, ref double factor, ref double CargoLoad, ref double z_l, ref double y_l, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, IRuleService Service = null)
		{
			// Identical to the other _loc OSV step: it uses the same clamped factor and the same
			// rule call, and adds the scaled totals onto p_s_tot_loc, p_d_tot_loc and p_tot_loc.
			if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
			{
				if (prStiffener.IsStrengthDeck)
				{
					factor = 0;
					CargoLoad =  Math.Max(locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck /HSRCommon.g, 1.5); // ton/m2
					CargoLoad = Math.Min(CargoLoad, 4);
					factor = 0.8 - 0.8 * (CargoLoad - 1.5) / (4 - 1.5);
					Rules.pExternalPressure_OK(Ship, HSRCommon, XPositionInmm / 1000, y_l, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.FinalAssessment, false, out p_tot_OSV, out p_s_tot_OSV, out p_d_tot_OSV, out P_position);
					// The additions build on the deck-pressure totals already in the _loc refs.
					// Only strength-deck stiffeners under the two OSV rule flags receive them.
					p_s_tot_loc = p_s_tot_loc + p_s_tot_OSV * factor;
					p_d_tot_loc = p_d_tot_loc + p_d_tot_OSV * factor;
					p_tot_loc = p_tot_loc + p_tot_OSV * factor;
				}
			}
		return true;
		}

        /// <summary>  
        /// User Task: Set end connection fwd data  
        /// (258edc8b-7c9f-4d72-99db-e820f8d318b1)  
        /// </summary>  
        public static bool Set_end_connection_fwd_data258edc8b_7c9f_4d72_99db_e820f8d318b1(ref double p_tot, ref string p_displayString, ref double draught, ref ConnectionStrengthData CSData, ref double p_tot_loc, IRuleService Service = null)
		{
			// Builds a new object with AftFwd 1 for the forward end. Here P1 holds the main total
			// and P2 the end-position total, the reverse of the aft set-up.
			CSData = new ConnectionStrengthData();
			CSData.AftFwd = 1;
			CSData.P1 = p_tot;
			CSData.P2 = p_tot_loc;
			CSData.Draught = draught;
			CSData.Loadtype = p_displayString;
			return true;
		}

        /// <summary>  
        /// User Task: Set welding fwd data  
        /// </summary>  
        public static bool Set_welding_fwd_data(ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
		{
			// Same reset as the aft welding step, giving the forward connection-strength run its
			// own new results object.
			weldingCSResult = new WeldingStiffenerResults();
			return true;
		}

        /// <summary>  
        /// User Task: CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel  
        /// (19000133-0e5f-41-d4a6-404d-8cde-55cc65ede45c)  
        /// </summary>  
        public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001330e5f41_d4a6_404d_8cde_55cc65ede45c(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            // Same connection-strength call as for the aft end. Among the values this file sets,
            // the run differs only through CSData, which carries AftFwd 1 and the swapped P1 and
            // P2.
            CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
            return true;
        }
    }
}
