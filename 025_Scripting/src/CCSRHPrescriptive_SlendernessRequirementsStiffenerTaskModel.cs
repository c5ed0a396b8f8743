/*
 * Checks the slenderness requirements of one stiffener and writes them into the
 * StiffenerSlendernessResults passed by ref. It covers minimum web thickness for every checked
 * stiffener, minimum flange thickness and breadth only when flange thickness is positive, and
 * required against actual moment of inertia. From rule edition 202301, superstructure or deckhouse
 * members not contributing to longitudinal strength are skipped. In that case slendernessResult is
 * not reassigned, and the caller keeps whatever object it passed. Initialize_Interface_Object must
 * run before the calculation steps, because they write into the object it creates.
 */
using System;

using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Brix.Rules;
using GALDALOR.Nauticus.Brix.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DLL;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DLL.Results;

using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel : TaskDiagramBase
    {
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		/// <summary>
		/// calculateSlenderness becomes false only when all of these hold: edition 202301 or later,
		/// stiffener and attached plating both present, and the superstructure/deckhouse check
		/// returns true.
		/// </summary>
		public static bool Calculate_slenderness_(ref PrGeneralStiffener prGeneralStiffener, ref int ruleEdition, ref bool calculateSlenderness, IRuleService Service = null)
		{
			calculateSlenderness = true; // Set to true at start, since we have no PrGeneralStiffener object when running compiled.
			if (ruleEdition >= 202301 && (prGeneralStiffener != null)
				&& (prGeneralStiffener.AttacedPlating != null)
				&& (OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(
				prGeneralStiffener.Level1Position, prGeneralStiffener.AttacedPlating.BendingEfficiency)))
			{
				calculateSlenderness = false;
			}
			return true;
		}
		/// <summary>
		/// Creates a new record, replacing any object the caller passed. Span is divided by 1000:
		/// for example, 2500 becomes l = 2.5. Calculate_Minimum_Stiffness later reads this value.
		/// </summary>
		public static bool Initialize_Interface_Object(ref PrGeneralStiffener prGeneralStiffener, ref double XPositionInmm, ref StiffenerSlendernessResults slendernessResult, IRuleService Service = null)
		{
            slendernessResult = new StiffenerSlendernessResults();
			slendernessResult.StiffenerScriptID = prGeneralStiffener.ScriptId;
			slendernessResult.Name = prGeneralStiffener.Name;
			slendernessResult.XPos = XPositionInmm;
			slendernessResult.YPos = prGeneralStiffener.Position.Y;
			slendernessResult.ZPos = prGeneralStiffener.Position.Z;
			slendernessResult.Type = prGeneralStiffener.ProfileTypeName;
			slendernessResult.Dimension = prGeneralStiffener.DimensionsString;
			slendernessResult.ReH_stiff = prGeneralStiffener.Yield;
			slendernessResult.l = prGeneralStiffener.Span / 1000.0;
			slendernessResult.tc_w = prGeneralStiffener.CorrosionAdditionWeb;
			slendernessResult.tw_act = prGeneralStiffener.WebThicknessNet;
			slendernessResult.tw_act_gr = prGeneralStiffener.WebThickness;
			slendernessResult.tc_f = prGeneralStiffener.CorrosionAdditionFlange;
			slendernessResult.tf_act = prGeneralStiffener.FlangeThicknessNet;
			slendernessResult.tf_act_gr = prGeneralStiffener.FlangeThickness;
			slendernessResult.bf_act = prGeneralStiffener.FlangeBreadthNet;
			slendernessResult.bf_act_gr = prGeneralStiffener.FlangeBreadth;
			
			return true;
		}
		/// <summary>
		/// The rule takes gross height, gross flange thickness, and flange and plate corrosion
		/// additions. The gross minimum adds the web corrosion addition: for example, 8.0 + 1.5 =
		/// 9.5.
		/// </summary>
		public static bool Calculate_Minimum_Web_Thickness(ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref double h_w, ref double C_w, ref double tw_min, IRuleService Service = null)
		{
			Rules.t_w_min_sl_OK(prGeneralStiffener.StiffenerType, prGeneralStiffener.Height, prGeneralStiffener.FlangeThickness, prGeneralStiffener.CorrosionAdditionFlange, prGeneralStiffener.CorrosionAdditionPlate, prGeneralStiffener.Yield, out h_w, out C_w, out tw_min);
			slendernessResult.hw = h_w;
			slendernessResult.Cw = C_w;
			slendernessResult.tw_min = tw_min;
			slendernessResult.tw_min_gr = tw_min + prGeneralStiffener.CorrosionAdditionWeb;
			return true;
		}
		/// <summary>
		/// The rule takes gross flange breadth, gross web thickness and web corrosion addition. The
		/// gross minimum adds the flange corrosion addition.
		/// </summary>
		public static bool Calculate_Minumum_Flange_Thickness(ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref double bf_out, ref double C_f, ref double tf_min, IRuleService Service = null)
		{
			Rules.t_f_min_sl_OK(prGeneralStiffener.StiffenerType, prGeneralStiffener.FlangeBreadth, prGeneralStiffener.WebThickness, prGeneralStiffener.CorrosionAdditionWeb, prGeneralStiffener.Yield, out bf_out, out C_f, out tf_min);
			slendernessResult.bf_out = bf_out;
			slendernessResult.Cf = C_f;
			slendernessResult.tf_min = tf_min;
			slendernessResult.tf_min_gr = tf_min + prGeneralStiffener.CorrosionAdditionFlange;
			return true;
		}
		/// <summary>
		/// The gross breadth adds the stiffener's own gross-minus-net flange breadth difference.
		/// For example, bf_min 100 with breadth 150 gross and 148 net gives 102.
		/// </summary>
		public static bool Calculate_Minimum_Flange_Breadth(ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref double bf_min, IRuleService Service = null)
		{
			Rules.b_f_min_sl_OK(prGeneralStiffener.StiffenerType, prGeneralStiffener.Height, prGeneralStiffener.FlangeThickness, prGeneralStiffener.CorrosionAdditionFlange, prGeneralStiffener.CorrosionAdditionPlate, out bf_min);
			slendernessResult.bf_min = bf_min;
			slendernessResult.bf_min_gr = bf_min + prGeneralStiffener.FlangeBreadth - prGeneralStiffener.FlangeBreadthNet;
			return true;
		}
		/// <summary>
		/// With attached plating, Aeff is the stiffener net area plus plate net thickness times
		/// s_eff/100. I_st_min is then computed from l, Aeff, plate yield and the longitudinal
		/// flag. PlateEffectiveWidth and PlateNetThickness are written onto the stiffener and stay
		/// there after return. Without plating, only Ist_act is set, taken from the stiffener's own
		/// net inertia, and Aeff, C and Ist_min keep their defaults.
		/// </summary>
		public static bool Calculate_Minimum_Stiffness(ref PrGeneralStiffener prGeneralStiffener, ref StiffenerSlendernessResults slendernessResult, ref PrPlate prPlate, ref double s_eff, ref bool isLongitudinal, ref double I_st_min, ref double C, ref double I_act, ref double xR, IRuleService Service = null)
		{
			prPlate = prGeneralStiffener.AttacedPlating;
            if (prPlate != null)
             {
				// Find A_eff
				Rules.s_eff_OK(prGeneralStiffener.Spacing, out s_eff);
				slendernessResult.Aeff = prGeneralStiffener.NetArea + prPlate.NetThickness * s_eff/100;

				// Hent reh til plate
				slendernessResult.ReH_plate 			= prPlate.Yield;
							
				isLongitudinal = false;
				// Only PrStiffener instances count as longitudinal; other PrGeneralStiffener types
				// are treated as not longitudinal.
				if(prGeneralStiffener is PrStiffener)
					isLongitudinal = true;
				
				// Calculate I_st_min
				I_st_min 	= 0;
				C 			= 0;
				Rules.I_st_min_sl_OK(slendernessResult.l, slendernessResult.Aeff, slendernessResult.ReH_plate, isLongitudinal, out C, out I_st_min);
				slendernessResult.C 	= C;
				slendernessResult.Ist_min	= I_st_min;
				
				I_act 	= 0;
				
				// Set plating properites to the Stiffener object we are doing the calculations on
				prGeneralStiffener.PlateEffectiveWidth 			    = s_eff;
				prGeneralStiffener.PlateNetThickness 				= prPlate.NetThickness;
				
				// Temporarily turn off the lateral deformation addition of the web
				xR = prGeneralStiffener.LateralDeformationAdditionWeb;
				prGeneralStiffener.LateralDeformationAdditionWeb = 0;
				
				Rules.NetElasticMomentOfInertiaOfStiffener(prGeneralStiffener, out I_act);
				
				prGeneralStiffener.LateralDeformationAdditionWeb = xR; // reset
				
				// Set values
				slendernessResult.Ist_act = I_act;
			}
			else
			{
				slendernessResult.Ist_act = prGeneralStiffener.NetMomentOfInertiaNAParallelToPlate;
			}
			return true;
		}
		/// <summary>
		/// The fixed order is gate, initialize, web, optional flange, then stiffness.
		/// </summary>
		public static bool RunLinkCompiled(ref PrGeneralStiffener prGeneralStiffener, ref double XPositionInmm, ref StiffenerSlendernessResults slendernessResult, ref int ruleEdition, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			bool calculateSlenderness = false;
			Calculate_slenderness_(ref prGeneralStiffener, ref ruleEdition, ref calculateSlenderness, Service);
			if (calculateSlenderness)
            {
				double h_w = default(double);
				double C_w = default(double);
				double tw_min = default(double);
				PrPlate prPlate = default(PrPlate);
				double s_eff = default(double);
				bool isLongitudinal = default(bool);
				double I_st_min = default(double);
				double C = default(double);
				double I_act = default(double);
				double xR = default(double);
				Initialize_Interface_Object(ref prGeneralStiffener, ref XPositionInmm, ref slendernessResult, Service);
				Calculate_Minimum_Web_Thickness(ref prGeneralStiffener, ref slendernessResult, ref h_w, ref C_w, ref tw_min, Service);
				// Profiles with zero flange thickness skip both flange checks, leaving those
				// result fields at their defaults.
				if(prGeneralStiffener.FlangeThickness > 0)
                {
					double bf_out = default(double);
					double C_f = default(double);
					double tf_min = default(double);
					double bf_min = default(double);
					Calculate_Minumum_Flange_Thickness(ref prGeneralStiffener, ref slendernessResult, ref bf_out, ref C_f, ref tf_min, Service);
					Calculate_Minimum_Flange_Breadth(ref prGeneralStiffener, ref slendernessResult, ref bf_min, Service);
                }
				Calculate_Minimum_Stiffness(ref prGeneralStiffener, ref slendernessResult, ref prPlate, ref s_eff, ref isLongitudinal, ref I_st_min, ref C, ref I_act, ref xR, Service);
			}
			return true;
		}
	}
}
