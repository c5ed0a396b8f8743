/*
 * Works out minimum plate thickness for slenderness on one plate by checking each of its
 * rectangular panels (EPPs). Each EPP that is checked gets its own result record. The plate gets
 * the single EPP record with the largest gross minimum thickness. RunLinkCompiled first
 * initializes the plate record with zero minima. For each EPP it then classifies the panel, picks
 * either the PSM web/flange rule or the general rule, stores the EPP record and updates the plate
 * record. At the end it attaches the plate record only if some EPP raised the gross minimum above
 * zero.
 */
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

using RuleInterfaces.CSRH;

namespace Scripting
{
    public class CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel : TaskDiagramBase
    {
		public static AllRuleBases Rules				
		{
			get { return AllRuleBases.Instance; }
		}
		/// <summary>
		/// Fills in identity, end points, yield, corrosion addition and actual net and gross
		/// thickness from the plate. tp_min and tp_min_gr start at 0, so the first EPP with a
		/// positive gross minimum replaces them in Update_plate_result_object.
		/// </summary>
		public static bool Initialize_plate_result_object(ref IPcPlate pcPlate, ref double XPositionInmm, ref PlateSlendernessResults results, ref bool hasResults, IRuleService Service = null)
		{
			results = new PlateSlendernessResults();
			results.Panel = pcPlate.PcPanel.Name;
			results.PanelScriptID = pcPlate.PcPanel.ScriptId;
			results.PlateScriptID = pcPlate.ScriptId;
			results.Name = pcPlate.Name;
			results.XPos = XPositionInmm;
			results.StartY = pcPlate.StartPoint_forReportingOnly.Y;
			results.StartZ = pcPlate.StartPoint_forReportingOnly.Z;
			results.EndY = pcPlate.EndPoint_forReportingOnly.Y;
			results.EndZ = pcPlate.EndPoint_forReportingOnly.Z;
			results.ReH = pcPlate.Yield;
			results.tc = pcPlate.CorrosionAddition;
			results.tp_act = pcPlate.NetThickness;
			results.tp_act_gr = pcPlate.GrossThickness;
			results.tp_min = 0;
			results.tp_min_gr = 0;
			hasResults = false; 
			return true;
		}
		/// <summary>
		/// Resets C and t_p_min to 0 and takes s as the EPP's short side length. A panel counts as
		/// a compartment boundary if it is hull envelope, tank boundary or cargo hold boundary. It
		/// counts as a web if its Level2 position is wing/inner side plating or a longitudinal
		/// bulkhead web, and as a flange for a longitudinal bulkhead flange. Below rule edition
		/// 202301, calcSlendernessEPP always stays true and the corrugation flags are not touched.
		/// </summary>
		public static bool Variables50f7404a_816b_44a9_8f1c_1a3cb4995fee(ref Ship Ship, ref IPcRectPanel pcEPP, ref double C, ref double t_p_min, ref double s, ref bool isCompartmentBoundary, ref bool isWeb, ref bool isFlange, ref bool isPSM, ref bool calcSlendernessEPP, ref double b_f, ref double b_w, ref double b_w_proj, ref bool isVerticallyCorrugatedBhd, ref bool isHorizontalCorrugatedBhd, IRuleService Service = null)
		{
			C = 0;
			t_p_min = 0;
			s = pcEPP.ShortSideLength;
			isCompartmentBoundary = pcEPP.IsHullEnvelope || pcEPP.IsTankBoundary || pcEPP.IsCargoHoldBoundary;
			isWeb = pcEPP.Level2Position == MEnumLevel2.WingOrInnerSidePlating || pcEPP.Level2Position == MEnumLevel2.LongBhdWeb;
			isFlange = pcEPP.Level2Position == MEnumLevel2.LongBhdFlange;
			isPSM =  isWeb | isFlange;
			calcSlendernessEPP = true;
			if (Ship.ApplicableRules.RuleEdition >= 202301 &&
				OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsSuperstructureOrDeckhouseNotContributingToLongitudinalStrength(
				pcEPP.Level1Position, pcEPP.BendingEfficiency))
			{
				// Not a member of the long.strength cross-section. Do not calculate.
				calcSlendernessEPP = false;
			}
			// This block runs only while the EPP is still marked for calculation. A superstructure
			// or deckhouse panel that was already excluded skips the corrugation checks.
			if (Ship.ApplicableRules.RuleEdition >= 202301 & calcSlendernessEPP)
			{
				// Only applicable for 2023_01 and higher rules.
				// Define variables
				isVerticallyCorrugatedBhd = false;
				isHorizontalCorrugatedBhd = false;
				
				// Check if vertically corrugated bhd. If it is, set to zero since we don't
				// need to calculate
				isVerticallyCorrugatedBhd = pcEPP.IsVerticallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
				// The horizontal check runs only when the panel is not vertically corrugated. b_f,
				// b_w and b_w_proj are passed by ref and may be written by whichever check ran.
				if (!isVerticallyCorrugatedBhd)
				{
					// Check if horizontally corrugated bhd. If it is, set to zero since we don't
					// need to calculate
					isHorizontalCorrugatedBhd = pcEPP.IsHorizontallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
				}
				
				if (isVerticallyCorrugatedBhd | isHorizontalCorrugatedBhd)
				{
					// Not calculated for vertically or horizontally corrugated bhd.
					calcSlendernessEPP = false;
				}
				
			}
			return true;
		}
		/// <summary>
		/// For a web, the rule uses the short side s and the EPP yield. For a flange, s is replaced
		/// by the free flange width. That width is copied to b_f_out, which
		/// GetFlangeAttachedWebPlate may change, and the changed value is what t_f_PSM_OK receives.
		/// Because s is by ref, the free flange width, not the short side, is what the EPP record
		/// later reports.
		/// </summary>
		public static bool Calculate_PSM_Slenderness_Requirement(ref IPcPlate pcPlate, ref IPcStructurePart pcStructurePart, ref IPcRectPanel pcEPP, ref double C, ref double t_p_min, ref double s, ref bool isWeb, ref bool isFlange, ref double b_f_out, ref bool isTShape, ref IPcPlate webPlate, IRuleService Service = null)
		{
			if (isWeb)
			{
				Rules.t_w_PSM_OK(s, pcEPP.Yield, out C, out t_p_min);
			}
			else if (isFlange)
			{
				s = pcPlate.CalculateFreeFlangeForPSM();
				b_f_out = s;
				webPlate = pcPlate.GetFlangeAttachedWebPlate(pcStructurePart, ref b_f_out, ref isTShape);
				Rules.t_f_PSM_OK(b_f_out, pcEPP.Yield, out C, out t_p_min);
			}
			return true;
		}
		/// <summary>
		/// General requirement, based on short side, yield and whether the panel bounds a
		/// compartment.
		/// </summary>
		public static bool Calculate_Slenderness_Requirement(ref IPcRectPanel pcEPP, ref double C, ref double t_p_min, ref double s, ref bool isCompartmentBoundary, IRuleService Service = null)
		{
			Rules.t_p_min_OK(s, pcEPP.Yield, isCompartmentBoundary, out C, out t_p_min);
			return true;
		}
		/// <summary>
		/// Geometry, yield and corrosion come from the EPP, while actual thicknesses come from the
		/// parent plate. The gross minimum adds the EPP's corrosion addition to the net minimum:
		/// for example, t_p_min 9.5 with tc 1.5 gives tp_min_gr 11.0. The record is stored on the
		/// EPP itself.
		/// </summary>
		public static bool Add_epp_result_object(ref IPcPlate pcPlate, ref double XPositionInmm, ref IPcRectPanel pcEPP, ref double C, ref double t_p_min, ref double s, ref PlateSlendernessResults resultsEPP, IRuleService Service = null)
		{
			resultsEPP = new PlateSlendernessResults();
			resultsEPP.Panel = pcPlate.PcPanel.Name;
			resultsEPP.PanelScriptID = pcPlate.PcPanel.ScriptId;
			resultsEPP.PlateScriptID = pcPlate.ScriptId;
			resultsEPP.Name = pcPlate.Name;
			resultsEPP.EPPId = pcEPP.Id;
			resultsEPP.XPos = XPositionInmm;
			resultsEPP.StartY = pcEPP.StartPoint_forReportingOnly.Y;
			resultsEPP.StartZ = pcEPP.StartPoint_forReportingOnly.Z;
			resultsEPP.EndY = pcEPP.EndPoint_forReportingOnly.Y;
			resultsEPP.EndZ = pcEPP.EndPoint_forReportingOnly.Z;
			resultsEPP.s = s;
			resultsEPP.C = C;
			resultsEPP.ReH = pcEPP.Yield;
			resultsEPP.tc = pcEPP.CorrosionAddition;
			resultsEPP.tp_act = pcPlate.NetThickness;
			resultsEPP.tp_act_gr = pcPlate.GrossThickness;
			resultsEPP.tp_min = t_p_min;
			resultsEPP.tp_min_gr = t_p_min + pcEPP.CorrosionAddition;
			pcEPP.AddSlendernessResult(resultsEPP);
			return true;
		}
		/// <summary>
		/// Keeps the governing EPP by strict greater-than, so on a tie the earlier EPP stays. For
		/// example, starting at 0, an EPP with 11.0 is taken, and a later one with 10.5 is ignored.
		/// Name and geometry fields keep the plate's values; only the requirement fields and EPPId
		/// are copied.
		/// </summary>
		public static bool Update_plate_result_object(ref PlateSlendernessResults results, ref bool hasResults, ref double C, ref double s, ref PlateSlendernessResults resultsEPP, IRuleService Service = null)
		{
			if (resultsEPP.tp_min_gr > results.tp_min_gr)
			{
				results.s = resultsEPP.s;
				results.C = resultsEPP.C;
				results.tp_min = resultsEPP.tp_min;
				results.tp_min_gr = resultsEPP.tp_min_gr;
				results.EPPId = resultsEPP.EPPId;
				hasResults = true;
			}
			return true;
		}
		/// <summary>
		/// With no EPPs, or none giving a gross minimum above 0, the plate receives no record.
		/// </summary>
		public static bool Add_plate_result_object(ref IPcPlate pcPlate, ref PlateSlendernessResults results, ref bool hasResults, IRuleService Service = null)
		{
			if (hasResults)
				pcPlate.AddSlendernessResult(results);
			return true;
		}
		public static bool RunLinkCompiled(ref IPcPlate pcPlate, ref IPcStructurePart pcStructurePart, ref double XPositionInmm, ref Ship Ship, IRuleService Service = null)
		{
			Service = Service ?? GlobalService;
			PlateSlendernessResults results = null;
			bool hasResults = false;
			Initialize_plate_result_object(ref pcPlate, ref XPositionInmm, ref results, ref hasResults, Service);
            for (var i = 0; i < pcPlate.RectPanels.Count; i++)
            {
                // All per-EPP locals are declared inside the loop, so no value carries over from
                // the previous panel.
                IPcRectPanel pcEPP = null;
				pcEPP = pcPlate.RectPanels[i];
				double C = default(double);
				double t_p_min = default(double);
				double s = default(double);
				bool isCompartmentBoundary = default(bool);
				bool isWeb = default(bool);
				bool isFlange = default(bool);
				bool isPSM = default(bool);
				bool calcSlendernessEPP = default(bool);
				double b_f = default(double);
				double b_w = default(double);
				double b_w_proj = default(double);
				bool isVerticallyCorrugatedBhd = default(bool);
				bool isHorizontalCorrugatedBhd = default(bool);
				Variables50f7404a_816b_44a9_8f1c_1a3cb4995fee(ref Ship, ref pcEPP, ref C, ref t_p_min, ref s, ref isCompartmentBoundary, ref isWeb, ref isFlange, ref isPSM, ref calcSlendernessEPP, ref b_f, ref b_w, ref b_w_proj, ref isVerticallyCorrugatedBhd, ref isHorizontalCorrugatedBhd, Service);
				if (calcSlendernessEPP)
                {
					PlateSlendernessResults resultsEPP = null;
					if (isPSM)
                    {
						double b_f_out = default(double);
						bool isTShape = default(bool);
						IPcPlate webPlate = default(IPcPlate);
						
						Calculate_PSM_Slenderness_Requirement(ref pcPlate, ref pcStructurePart, ref pcEPP, ref C, ref t_p_min, ref s, ref isWeb, ref isFlange, ref b_f_out, ref isTShape, ref webPlate, Service);
					}
					else
					{
						Calculate_Slenderness_Requirement(ref pcEPP, ref C, ref t_p_min, ref s, ref isCompartmentBoundary, Service);
					}
					// Runs only after one of the two requirement methods has set C, t_p_min and s.
					Add_epp_result_object(ref pcPlate, ref XPositionInmm, ref pcEPP, ref C, ref t_p_min, ref s, ref resultsEPP, Service);
					Update_plate_result_object(ref results, ref hasResults, ref C, ref s, ref resultsEPP, Service);

                }
            }
			Add_plate_result_object(ref pcPlate, ref results, ref hasResults, Service);
			return true;
		}
	}
}
