/*
 * Static steps of a task model that runs prescriptive stiffener checks, for both stiffeners and
 * transverse stiffener spans. Some steps only hand their ref arguments on to other task models
 * (berthing impact, tug contact, sea chest, hatch coaming, minimum thickness, slenderness, section
 * modulus, bracket checks). Others build the data those models need or collect what they return.
 * In the slenderness path, Initialize_Interface_Object fills ISS, s_eff and A_eff, the slenderness
 * model then fills ISS's requirement fields, and Add_Results_Object copies those into a
 * StiffenerSlendernessResults attached to the stiffener. In the buckling path, the worst-case
 * IBucklingStiffener is fetched, the section modulus model runs, and its required dimensions are
 * copied into the worst-case results object. Every step returns true, and all shared state moves
 * through ref parameters.
 */
namespace Scripting
{
	using RuleInterfaces.MELVENIX_RV5;
	using OBBEBEX.ShipRules.PanelCalcComponent;
	using GALDALOR.BRIX.Rules;
	using GALDALOR.Common.MessageHandler;
	using GALDALOR.Nauticus.Hull.CrossSection;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
	using GALDALOR.Nauticus.Hull.HullModel;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.ShipRules.RuleServiceLibrary;
	using System;
	using System.Collections.Concurrent;
	using System.Threading.Tasks;

	/// <summary>Main task model call for MELVENIX_RV5 prescriptive calculation.
	/// The Task model calls a taskLink and gives as input the prescritip objects
	/// <para>Task model:</para>
	/// <para>Namespace: Scripting</para><para>Name: CCalneFen_PrescriptiveCalculationsTaskModel</para>
	/// </summary> 
	// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model.STE
	public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase
	{
		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/AddResults_Object_(1).STE
		public static bool Add_Results_Object259fc2e1_8f92_4f71_8df2_65cf105ffce7(ref double XPositionInmm, ref PrStiffener prStiffener, ref StiffenerSlendernessResults results, ref double tf_min_gr, ref double tw_min_gr, ref double A_eff, ref double xLateralDeformationAdditionWeb, ref double s_eff, ref ISlendernessStiffener ISS, IRuleService Service = null)
		{
			// A fresh results object is made on every call, so the caller's previous results
			// reference is replaced, not reused.
			results = new StiffenerSlendernessResults();
			results.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
			results.Name = prStiffener.Stiffener.Name;
			results.XPos = XPositionInmm;
			results.YPos = prStiffener.Stiffener.Position.Y;
			results.ZPos = prStiffener.Stiffener.Position.Z;
			results.Type = prStiffener.ProfileTypeName;
			results.Dimension = prStiffener.DimensionsString;
			results.ReH_stiff = prStiffener.Yield;
			results.tc_w = prStiffener.CorrosionAdditionWeb;
			results.tc_f = prStiffener.CorrosionAdditionFlange;
			// Everything read from ISS here is valid only after the slenderness task model has run
			// on the same ISS.
			results.hw = ISS.h_w;
			results.Cw = ISS.C_w;
			results.Cf = ISS.C_f;
			results.bf_out = ISS.b_f_out;
			results.Ist_min = ISS.I_st_min;
			results.C = ISS.C;
			results.l = ISS.l;
			results.Aeff = ISS.A_eff;
			results.ReH_plate = ISS.R_eH_plate;
			results.tw_act = prStiffener.WebThicknessNet;
			results.tw_act_gr = prStiffener.WebThickness;
			results.tw_min = ISS.t_w_min;
			// Gross web requirement derived from the net t_w_min, the web corrosion addition and
			// its override flag; the value is written both to the caller's tw_min_gr and to the
			// results.
			Rules.GetGrossRequiredThickness(ISS.t_w_min, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out tw_min_gr);
			results.tw_min_gr = tw_min_gr;

			results.tf_act = prStiffener.FlangeThicknessNet;
			results.tf_act_gr = prStiffener.FlangeThickness;
			results.tf_min = ISS.t_f_min;
			// Defaults to 0.0 so that a profile with no flange thickness reports no gross flange
			// requirement; in that case the caller's tf_min_gr is also left unchanged.
			results.tf_min_gr = 0.0;
			if (prStiffener.FlangeThickness > 0.0)
			{
				Rules.GetGrossRequiredThickness(ISS.t_f_min, prStiffener.CorrosionAdditionFlange, prStiffener.IsCorrosionAdditionFlangeOverridden, out tf_min_gr);
				results.tf_min_gr = tf_min_gr;
			}

			results.bf_act = prStiffener.FlangeBreadthNet;
			results.bf_act_gr = prStiffener.FlangeBreadth;
			results.bf_min = ISS.b_f_min;
			results.bf_min_gr = 0.0;
			// Gross flange breadth is only set when the stiffener has a flange and the net minimum
			// is positive, e.g. b_f_min 100 with tc_f 1.5 gives 101.5; otherwise it stays 0.0.
			if (prStiffener.FlangeBreadth > 0.0 && ISS.b_f_min > 0.0)
			{
				results.bf_min_gr = ISS.b_f_min + prStiffener.CorrosionAdditionFlange;
			}

			// The effective width is set to zero and then to s_eff, so the property is always
			// assigned from a zero value, whatever it held before.
			prStiffener.PlateEffectiveWidth = 0;
			prStiffener.PlateEffectiveWidth = s_eff;

			// The web lateral deformation addition is saved to the ref variable and zeroed, so the
			// moment of inertia read below is computed without it; it is restored right after the
			// read.
			xLateralDeformationAdditionWeb = prStiffener.LateralDeformationAdditionWeb;
			prStiffener.LateralDeformationAdditionWeb = 0;

			// Without attached plating the plate thickness is set to 0, so the inertia below comes
			// from the profile alone.
			if(prStiffener.AttacedPlating != null)
			{
				prStiffener.PlateNetThickness = prStiffener.AttacedPlating.NetThickness;
			}
			else
			{
				prStiffener.PlateNetThickness = 0;
			}

			// The actual inertia must be read after the effective width, the zeroed web addition
			// and the plate thickness have all been set, because it depends on those properties.
			results.Ist_act = prStiffener.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
			prStiffener.LateralDeformationAdditionWeb = xLateralDeformationAdditionWeb;
			prStiffener.PlateEffectiveWidth = 0;
			prStiffener.PlateEffectiveWidth = s_eff;

			// Attaches the filled results to the stiffener; each call adds one more entry.
			prStiffener.AddSlendernessResult(results);

			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_<Berthing>ImpactStiffener_TaskModel.STE
		public static bool Call_CCalneFen_BerthingImpactStiffenerTaskModel_190001(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref Ship theShip, IRuleService Service = null)
		{
			// The called model takes the ship first and the cross section last, in a different
			// order from this method's parameters.
			CCalneFen_BerthingImpactStiffenerTaskModel.RunLinkCompiled(ref theShip, ref prStiffener, ref XPositionInmm, ref prCrossSection, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_<Tug>ContactStiffener_TaskModel.STE
		public static bool Call_CCalneFen_TugContactStiffenerTaskModel_190001(ref double XPositionInmm, ref PrStiffener prStiffener, ref Ship theShip, IRuleService Service = null)
		{
			CCalneFen_TugContactStiffenerTaskModel.RunLinkCompiled(ref theShip, ref prStiffener, ref XPositionInmm, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_SeaChestStiffener_TaskModel.STE
		public static bool Call_CCalneFen_SeaChestStiffenerTaskModel_190001(ref double XPositionInmm, ref PrStiffener prStiffener, ref Ship theShip, IRuleService Service = null)
		{
			CCalneFen_SeaChestStiffenerTaskModel.RunLinkCompiled(ref theShip, ref prStiffener, ref XPositionInmm, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_HatchCoamingPrStiffener.STE
		public static bool Call_CCalneFen_HatchCoamingPrStiffener_190001(ref double XPositionInmm, ref HSRCommonType HSRCommon, ref PrStiffener prStiffener, ref Ship theShip, IRuleService Service = null)
		{
			// Passes the shared HSRCommon block through by reference, so changes made by the hatch
			// coaming model are visible to later steps.
			CCalneFen_HatchCoamingPrStiffener.RunLinkCompiled(ref theShip, ref prStiffener, ref XPositionInmm, ref HSRCommon, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Get_buckling_interface_object_for_worscase.STE
		public static bool Get_buckling_interface_object_for_worscase(ref PrStiffener prStiffener, ref IBucklingStiffener IBST, IRuleService Service = null)
		{
			// The worst-case object is cast directly; an object of another type throws
			// InvalidCastException, while null passes through as null.
			IBST = (IBucklingStiffener)prStiffener.MaxBucklingUtilisationRuleInterfaceObject;
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_<MinimumSectionModulusBucklingStiffener>TaskModel.STE
		public static bool Call_CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel_190001(ref PrStiffener prStiffener, ref IBucklingStiffener IBST, IRuleService Service = null)
		{
			CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel.RunLinkCompiled(ref IBST, ref prStiffener, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Update_worstcase_result_object.STE
		public static bool Update_worstcase_result_object(ref PrStiffener prStiffener, ref StiffenerBucklingResults resultsSB, ref IBucklingStiffener IBST, IRuleService Service = null)
		{
			resultsSB = (StiffenerBucklingResults)prStiffener.MaxBucklingUtilisationBucklingResultsObject;
			// Each required value is clamped at zero, so a negative requirement such as -2.3 is
			// stored as 0.0. The span variant below copies the values without clamping.
			resultsSB.t_f_req = Math.Max(IBST.t_f_req, 0.0);
			resultsSB.h_w_req = Math.Max(IBST.h_w_req, 0.0);
			resultsSB.t_w_req = Math.Max(IBST.t_w_req, 0.0);
			resultsSB.b_f_req = Math.Max(IBST.b_f_req, 0.0);
			resultsSB.Z_req = Math.Max(IBST.Z_req, 0.0);
			resultsSB.t_p_req = Math.Max(IBST.t_p_req, 0.0);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_Min_Thickness_(TRV)_Stiffener_TaskModel.STE
		public static bool Call_CCalneFen_MinimumThicknessTrvStiffenerTaskModel_190001(ref Ship Ship, ref double XPositionInmm, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			CCalneFen_MinimumThicknessTrvStiffenerTaskModel.RunLinkCompiled(ref Ship, ref pcStiffenerSpan, ref XPositionInmm, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Initialize_Interface_Object.STE
		public static bool Initialize_Interface_Object05b90af0_4934_473e_be1e_b6f52a0c24cc(ref IPcPlate pcPlate, ref double A_plate, ref double s_eff, ref ISlendernessStiffener ISS, ref IPcStiffenerSpan pcStiffenerSpan, ref double A_eff, IRuleService Service = null)
		{
			// A new interface object is built on every call, with values from the span in the net
			// and gross terms the slenderness model reads.
			ISS = new ISlendernessStiffener();
			ISS.StiffenerType = pcStiffenerSpan.StiffenerType;
			// Always marked non-longitudinal here; the spans handled by this initialisation are
			// treated as transverse members.
			ISS.IsLongitudinal = false;
			// This value is replaced at the end of the method by the test on the span's Level2
			// position.
			ISS.IsOnWeb = pcStiffenerSpan.IsPrimarySupportMember;
			ISS.NonContStraightFlangesWithEndBrackets = false;
			ISS.h_gross = pcStiffenerSpan.Height;
			ISS.b_f_gross = pcStiffenerSpan.FlangeBreadth;
			ISS.t_f_gross = pcStiffenerSpan.FlangeThickness;
			ISS.t_w_gross = pcStiffenerSpan.WebThickness;
			ISS.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
			ISS.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
			ISS.tc_p = pcStiffenerSpan.CorrosionAdditionPlate;
			// Span is converted from millimetres to metres, e.g. 2500 becomes 2.5.
			ISS.l = pcStiffenerSpan.Span / 1000.0; // in meters
			ISS.s = pcStiffenerSpan.Spacing;
			ISS.R_eH_stiffener = pcStiffenerSpan.Yield;
			// Plate yield and effective area default to zero and stay that way when there is no
			// attached plating.
			ISS.R_eH_plate = 0.0;
			ISS.A_eff = 0.0;
			ISS.RuleRevision = 0; // Default
			ISS.FBnoHullGirderBending = pcStiffenerSpan.FBnoHullGirderBending;
			ISS.FBbottomGirderSpecialSlendernessReq = false; // Default to false, set elsewhere if relevant
			ISS.FBisStrengtheningHatchCoamingOrCover = pcStiffenerSpan.FBisStrengtheningHatchCoamingOrCover;

			// initial values for area of stiffener
			A_eff = pcStiffenerSpan.NetArea;

			// The attached plating is also returned to the caller through pcPlate, which is null
			// when the span has none.
			pcPlate = pcStiffenerSpan.AttachedPlating;
			if (pcPlate != null)
			{
				Rules.s_eff_OK(pcStiffenerSpan.Spacing, out s_eff);

				// Plate area in cm² from thickness and effective width in mm, e.g. 12 mm × 600 mm
				// / 100 = 72 cm², which is then added to the stiffener's net area.
				A_plate = pcPlate.NetThickness * s_eff / 100.0; /* cm2 */
				A_eff = A_eff + A_plate;

				ISS.A_eff = A_eff;
				ISS.R_eH_plate = pcPlate.Yield;
				ISS.t_plate = pcPlate.NetThickness;
			}
			// IsOnWeb ends up true only for stiffeners on the deck or inner-bottom transverse web
			// side, whatever the earlier assignment set.
			ISS.IsOnWeb = pcStiffenerSpan.Level2Position == MEnumLevel2.ScantlingElementDeckTransverseWebSide ||
						  pcStiffenerSpan.Level2Position == MEnumLevel2.ScantlingElementInnerbottomTransverseWebSide;
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_SlendernessRequirementsStiffener_TaskModel.STE
		public static bool Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001ae41f5dc_23da_4f4f_a946_dcab4e117494(ref ISlendernessStiffener ISS, IRuleService Service = null)
		{
			// Fills the requirement fields (minimum thicknesses, breadths, inertia and similar) on
			// the same ISS instance that the results step reads afterwards.
			CCalneFen_SlendernessRequirementsStiffenerTaskModel.RunLinkCompiled(ref ISS, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_AdjustBfOutTrvStiffener_TaskModel.STE
		public static bool Call_CCalneFen_AdjustBfOutTrvStiffenerTaskModel_190001(ref ISlendernessStiffener ISS, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			// Runs after the slenderness model so that it can adjust b_f_out on ISS using span
			// data before the results are recorded.
			CCalneFen_AdjustBfOutTrvStiffenerTaskModel.RunLinkCompiled(ref ISS, ref pcStiffenerSpan, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/AddResults_Object_(2).STE
		public static bool Add_Results_Objecte9fd0aae_d4b2_4298_b059_865f34dab9ce(ref double XPositionInmm, ref StiffenerSlendernessResults results, ref double tw_min_gr, ref double tf_min_gr, ref double s_eff, ref ISlendernessStiffener ISS, ref IPcStiffenerSpan pcStiffenerSpan, ref double A_eff, IRuleService Service = null)
		{
			results = new StiffenerSlendernessResults();
			results.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
			results.Name = pcStiffenerSpan.PcStiffener.Name;
			// Unlike the stiffener variant, this variant also records the span id and start and
			// end points, so each span gets its own results entry.
			results.SpanId = pcStiffenerSpan.SpanId;
			results.XPos = XPositionInmm;
			results.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
			results.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
			results.StartY = pcStiffenerSpan.pcStartPoint.Y;
			results.StartZ = pcStiffenerSpan.pcStartPoint.Z;
			results.EndY = pcStiffenerSpan.pcEndPoint.Y;
			results.EndZ = pcStiffenerSpan.pcEndPoint.Z;
			results.Type = pcStiffenerSpan.ProfileTypeName;
			results.Dimension = pcStiffenerSpan.ProfileDimensionString;
			results.ReH_stiff = pcStiffenerSpan.Yield;
			results.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
			results.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
			results.hw = ISS.h_w;
			results.Cw = ISS.C_w;
			results.Cf = ISS.C_f;
			results.bf_out = ISS.b_f_out;
			results.Ist_min = ISS.I_st_min;
			results.C = ISS.C;
			results.l = ISS.l;
			results.Aeff = ISS.A_eff;
			results.ReH_plate = ISS.R_eH_plate;
			results.tw_act = pcStiffenerSpan.WebThicknessNet;
			results.tw_act_gr = pcStiffenerSpan.WebThickness;
			results.tw_min = ISS.t_w_min;
			Rules.GetGrossRequiredThickness(ISS.t_w_min, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.IsCorrosionAdditionWebOverridden, out tw_min_gr);
			results.tw_min_gr = tw_min_gr;

			results.tf_act = pcStiffenerSpan.FlangeThicknessNet;
			results.tf_act_gr = pcStiffenerSpan.FlangeThickness;
			results.tf_min = ISS.t_f_min;
			results.tf_min_gr = 0.0;
			// The flange requirement in gross terms is only derived when the span has a flange
			// thickness; otherwise it stays 0.0 and the caller's tf_min_gr is left as it was.
			if (pcStiffenerSpan.FlangeThickness > 0.0)
			{
				Rules.GetGrossRequiredThickness(ISS.t_f_min, pcStiffenerSpan.CorrosionAdditionFlange, pcStiffenerSpan.IsCorrosionAdditionFlangeOverridden, out tf_min_gr);
				results.tf_min_gr = tf_min_gr;
			}

			results.bf_act = pcStiffenerSpan.FlangeBreadthNet;
			results.bf_act_gr = pcStiffenerSpan.FlangeBreadth;
			results.bf_min = ISS.b_f_min;
			results.bf_min_gr = 0.0;
			// The breadth is only tested on the span's flange, not on b_f_min being positive, so a
			// zero minimum gives a gross value equal to the flange corrosion addition.
			if (pcStiffenerSpan.FlangeBreadth > 0.0)
			{
				results.bf_min_gr = ISS.b_f_min + pcStiffenerSpan.CorrosionAdditionFlange;
			}

			// Effective width and plate thickness must be set before the inertia is read below,
			// because that property depends on both.
			pcStiffenerSpan.PlateEffectiveWidth = s_eff;
			if (pcStiffenerSpan.AttachedPlating != null)
			{
				pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness;
			}
			else
			{
				pcStiffenerSpan.PlateNetThickness = 0.0;
			}

			results.Ist_act = pcStiffenerSpan.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
			// Adds the results to the span; repeated calls add repeated entries.
			pcStiffenerSpan.AddSlendernessResult(results);

			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Variables.STE
		public static bool Variablesa379a08a_6f26_41a2_8e45_458d86366647(ref PrCrossSection prCrossSection, ref IPcStructurePart structPart, IRuleService Service = null)
		{
			// The cross section is handed on as the generic structure part that the sea chest
			// transverse model expects.
			structPart = prCrossSection;
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_SeaChestTrvStiffener_TaskModel.STE
		public static bool Call_CCalneFen_SeaChestTrvStiffenerTaskModel_190001(ref double XPositionInmm, ref Ship theShip, ref IPcStructurePart pcStructurePart, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			// The ship comes first and the structure part last, a different order from this
			// method's parameters.
			CCalneFen_SeaChestTrvStiffenerTaskModel.RunLinkCompiled(ref theShip, ref pcStiffenerSpan, ref XPositionInmm, ref pcStructurePart, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_HatchCoamingStiffener.STE
		public static bool Call_CCalneFen_HatchCoamingStiffener_190001(ref double XPositionInmm, ref HSRCommonType HSRCommon, ref Ship theShip, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			CCalneFen_HatchCoamingStiffener.RunLinkCompiled(ref theShip, ref pcStiffenerSpan, ref XPositionInmm, ref HSRCommon, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Get_buckling_interface_object_for_worscase.STE
		public static bool Get_buckling_interface_object_for_worscase00438d43_6baa_452b_981b_c65f84d26fe9(ref IBucklingStiffener IBST, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			IBST = (IBucklingStiffener)pcStiffenerSpan.MaxBucklingUtilisationRuleInterfaceObject;
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Stiffener_sectional_properties.STE
		public static bool Stiffener_sectional_propertiesc91e8cbf_8559_4c29_b41d_ee054ee52c95(ref double b_eff, ref IBucklingStiffener IBST, ref double b_eff_1, ref double I, ref double h_w, ref double t_w_red, ref SectionVariableProperties netTrvSectProp, ref IPcStiffenerSpan pcStiffenerSpan, ref double w_na, IRuleService Service = null)
		{
			// The outputs are reset first, so no value from an earlier span carries over if a rule
			// call leaves one unset.
			b_eff = 0.0;
			b_eff_1 = 0.0;
			I = 0.0;
			h_w = 0.0;
			// C_x1 is passed in both ratio positions. b_eff depends on the effective length l_eff,
			// while b_eff_1 below does not.
			Rules.b_eff_sc_OK(IBST.C_x1, IBST.C_x1, IBST.l_eff, pcStiffenerSpan.Spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff);
			Rules.b_eff_1_sc_OK(IBST.C_x1, IBST.C_x1, pcStiffenerSpan.Spacing, IBST.spacPrev, IBST.spacNext, IBST.sigma_x, out b_eff_1);

			// set plate effective width and net thickness to be used further in calculation of sectional properties
			pcStiffenerSpan.PlateEffectiveWidth = b_eff_1;
			// b_eff_1 and the buckling plate thickness are set on the span first, because the
			// later steps read the span's sectional data under these plate settings.
			pcStiffenerSpan.PlateNetThickness = IBST.t_p;

			Rules.h_w_OK(pcStiffenerSpan.StiffenerType, pcStiffenerSpan.Height, pcStiffenerSpan.FlangeThickness, pcStiffenerSpan.CorrosionAdditionFlange, pcStiffenerSpan.CorrosionAdditionPlate, out h_w);

			// net section modulus and lateral deformation addition for twt
			t_w_red = 0.0;
			// Only flat-bar stiffeners get a reduced web thickness; for other types t_w_red stays
			// 0.0 and the web addition is left unchanged.
			if (pcStiffenerSpan.StiffenerType == StiffenerTypeEnum.Flat)
			{
				Rules.t_w_reduced_sc_OK(IBST.t_w, IBST.h_w, pcStiffenerSpan.Spacing, b_eff_1, 3.0, out t_w_red);
				// The addition changes only when the net web thickness differs from t_w_red by
				// more than 1e-5. With t_w 10 and t_w_red 8.5 it becomes 1.5.
				if (Math.Abs(pcStiffenerSpan.WebThicknessNet - t_w_red) > 1.0e-5)
				{
					pcStiffenerSpan.LateralDeformationAdditionWeb = IBST.t_w - t_w_red;
				}
			}

			// Net properties are computed with the full b_eff, and the span's effective width is
			// then switched to b_eff to match them.
			netTrvSectProp = pcStiffenerSpan.GetNetPropertiesWithPlate(IBST.t_p, b_eff, pcStiffenerSpan.WebSlopeAngleInDegrees, false);
			pcStiffenerSpan.PlateEffectiveWidth = b_eff;

			// The neutral axis position is taken from the same net property set, so it matches
			// b_eff and t_p.
			w_na = netTrvSectProp.NetNeutralAxisPlateEffectiveWidth;
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_ minimum_section_modulus_(buckling)_TrvStiffener_TaskModel.STE
		public static bool Call_CCalneFen_MinimumSectionModulusBucklingTrvStiffenerTaskModel_190001(ref IBucklingStiffener IBST, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			// IBST must already be the worst-case buckling object, because the model writes its
			// required dimensions back into it.
			CCalneFen_MinimumSectionModulusBucklingTrvStiffenerTaskModel.RunLinkCompiled(ref IBST, ref pcStiffenerSpan, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/ Update_worstcase_result_object.STE
		public static bool Update_worstcase_result_object31d401c1_0e21_45ca_b371_006ef044b4b3(ref IBucklingStiffener IBST, ref IPcStiffenerSpan pcStiffenerSpan, ref MainFrameBucklingResults resultsMSB, ref StiffenerBucklingResults resultsSB, IRuleService Service = null)
		{
			// Both outputs are cleared, and only the one matching the span kind is filled, so
			// callers must check which is non-null.
			resultsSB = null;
			resultsMSB = null;
			if (pcStiffenerSpan.IsMainFrame)
			{
				// A main frame's worst-case object is cast to MainFrameBucklingResults; an object
				// of another type throws InvalidCastException.
				resultsMSB = (MainFrameBucklingResults)pcStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject;

				// Required values are copied as they are, with no clamping at zero, unlike the
				// stiffener variant above.
				resultsMSB.t_f_req = IBST.t_f_req;
				resultsMSB.h_w_req = IBST.h_w_req;
				resultsMSB.t_w_req = IBST.t_w_req;
				resultsMSB.b_f_req = IBST.b_f_req;
				resultsMSB.Z_req = IBST.Z_req;
				resultsMSB.t_p_req = IBST.t_p_req;
			}
			else
			{
				resultsSB = (StiffenerBucklingResults)pcStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject;

				resultsSB.t_f_req = IBST.t_f_req;
				resultsSB.h_w_req = IBST.h_w_req;
				resultsSB.t_w_req = IBST.t_w_req;
				resultsSB.b_f_req = IBST.b_f_req;
				resultsSB.Z_req = IBST.Z_req;
				resultsSB.t_p_req = IBST.t_p_req;
			}
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Call_CCalneFen_LocalRequirementsMainFrameBracketsTaskModel.STE
		public static bool Call_CCalneFen_LocalRequirementsMainFrameBracketsTaskModel_190001(ref Ship Ship, ref double XPositionInmm, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			// The called model takes the span first and the ship last.
			CCalneFen_LocalRequirementsMainFrameBracketsTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref XPositionInmm, ref Ship, Service);
			return true;
		}

		// STE: PrescriptiveCalculations_Pictures/PrescriptiveCalculations_Model/Initialize_result_object_minimum_thickness_for_stiffener.STE
		public static bool Initialize_result_object_minimum_thickness_for_stiffener(ref double XPositionInmm, ref PrTransverseStiffener prTrvStiffener, ref bool haveMinThickResults, ref StiffenerMinThicknessResults resultsStiffenerMin, ref bool commonResultsSetMin, IRuleService Service = null)
		{
			resultsStiffenerMin = new StiffenerMinThicknessResults();

			resultsStiffenerMin.Name = prTrvStiffener.Name;
			resultsStiffenerMin.StiffenerScriptID = prTrvStiffener.ScriptId;
			// The gross minimum thicknesses start at -1.0 rather than 0.0, so a value that was
			// never filled in can be told apart from a computed zero.
			resultsStiffenerMin.t_min_f_gr = -1.0;
			resultsStiffenerMin.t_min_w_gr = -1.0;

			resultsStiffenerMin.XPos = XPositionInmm;
			resultsStiffenerMin.YPos = prTrvStiffener.PcLCP.pcPosition.Y;
			resultsStiffenerMin.ZPos = prTrvStiffener.PcLCP.pcPosition.Z;
			resultsStiffenerMin.StartY = prTrvStiffener.StartY;
			resultsStiffenerMin.StartZ = prTrvStiffener.StartZ;
			resultsStiffenerMin.EndY = prTrvStiffener.EndY;
			resultsStiffenerMin.EndZ = prTrvStiffener.EndZ;

			// Both flags start false for each new results object, so the steps that follow have to
			// set them again after filling in results.
			commonResultsSetMin = false;
			haveMinThickResults = false;
			return true;
		}
	}
}
