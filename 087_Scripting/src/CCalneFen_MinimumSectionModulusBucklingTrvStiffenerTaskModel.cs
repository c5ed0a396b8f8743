/*
 * Sizes a transverse stiffener for buckling. It scales web height, web thickness, flange thickness
 * and flange width by one common factor until the buckling interaction task reports a utilisation
 * close to the allowable one, then records the resulting dimensions and section modulus as
 * requirements. RunLinkCompiled copies the original dimensions and clears the required values.
 * When the actual utilisation differs by more than 0.005, it steps the scale factor to bracket the
 * allowable utilisation and then bisects that bracket. Every trial writes its scaled dimensions
 * and section properties into IBST before rerunning the interaction task, so IBST is left holding
 * the last trial section. A slenderness check then supplies minimum dimensions that the required
 * values may not fall below.
 */
using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.Csis;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.ShipRules;
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.PanelCalculator;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model.Enums;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting 
{
	/// <summary>
	/// RunLinkCompiled calls the static steps in a fixed order. Each step returns true and passes
	/// its iteration state through ref parameters, not fields.
	/// </summary>
	public class CCalneFen_MinimumSectionModulusBucklingTrvStiffenerTaskModel : TaskDiagramBase
	{
		#region Rules
		
		/// <summary>
		/// Shared AllRuleBases instance that supplies rule formulas; here it gives the reduced web
		/// thickness of flat bars.
		/// </summary>
		public static AllRuleBases Rules
		{
			 get { return AllRuleBases.Instance; }
		}
		#endregion
		
		#region Variables
		
		/// <summary>
		/// Captures the stiffener's dimensions before any scaling, because every trial multiplies
		/// these originals rather than the previous trial's values. It also resets all iteration
		/// state; a maxLoop of 100 caps each iteration phase.
		/// </summary>
		public static bool Variables44ac523b_105b_454c_9c42_02abd4ba4b65( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double t_f_orig , ref double h_w_orig , ref double t_w_orig , ref double b_f_orig , ref double t_f_cur , ref double h_w_cur , ref double t_w_cur , ref double b_f_cur , ref double eta_upper , ref double eta_lower , ref double eta_cur , ref double scale_upper , ref double scale_lower , ref double scale_cur , ref double scale_step , ref int curLoop , ref int maxLoop , ref double t_w_red , ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS ,IRuleService Service = null)
		{	
		
			t_f_orig = IBST.t_f;
			h_w_orig = IBST.h_w;
			t_w_orig = IBST.t_w;
			b_f_orig = IBST.b_f;
			t_f_cur = 0;
			h_w_cur = 0;
			t_w_cur = 0;
			b_f_cur = 0;
			eta_upper = 0;
			eta_lower = 0;
			eta_cur = 0;
			scale_upper = 0;
			scale_lower = 0;
			scale_cur = 0;
			scale_step = 0;
			curLoop = 0;
			maxLoop = 100;
			t_w_red = 0;
			ISS = null;
			return true;
		}
		
		public static bool Initialize7e6bf46b_675c_4122_b852_46460c7bd16d( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan ,IRuleService Service = null)
		{	
		
			// Required values start at zero, so a run that skips sizing (invalid state or
			// non-positive utilisation) leaves them at zero.
			IBST.t_f_req = 0;
			IBST.h_w_req = 0;
			IBST.t_w_req = 0;
			IBST.b_f_req = 0;
			IBST.Z_req = 0;
			// The span takes its plate width and thickness from IBST, so the section property
			// calls below use the same attached plate as the buckling model.
			pcStiffenerSpan.PlateEffectiveWidth = IBST.b_eff;
			pcStiffenerSpan.PlateNetThickness = IBST.t_p;
			return true;
		}
		
		public static bool Set_upper_iteration_limitbabb76db_9219_4be2_a832_343d471a2402( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double eta_upper , ref double eta_lower , ref double scale_upper , ref double scale_cur , ref double scale_step ,IRuleService Service = null)
		{	
		
			// This step is used when the section is over-utilised: the scale starts at 1, and the
			// current utilisation is the upper bracket, capped at 99.9.
			eta_upper = IBST.eta_act;
			if ( eta_upper > 99.9 )
			{
				eta_upper = 99.9;
			}
			scale_upper = 1;
			scale_cur = 1;
			// The step is half the excess utilisation but at least 0.05. For example, eta_act 1.3
			// and eta_all 1.0 give max(0.05, 0.15) = 0.15, so the first trial scale is 1.15.
			scale_step =  Math.Max ( 0.05 , (eta_upper - IBST.eta_all)/2  );
			// Seeding eta_lower above eta_all makes the stepping loop's condition true, so the
			// loop runs at least once.
			eta_lower = IBST.eta_all + 1;
			return true;
		}
		
		public static bool Set_section_properties( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan , ref double t_f_orig , ref double h_w_orig , ref double t_w_orig , ref double b_f_orig , ref double t_f_cur , ref double h_w_cur , ref double t_w_cur , ref double b_f_cur , ref double scale_cur , ref double scale_step , ref double t_w_red , ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp ,IRuleService Service = null)
		{	
		
			// Grows the section by one step. All four dimensions are scaled from their originals
			// by the same factor, so the profile keeps its proportions.
			scale_cur = scale_cur + scale_step;
			h_w_cur = scale_cur * h_w_orig;
			t_w_cur = scale_cur * t_w_orig;
			t_f_cur = scale_cur * t_f_orig;
			b_f_cur = scale_cur * b_f_orig;
			IBST.h_w = h_w_cur;
			IBST.t_w = t_w_cur;
			IBST.t_f = t_f_cur;
			IBST.b_f = b_f_cur;
			// The web thickness used in the checks defaults to the scaled thickness; only flat
			// bars replace it with a reduced value below.
			IBST.t_w_red = t_w_cur;
			if ( pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FB )
			{
				// For flat bars the rule derives a reduced web thickness from web height, spacing
				// and effective width. That value is stored on IBST and also passed to the
				// property calculation.
				Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, pcStiffenerSpan.Spacing, IBST.b_eff_1, 0, out t_w_red);
				IBST.t_w_red = t_w_red;
				newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur,  t_w_red);
			}
			else
			{
				// Other profile types pass 0.0 as the reduced web thickness.
				newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, 0.0);
			}
			IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
			// Areas from the property calculation are multiplied by 100 before they are stored.
			// The flange area is taken as the net area that is not web.
			IBST.A_w = newSectProp.NetWebArea * 100.0;
			IBST.A_f = (newSectProp.NetArea * 100.0) - IBST.A_w;
			IBST.A_s = newSectProp.NetArea * 100.0;
			// The neutral axis, measured from the plate effective width, is shifted by half the
			// net plate thickness.
			IBST.w_na = newSectProp.NetNeutralAxisPlateEffectiveWidth + pcStiffenerSpan.PlateNetThickness / 2.0;
			// Simple tripping uses the section modulus at the top of the stiffener; every other
			// buckling mode uses the one at the bottom.
			if ( IBST.bucklingMode == EnumStiffenerBucklingMode.SimpleTripping )
			{
				IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
			}
			else
			{
				IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
			}
			return true;
		}
		
		public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900015d3cbbb6_478a_45c6_b17c_5d66c572b6d2( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST ,IRuleService Service = null)
		{	
		
			// Reruns the buckling interaction on the trial section; the following step then reads
			// the updated IBST.eta_act.
			CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service );
			return true;
		}
		
		public static bool Save_resulting_eta( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double eta_lower , ref double scale_lower , ref double scale_cur ,IRuleService Service = null)
		{	
		
			// The trial's utilisation and scale become the lower bracket. Once this utilisation is
			// at or below eta_all, the stepping loop stops.
			eta_lower = IBST.eta_act;
			scale_lower = scale_cur;
			return true;
		}
		
		public static bool Increment_loop_counter9f996b66_d955_487e_b011_b26a478dbd3d( ref double eta_upper , ref double eta_lower , ref double scale_cur , ref double scale_step , ref int curLoop ,IRuleService Service = null)
		{	
		
			curLoop = curLoop + 1;
			// If the trial utilisation rose above the starting one, the step is undone and halved.
			// For example, scale 1.15 with step 0.15 returns to 1.0 with step 0.075.
			if ( eta_lower > eta_upper )
			{
				scale_cur = scale_cur - scale_step;
				scale_step = scale_step/2;
			}
			return true;
		}
		
		public static bool Test1(IRuleService Service = null)
		{	
		
			return true;
		}
		
		public static bool Set_lower_iteration_limit6a2529b0_688b_4968_82b3_a4a141be6126( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double eta_lower , ref double scale_lower , ref double scale_cur , ref double scale_step ,IRuleService Service = null)
		{	
		
			// This step is used when the section is under-utilised: the current utilisation is the
			// lower bracket at scale 1.
			eta_lower = IBST.eta_act;
			scale_lower = 1;
			scale_cur = 1;
			// The step is half the spare margin but at least 0.05. For example, eta_act 0.6 and
			// eta_all 1.0 give max(0.05, 0.2) = 0.2.
			scale_step = Math.Max(0.05, (IBST.eta_all - IBST.eta_act)/2  );
			return true;
		}
		
		public static bool Set_section_propertiesc2464b30_79d9_40e7_baeb_66574ff48f1e( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan , ref double t_f_orig , ref double h_w_orig , ref double t_w_orig , ref double b_f_orig , ref double t_f_cur , ref double h_w_cur , ref double t_w_cur , ref double b_f_cur , ref double scale_cur , ref double scale_step , ref double t_w_red , ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp ,IRuleService Service = null)
		{	
		
			// Shrinks the section by one step from the current scale; dimensions are still scaled
			// from the originals.
			scale_cur = scale_cur - scale_step;
			h_w_cur = scale_cur * h_w_orig;
			t_w_cur = scale_cur * t_w_orig;
			t_f_cur = scale_cur * t_f_orig;
			b_f_cur = scale_cur * b_f_orig;
			IBST.h_w = h_w_cur;
			IBST.t_w = t_w_cur;
			IBST.t_f = t_f_cur;
			IBST.b_f = b_f_cur;
			IBST.t_w_red = t_w_cur;
			if ( pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FB )
			{
				// For flat bars the reduced web thickness is computed and stored on IBST, while
				// the property call here receives 0.0.
				Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, pcStiffenerSpan.Spacing, IBST.b_eff_1, 0, out t_w_red);
				IBST.t_w_red = t_w_red;
				newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur,  0.0);
			}
			else
			{
				newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, 0.0);
			}
			IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
			IBST.A_w = newSectProp.NetWebArea * 100.0;
			IBST.A_f = (newSectProp.NetArea * 100.0) - IBST.A_w;
			IBST.A_s = newSectProp.NetArea * 100.0;
			IBST.w_na = newSectProp.NetNeutralAxisPlateEffectiveWidth + pcStiffenerSpan.PlateNetThickness / 2.0;
			if ( IBST.bucklingMode == EnumStiffenerBucklingMode.SimpleTripping )
			{
				IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
			}
			else
			{
				IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
			}
			return true;
		}
		
		public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001334d7f83_707c_4e63_b1a8_a9f126f0ac75( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST ,IRuleService Service = null)
		{	
		
			CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service );
			return true;
		}
		
		public static bool Save_resulting_eta7e7e759c_2134_4a49_a018_aabcb3f8c645( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double eta_upper , ref double scale_upper , ref double scale_cur ,IRuleService Service = null)
		{	
		
			// The shrunk trial's utilisation and scale become the upper bracket.
			eta_upper = IBST.eta_act;
			scale_upper = scale_cur;
			return true;
		}
		
		public static bool Increment_loop_counter041ab849_32d0_4374_8f6b_a5d8905b8d4b( ref double eta_upper , ref double eta_lower , ref int curLoop , ref int maxLoop ,IRuleService Service = null)
		{	
		
			curLoop = curLoop + 1;
			// When the upper bracket falls below the lower one, curLoop is pushed past maxLoop.
			// This ends the loop, and the counter is not reset afterwards.
			if ( eta_upper < eta_lower )
			{
				curLoop = maxLoop+1;
			}
			return true;
		}
		
		public static bool Reset_loop_count( ref int curLoop , ref int maxLoop , ref int test_var ,IRuleService Service = null)
		{	
		
			test_var = maxLoop;
			// Only a phase that stopped before the limit gets its counter reset, which gives
			// bisection a fresh budget of maxLoop trials. A phase that hit or was forced past the
			// limit leaves curLoop at or above maxLoop, so bisection is skipped and Set_result
			// takes its fallback branch unless the utilisation is within 0.1.
			if ( curLoop < maxLoop )
			{
				curLoop = 0;
			}
			return true;
		}
		
		public static bool Set_section_properties54f63ba8_fcd8_48e7_ba9b_e1015fec6912( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan , ref double t_f_orig , ref double h_w_orig , ref double t_w_orig , ref double b_f_orig , ref double t_f_cur , ref double h_w_cur , ref double t_w_cur , ref double b_f_cur , ref double scale_upper , ref double scale_lower , ref double scale_cur , ref double t_w_red , ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties newSectProp ,IRuleService Service = null)
		{	
		
			// Bisects the scale bracket: for example, scale_upper 1.0 and scale_lower 1.15 give a
			// trial scale of 1.075. The rest matches the growing trial, including the flat-bar
			// reduced web thickness.
			scale_cur = ( scale_upper + scale_lower ) / 2;
			h_w_cur = scale_cur * h_w_orig;
			t_w_cur = scale_cur * t_w_orig;
			t_f_cur = scale_cur * t_f_orig;
			b_f_cur = scale_cur * b_f_orig;
			IBST.h_w = h_w_cur;
			IBST.t_w = t_w_cur;
			IBST.t_f = t_f_cur;
			IBST.b_f = b_f_cur;
			IBST.t_w_red = t_w_cur;
			if ( pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FB )
			{
				Rules.t_w_reduced_sc_OK(t_w_cur, h_w_cur, pcStiffenerSpan.Spacing, IBST.b_eff_1, 0, out t_w_red);
				IBST.t_w_red = t_w_red;
				newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur,  t_w_red);
			}
			else
			{
				newSectProp = pcStiffenerSpan.GetPropertiesForScaledStiffener(scale_cur, 0.0);
			}
			IBST.I = newSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
			IBST.A_w = newSectProp.NetWebArea * 100.0;
			IBST.A_f = (newSectProp.NetArea * 100.0) - IBST.A_w;
			IBST.A_s = newSectProp.NetArea * 100.0;
			IBST.w_na = newSectProp.NetNeutralAxisPlateEffectiveWidth + pcStiffenerSpan.PlateNetThickness / 2.0;
			if ( IBST.bucklingMode == EnumStiffenerBucklingMode.SimpleTripping )
			{
				IBST.Z = newSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
			}
			else
			{
				IBST.Z = newSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
			}
			return true;
		}
		
		public static bool Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900013926af59_4b7c_4f2e_8984_af69e3e43011( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST ,IRuleService Service = null)
		{	
		
			CCalneFen_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service );
			return true;
		}
		
		public static bool Prepare_next_stepf78e9f88_0659_4b94_a47c_061a81e3b61a( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double eta_upper , ref double eta_lower , ref double eta_cur , ref double scale_upper , ref double scale_lower , ref double scale_cur , ref int curLoop ,IRuleService Service = null)
		{	
		
			// A utilisation above eta_all replaces the upper bracket, otherwise the lower one, so
			// each pass halves the bracket width. eta_cur is also the value the bisection loop
			// tests against eta_all.
			eta_cur = IBST.eta_act;
			if ( eta_cur > IBST.eta_all )
			{
				eta_upper = eta_cur;
				scale_upper = scale_cur;
			}
			else
			{
				eta_lower = eta_cur;
				scale_lower = scale_cur;
			}
			curLoop = curLoop + 1;
			return true;
		}
		
		public static bool Initialize_Interface_object( ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan , ref double t_f_cur , ref double h_w_cur , ref double t_w_cur , ref double b_f_cur , ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS ,IRuleService Service = null)
		{	
		
			// Builds the slenderness input from the last trial's dimensions, adding corrosion
			// additions to get gross values. The stiffener is marked as transverse.
			ISS = new ISlendernessStiffener();
			ISS.StiffenerType = pcStiffenerSpan.StiffenerType;
			ISS.IsLongitudinal = false;
			// Gross height is web height plus flange thickness, minus half the plate corrosion
			// addition and plus half the flange addition.
			ISS.h_gross = h_w_cur - pcStiffenerSpan.CorrosionAdditionPlate / 2.0 + t_f_cur + pcStiffenerSpan.CorrosionAdditionFlange / 2.0;
			// Flat bars have no flange, so gross flange width and thickness are zero.
			if ( pcStiffenerSpan.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FB )
			{
				ISS.b_f_gross = 0;
				ISS.t_f_gross = 0;
			}
			else
			{
				ISS.b_f_gross = b_f_cur + pcStiffenerSpan.CorrosionAdditionWeb;
				ISS.t_f_gross = t_f_cur + pcStiffenerSpan.CorrosionAdditionFlange;
			}
			ISS.t_w_gross = t_w_cur + pcStiffenerSpan.CorrosionAdditionWeb;
			ISS.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
			ISS.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
			ISS.tc_p = pcStiffenerSpan.CorrosionAdditionPlate;
			ISS.R_eH_stiffener = pcStiffenerSpan.Yield;
			// Span length, plate yield and effective area are given as zero.
			ISS.l = 0;
			ISS.R_eH_plate = 0;
			ISS.A_eff = 0;
			return true;
		}
		
		public static bool Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001( ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS ,IRuleService Service = null)
		{	
		
			// Set_result then reads ISS.t_f_min, ISS.t_w_min and ISS.b_f_min from this object.
			CCalneFen_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref ISS, Service );
			return true;
		}
		
		public static bool Set_result( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST , ref double t_f_cur , ref double h_w_cur , ref double t_w_cur , ref double b_f_cur , ref int curLoop , ref int maxLoop , ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS ,IRuleService Service = null)
		{	
		
			// The scaled result is accepted when the loops ended before maxLoop or the final
			// utilisation is within 0.1 of eta_all. Each required flange and web dimension is then
			// the larger of the scaled value and the slenderness minimum.
			if ( curLoop < maxLoop || Math.Abs(IBST.eta_act - IBST.eta_all) < 0.1 )
			{
				IBST.h_w_req = h_w_cur;
				IBST.t_f_req =  Math.Max(t_f_cur, ISS.t_f_min);
				IBST.t_w_req =  Math.Max(t_w_cur, ISS.t_w_min);
				IBST.b_f_req = Math.Max(b_f_cur, ISS.b_f_min);
				IBST.Z_req = IBST.Z;
			}
			else
			{
				// Otherwise only the slenderness minima are set; h_w_req and Z_req keep the zero
				// set at initialisation.
				IBST.t_f_req = ISS.t_f_min;
				IBST.t_w_req = ISS.t_w_min;
				IBST.b_f_req = ISS.b_f_min;
			}
			return true;
		}
		
		public static bool Z_req_Z( ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST ,IRuleService Service = null)
		{	
		
			// This step is used when the actual utilisation is already within 0.005 of the
			// allowable: the unscaled dimensions and section modulus become the requirements.
			IBST.t_f_req = IBST.t_f;
			IBST.h_w_req = IBST.h_w;
			IBST.t_w_req = IBST.t_w;
			IBST.b_f_req = IBST.b_f;
			IBST.Z_req = IBST.Z;
			return true;
		}
		#endregion
		
		#region Start
		
		/// <summary>
		/// Entrypoint generated from Editor. 
		/// Strongly typed parameters.
		/// </summary>
		public static bool RunLinkCompiled( 
			ref RuleInterfaces.MELVENIX_RV5.IBucklingStiffener IBST, 
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,
			IRuleService Service = null)
		{
            // A null service falls back to the global one.
            Service = Service ?? GlobalService;
			double Out_Parameter_t_f_orig = 0;
			double Out_Parameter_h_w_orig = 0;
			double Out_Parameter_t_w_orig = 0;
			double Out_Parameter_b_f_orig = 0;
			double Out_Parameter_t_f_cur = 0;
			double Out_Parameter_h_w_cur = 0;
			double Out_Parameter_t_w_cur = 0;
			double Out_Parameter_b_f_cur = 0;
			double Out_Parameter_eta_upper = 0;
			double Out_Parameter_eta_lower = 0;
			double Out_Parameter_eta_cur = 0;
			double Out_Parameter_scale_upper = 0;
			double Out_Parameter_scale_lower = 0;
			double Out_Parameter_scale_cur = 0;
			double Out_Parameter_scale_step = 0;
			int Out_Parameter_curLoop = 0;
			int Out_Parameter_maxLoop = 0;
			double Out_Parameter_t_w_red = 0;
			RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener Out_Parameter_ISS = null;
			OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties Out_Parameter_newSectProp = null;
			Variables44ac523b_105b_454c_9c42_02abd4ba4b65(ref IBST, ref Out_Parameter_t_f_orig, ref Out_Parameter_h_w_orig, ref Out_Parameter_t_w_orig, ref Out_Parameter_b_f_orig, ref Out_Parameter_t_f_cur, ref Out_Parameter_h_w_cur, ref Out_Parameter_t_w_cur, ref Out_Parameter_b_f_cur, ref Out_Parameter_eta_upper, ref Out_Parameter_eta_lower, ref Out_Parameter_eta_cur, ref Out_Parameter_scale_upper, ref Out_Parameter_scale_lower, ref Out_Parameter_scale_cur, ref Out_Parameter_scale_step, ref Out_Parameter_curLoop, ref Out_Parameter_maxLoop, ref Out_Parameter_t_w_red, ref Out_Parameter_ISS, Service);
			Initialize7e6bf46b_675c_4122_b852_46460c7bd16d(ref IBST, ref pcStiffenerSpan, Service);
			// Sizing runs only for positive utilisations and a valid state; otherwise every
			// requirement stays at zero.
			if ( IBST.eta_act > 0 && IBST.eta_all > 0 && IBST.validState )
			{
				if ( Math.Abs(IBST.eta_act - IBST.eta_all) > 0.005 )
				{
					int Out_Parameter_test_var = 0;
					if ( IBST.eta_act > IBST.eta_all )
					{
						Set_upper_iteration_limitbabb76db_9219_4be2_a832_343d471a2402(ref IBST, ref Out_Parameter_eta_upper, ref Out_Parameter_eta_lower, ref Out_Parameter_scale_upper, ref Out_Parameter_scale_cur, ref Out_Parameter_scale_step, Service);
						// Stepping continues until a trial's utilisation is at or below eta_all or
						// 100 trials have been used.
						while( Out_Parameter_eta_lower > IBST.eta_all && Out_Parameter_curLoop < Out_Parameter_maxLoop )
						{
							Set_section_properties(ref IBST, ref pcStiffenerSpan, ref Out_Parameter_t_f_orig, ref Out_Parameter_h_w_orig, ref Out_Parameter_t_w_orig, ref Out_Parameter_b_f_orig, ref Out_Parameter_t_f_cur, ref Out_Parameter_h_w_cur, ref Out_Parameter_t_w_cur, ref Out_Parameter_b_f_cur, ref Out_Parameter_scale_cur, ref Out_Parameter_scale_step, ref Out_Parameter_t_w_red, ref Out_Parameter_newSectProp, Service);
							Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900015d3cbbb6_478a_45c6_b17c_5d66c572b6d2(ref IBST, Service);
							Save_resulting_eta(ref IBST, ref Out_Parameter_eta_lower, ref Out_Parameter_scale_lower, ref Out_Parameter_scale_cur, Service);
							Increment_loop_counter9f996b66_d955_487e_b011_b26a478dbd3d(ref Out_Parameter_eta_upper, ref Out_Parameter_eta_lower, ref Out_Parameter_scale_cur, ref Out_Parameter_scale_step, ref Out_Parameter_curLoop, Service);
						}
						Test1(Service);
					}
					else
					{
						Set_lower_iteration_limit6a2529b0_688b_4968_82b3_a4a141be6126(ref IBST, ref Out_Parameter_eta_lower, ref Out_Parameter_scale_lower, ref Out_Parameter_scale_cur, ref Out_Parameter_scale_step, Service);
						while( Out_Parameter_eta_lower > IBST.eta_all && Out_Parameter_curLoop < Out_Parameter_maxLoop )
						{
							Set_section_propertiesc2464b30_79d9_40e7_baeb_66574ff48f1e(ref IBST, ref pcStiffenerSpan, ref Out_Parameter_t_f_orig, ref Out_Parameter_h_w_orig, ref Out_Parameter_t_w_orig, ref Out_Parameter_b_f_orig, ref Out_Parameter_t_f_cur, ref Out_Parameter_h_w_cur, ref Out_Parameter_t_w_cur, ref Out_Parameter_b_f_cur, ref Out_Parameter_scale_cur, ref Out_Parameter_scale_step, ref Out_Parameter_t_w_red, ref Out_Parameter_newSectProp, Service);
							Call_CCalneFen_BucklingStiffenerInteractionTaskModel_190001334d7f83_707c_4e63_b1a8_a9f126f0ac75(ref IBST, Service);
							Save_resulting_eta7e7e759c_2134_4a49_a018_aabcb3f8c645(ref IBST, ref Out_Parameter_eta_upper, ref Out_Parameter_scale_upper, ref Out_Parameter_scale_cur, Service);
							Increment_loop_counter041ab849_32d0_4374_8f6b_a5d8905b8d4b(ref Out_Parameter_eta_upper, ref Out_Parameter_eta_lower, ref Out_Parameter_curLoop, ref Out_Parameter_maxLoop, Service);
						}
					}
					Reset_loop_count(ref Out_Parameter_curLoop, ref Out_Parameter_maxLoop, ref Out_Parameter_test_var, Service);
					// Bisection stops when the utilisation is within 0.005, the budget runs out,
					// or the scale bracket is narrower than 0.0001. eta_cur starts at zero, so the
					// first pass runs whenever eta_all exceeds 0.005.
					while( Math.Abs(Out_Parameter_eta_cur - IBST.eta_all) > 0.005 && Out_Parameter_curLoop < Out_Parameter_maxLoop && Math.Abs(Out_Parameter_scale_upper - Out_Parameter_scale_lower) > 0.0001 )
					{
						Set_section_properties54f63ba8_fcd8_48e7_ba9b_e1015fec6912(ref IBST, ref pcStiffenerSpan, ref Out_Parameter_t_f_orig, ref Out_Parameter_h_w_orig, ref Out_Parameter_t_w_orig, ref Out_Parameter_b_f_orig, ref Out_Parameter_t_f_cur, ref Out_Parameter_h_w_cur, ref Out_Parameter_t_w_cur, ref Out_Parameter_b_f_cur, ref Out_Parameter_scale_upper, ref Out_Parameter_scale_lower, ref Out_Parameter_scale_cur, ref Out_Parameter_t_w_red, ref Out_Parameter_newSectProp, Service);
						Call_CCalneFen_BucklingStiffenerInteractionTaskModel_1900013926af59_4b7c_4f2e_8984_af69e3e43011(ref IBST, Service);
						Prepare_next_stepf78e9f88_0659_4b94_a47c_061a81e3b61a(ref IBST, ref Out_Parameter_eta_upper, ref Out_Parameter_eta_lower, ref Out_Parameter_eta_cur, ref Out_Parameter_scale_upper, ref Out_Parameter_scale_lower, ref Out_Parameter_scale_cur, ref Out_Parameter_curLoop, Service);
					}
					// The slenderness check uses the dimensions of the last trial, which is not
					// necessarily an end of the bracket.
					Initialize_Interface_object(ref pcStiffenerSpan, ref Out_Parameter_t_f_cur, ref Out_Parameter_h_w_cur, ref Out_Parameter_t_w_cur, ref Out_Parameter_b_f_cur, ref Out_Parameter_ISS, Service);
					Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001(ref Out_Parameter_ISS, Service);
					Set_result(ref IBST, ref Out_Parameter_t_f_cur, ref Out_Parameter_h_w_cur, ref Out_Parameter_t_w_cur, ref Out_Parameter_b_f_cur, ref Out_Parameter_curLoop, ref Out_Parameter_maxLoop, ref Out_Parameter_ISS, Service);
				}
				else
				{
					Z_req_Z(ref IBST, Service);
				}
			}
			return true;
		}
		#endregion
	}
}
