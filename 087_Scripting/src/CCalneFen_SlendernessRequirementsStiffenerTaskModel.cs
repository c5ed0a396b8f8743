/*
 * Computes the slenderness requirements of one stiffener, reading every input from the
 * ISlendernessStiffener object and writing every result back onto it. RunLinkCompiled first zeros
 * the requirement fields. It then computes minimum web thickness, minimum flange thickness and
 * minimum flange breadth in that order, and for stiffeners on a web adds a minimum moment of
 * inertia. The local variables only mirror values also stored on the object.
 */
using System.Diagnostics.CodeAnalysis;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using MELVENIX_RV5_Decl = RuleInterfaces.MELVENIX_RV5;


using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
// Proj: CalneFen_205007/CCalneFen_SlendernessRequirementsStiffenerTaskModel


namespace Scripting 
{
	public class CCalneFen_SlendernessRequirementsStiffenerTaskModel : TaskDiagramBase
	{ 

		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
	
		public static bool Initialize1d766fa7_a5cf_4015_8ea7_b55aa18de865(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, ref double 
			t_w_min, ref double 
			t_f_min, ref double 
			b_f_min, IRuleService Service = null) 
		{
	
			// Zeroing I_st_min here matters because it is recomputed only for stiffeners on a web,
			// so every other stiffener reports zero.
			ISS.t_w_min = 0.0;
			ISS.t_f_min = 0.0;
			ISS.b_f_min = 0.0;
			ISS.I_st_min = 0.0;

			return true;
		}

		public static bool Calculate_Minimum_Web_Thickness(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, ref double 
			h_w, ref double 
			C_w, ref double 
			t_w_min, ref double 
			tc_f, IRuleService Service = null) 
		{          
	
			h_w = 0.0;
			C_w = 0.0;
			t_w_min = 0.0;
			
			tc_f = ISS.tc_f;
			// For a flat bar, the flange corrosion addition passed to the rule is the web's
			// corrosion addition.
			if (ISS.StiffenerType == StiffenerTypeEnum.FLATBAR)
			{
				tc_f = ISS.tc_w;
			}
			Rules.t_w_min_sl_OK(
			    ISS.StiffenerType
			  , ISS.NonContStraightFlangesWithEndBrackets
			  , ISS.FBnoHullGirderBending
			  , ISS.FBbottomGirderSpecialSlendernessReq
			  , ISS.FBisStrengtheningHatchCoamingOrCover
			  , ISS.h_gross
			  , ISS.t_f_gross
			  , tc_f
			  , ISS.tc_p
			  , ISS.R_eH_stiffener
			    , out h_w
			    , out C_w
			    , out t_w_min
			);
		
			// h_w is stored on ISS because the flange breadth step reads ISS.h_w, so the web
			// thickness step must run before it.
			ISS.h_w = h_w;
			ISS.C_w = C_w;
			ISS.t_w_min = t_w_min;

			return true;
		}

		public static bool Calculate_Minumum_Flange_Thickness(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, ref double 
			b_f_out, ref double 
			C_f, ref double 
			t_f_min, IRuleService Service = null) 
		{
	
			b_f_out = 0.0;
			C_f = 0.0;
			t_f_min = 0.0;


			Rules.t_f_min_sl_OK(
			  ISS.StiffenerType
			, ISS.NonContStraightFlangesWithEndBrackets
			, ISS.b_f_gross
			, ISS.t_w_gross
			, ISS.tc_w
			, ISS.R_eH_stiffener
			    , out b_f_out
			    , out C_f
			    , out t_f_min
			);
			ISS.b_f_out = b_f_out;
			ISS.C_f = C_f;
			ISS.t_f_min = t_f_min;

			return true;
		}

		public static bool Calculate_Minimum_Flange_Breadth(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, ref double 
			h_w, ref double 
			tc_f, ref double 
			b_f_min, ref bool 
			b_f_min_may_be_disregarded, ref double 
			tw_net, IRuleService Service = null) 
		{
	
			b_f_min = 0.0;

			Rules.b_f_min_sl_OK(
			  ISS.StiffenerType
			, ISS.h_gross
			, ISS.t_f_gross
			, ISS.tc_f
			    , out b_f_min
			);

			// Net web thickness: for example, 12.0 gross minus 1.5 corrosion addition gives 10.5.
			tw_net = ISS.t_w_gross - ISS.tc_w;
			Rules.t_w_min_for_T_as_bulb_OK(
			  tw_net
			, ISS.R_eH_stiffener
			, ISS.h_w
			    , out b_f_min_may_be_disregarded
			);

			// When the rule reports that the minimum flange breadth may be disregarded, it is
			// reported as zero instead of the computed value.
			if (b_f_min_may_be_disregarded)
			{
				b_f_min = 0.0;
			}

			ISS.b_f_min = b_f_min;

			return true;
		}

		public static bool Calculate_Minimum_Stiffness(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, ref double 
			I_st_min, ref double 
			C, IRuleService Service = null) 
		{
	
			I_st_min = 0.0;
			C = 0.0;

			Rules.I_st_min_sl_OK(
			  ISS.l
			, ISS.A_eff
			, ISS.R_eH_plate      // REH of plate
			     , out C
			     , out I_st_min
			);

			ISS.C = C;
			ISS.I_st_min = I_st_min;

			return true;
		}

		public static bool Calculate_Minimum_Stiffnessa0d7a9ae_8f51_4153_8317_a602bd965a37(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, ref double 
			I_web_st_min, IRuleService Service = null) 
		{
	
			Rules.I_web_st_min_sl_OK(
			  ISS.l
			, ISS.s
			, ISS.t_plate
			, ISS.R_eH_plate
			    , out I_web_st_min
			);

			// This formula yields no coefficient, so C is zeroed and the result goes into the same
			// I_st_min field used in the longitudinal case.
			ISS.C = 0.0;
			ISS.I_st_min = I_web_st_min;

			return true;
		}

		public static bool RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener 
			ISS, IRuleService Service = null) 
		{
	


			
			Service = Service ?? GlobalService;


			double
			h_w = 0.0;

			double
			C_w = 0.0;

			double
			t_w_min = 0.0;

			double
			tc_f = 0.0;

			double
			b_f_out = 0.0;

			double
			C_f = 0.0;

			double
			t_f_min = 0.0;

			double
			b_f_min = 0.0;

			bool
			b_f_min_may_be_disregarded = false;

			double
			tw_net = 0.0;

			{ // Predecessor with no result
				Initialize1d766fa7_a5cf_4015_8ea7_b55aa18de865(ref ISS, ref t_w_min, ref t_f_min, ref b_f_min, Service);
			}

			Calculate_Minimum_Web_Thickness(ref ISS, ref h_w, ref C_w, ref t_w_min, ref tc_f, Service);

			Calculate_Minumum_Flange_Thickness(ref ISS, ref b_f_out, ref C_f, ref t_f_min, Service);

			Calculate_Minimum_Flange_Breadth(ref ISS, ref h_w, ref tc_f, ref b_f_min, ref b_f_min_may_be_disregarded, ref tw_net, Service);

			// Only stiffeners on a web get a stiffness requirement. Longitudinal ones use length,
			// effective area and plate yield, and the others use length, spacing, plate thickness
			// and plate yield.
			if (ISS.IsOnWeb)
			{
				if (ISS.IsLongitudinal)
				{
					double
					I_st_min = 0.0;

					double
					C = 0.0;


					Calculate_Minimum_Stiffness(ref ISS, ref I_st_min, ref C, Service);
				}
				else
				{
					double
					I_web_st_min = 0.0;


					Calculate_Minimum_Stiffnessa0d7a9ae_8f51_4153_8317_a602bd965a37(ref ISS, ref I_web_st_min, Service);
				}
			}

			return true;
		}


	}
}
