/*
 * Computes slenderness thickness requirements for a plate by walking its elementary panels, and
 * produces one plate-level result plus one result per panel. RunLinkCompiled drives the sequence.
 * It creates the plate result, then sends each panel flagged for calculation down one of three
 * paths: PSM web or flange, vertical bilge panel, or general plate rule. Last, it attaches the
 * plate result to the plate. Both calculating paths follow the same pattern: convert the net
 * requirement to gross, let it replace the plate result only when larger, and attach a per-panel
 * record to the panel. One plate result object is shared by all iterations and ends up holding the
 * governing panel's values.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using MELVENIX_RV5_Decl = RuleInterfaces.MELVENIX_RV5;


using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using OBBEBEX.ShipRules.PanelCalcComponent;
// Proj: CalneFen_205007/CCalneFen_SlendernessRequirementsPlateTaskModel


namespace Scripting 
{
	public class CCalneFen_SlendernessRequirementsPlateTaskModel : TaskDiagramBase
	{ 

		/// <summary>
		/// Returns the shared AllRuleBases instance on every access, and all rule formulas below
		/// are called through it.
		/// </summary>
		public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}
	
		/// <summary>
		/// Copies the plate's identity, longitudinal position and reporting end points into a new
		/// result, leaving the requirement fields for the panel loop. It must run before the loop,
		/// since every later step reads or compares against this object.
		/// </summary>
		public static bool Initialize_result_object(ref IPcPlate 
			pcPlate, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			results, IRuleService Service = null) 
		{
	
			results = new RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults();
			results.PlateScriptID = pcPlate.ScriptId;
			results.Name = pcPlate.Name;
			results.XPos = XPositionInmm;
			results.StartY = pcPlate.StartPoint_forReportingOnly.Y;
			results.StartZ = pcPlate.StartPoint_forReportingOnly.Z;
			results.EndY = pcPlate.EndPoint_forReportingOnly.Y;
			results.EndZ = pcPlate.EndPoint_forReportingOnly.Z;

			return true;
		}

		/// <summary>
		/// Classifies a panel by its level-2 position alone: side shell or longitudinal bulkhead is
		/// a web, deck is a flange, and any other position leaves all three flags false. The
		/// position is a single value, so isWeb and isFlange can't both be true.
		/// </summary>
		public static bool Is_PSM_web_or_flange_or_plate_in_general_(ref IPcRectPanel 
			prEPP, ref bool 
			isWeb, ref bool 
			isFlange, ref bool 
			isPSM, IRuleService Service = null) 
		{
	
			isWeb = (prEPP.Level2Position == MEnumLevel2.SIDE_SHELL || prEPP.Level2Position == MEnumLevel2.LONG_BULKHEAD);
			isFlange = (prEPP.Level2Position == MEnumLevel2.DECK);
			isPSM = (isWeb || isFlange);
	
			return true;
		}

		public static bool Calculate_PSM_Slenderness_Requirement(ref IPcPlate 
			pcPlate, ref IPcStructurePart 
			structurePart, ref IPcRectPanel 
			prEPP, ref bool 
			isWeb, ref bool 
			isFlange, ref double 
			breadth, ref double 
			C_w, ref double 
			t_min, ref IPcPlate 
			webPlate, ref double 
			b_f_out, ref bool 
			isTShaped, IRuleService Service = null) 
		{
	
			// The panel spacing is the breadth for the web formula and the starting flange breadth
			// for the flange formula.
			breadth = prEPP.GetSpacing();
			// Web and flange use different rule formulas, and the web formula also depends on
			// whether the panel sits in double-skin construction. If neither flag is set, C_w and
			// t_min keep their incoming values.
			if (isWeb)
			{
				Rules.t_w_PSM_min_sl_OK(
				  breadth
				, pcPlate.Yield
				, prEPP.IsPSMInDoubleSkinConstruction()
				, out C_w
				, out t_min
				);
			}
			else if (isFlange)
			{
				b_f_out = breadth;
				// The attached-web lookup receives b_f_out by ref and may change it, so the flange
				// rule uses the breadth it hands back rather than the raw spacing.
				webPlate = pcPlate.GetFlangeAttachedWebPlate(structurePart, ref b_f_out, ref isTShaped);
				Rules.t_f_PSM_min_sl_OK(
				  b_f_out
				, prEPP.Yield
				, out C_w
				, out t_min
				);
			}

			return true;
		}

		public static bool Add_Results_Objectfed4cd22_bd18_454d_ae3d_79d9dcfbe1bd(ref IPcPlate 
			pcPlate, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			results, ref IPcRectPanel 
			prEPP, ref double 
			breadth, ref double 
			C_w, ref double 
			t_min, ref double 
			tmp_t_min_gr, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			resultsEPP, IRuleService Service = null) 
		{
	
			// Converts the net minimum into a gross thickness using the panel's corrosion addition
			// and its override flag.
			Rules.GetGrossRequiredThickness(t_min, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			// Strict greater-than keeps the earlier panel on ties. For example, gross requirements
			// of 8.5, 9.0 and 9.0 over three panels leave the plate result on the second panel.
			// Only the governing panel's breadth, coefficient and thicknesses reach the plate
			// result.
			if (tmp_t_min_gr > results.tp_min_gr)
			{
				results.s = breadth;
				results.C = C_w;
				results.tc = prEPP.CorrosionAddition;
				results.tp_act = pcPlate.NetThickness;
				results.tp_act_gr = pcPlate.GrossThickness;
				results.tp_min = t_min;
				results.tp_min_gr = tmp_t_min_gr;
				results.ReH = prEPP.Yield;
				results.EPPId = prEPP.Id;
			}
			// While no nonzero requirement has been recorded, the descriptive fields are still
			// filled from this panel so the report shows actual thickness, yield and breadth. C,
			// tp_min and EPPId are left unchanged.
			if (Math.Abs(results.tp_min) < MConst.TOLERANCE)
			{
				results.tc = prEPP.CorrosionAddition;
				results.tp_act = pcPlate.NetThickness;
				results.tp_act_gr = pcPlate.GrossThickness;
				results.ReH = prEPP.Yield;
				results.s = breadth;
			}

			// A new per-panel record is built on every call. It carries the plate's identity but
			// the panel's own end points and id, and it is attached to the panel whether or not
			// this panel governs the plate result.
			resultsEPP = new RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults();
			resultsEPP.PlateScriptID = results.PlateScriptID;
			resultsEPP.Name = results.Name;
			resultsEPP.XPos = results.XPos;
			resultsEPP.EPPId = prEPP.Id;
			resultsEPP.StartY = prEPP.StartPoint_forReportingOnly.Y;
			resultsEPP.StartZ = prEPP.StartPoint_forReportingOnly.Z;
			resultsEPP.EndY = prEPP.EndPoint_forReportingOnly.Y;
			resultsEPP.EndZ = prEPP.EndPoint_forReportingOnly.Z;
			resultsEPP.s = breadth;
			resultsEPP.C = C_w;
			resultsEPP.tc = pcPlate.CorrosionAddition;
			resultsEPP.tp_act = pcPlate.NetThickness;
			resultsEPP.tp_act_gr = pcPlate.GrossThickness;
			resultsEPP.tp_min = t_min;
			resultsEPP.tp_min_gr = tmp_t_min_gr;
			resultsEPP.ReH = prEPP.MinYield;
			prEPP.AddSlendernessResult(resultsEPP);            

			return true;
		}

		public static bool Set_some_parameters(ref IPcPlate 
			pcPlate, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			results, ref IPcRectPanel 
			prEPP, IRuleService Service = null) 
		{
	
			// Vertical bilge panels get no requirement of their own. They only fill descriptive
			// fields while no requirement is recorded, using the short side as breadth, and they
			// add no per-panel record.
			if (Math.Abs(results.tp_min) < MConst.TOLERANCE)
			{
				results.tc = prEPP.CorrosionAddition;
				results.tp_act = pcPlate.NetThickness;
				results.tp_act_gr = pcPlate.GrossThickness;
				results.ReH = prEPP.Yield;
				results.s = prEPP.ShortSideLength;
			}

			return true;
		}

		public static bool Initialize_Interface_Object(ref Ship 
			thisShip, ref IPcStructurePart 
			structurePart, ref IPcRectPanel 
			prEPP, ref double 
			t_p_min, ref double 
			C, ref RuleInterfaces.MELVENIX_RV5.ISlendernessPlate 
			ISP, IRuleService Service = null) 
		{
	
			// Builds the rule input from the panel's short side, the part's number of continuous
			// decks, the tank boundary flag and ship length L. C and t_p_min are zeroed here and
			// filled later by Calculate_Slenderness_Requirement.
			ISP = new RuleInterfaces.MELVENIX_RV5.ISlendernessPlate();
			ISP.s = prEPP.ShortSideLength;
			ISP.numberOfContDecks = structurePart.NumberOfContinuousDecks;
			ISP.isTankBoundary = prEPP.IsTankBoundary;
			ISP.L = thisShip.MainDimensions.L;

			ISP.C = 0.0;
			ISP.t_p_min = 0.0;

			// && binds tighter than ||, so this reads as (longitudinal member in a part with
			// superstructure members, above tier 0 at its lower point) or (non-longitudinal
			// superstructure end bulkhead). Branches are tried in order, so a panel that is both
			// strength deck and hull envelope is typed STRENGTH_DECK.
			if (prEPP.IsLongMember && structurePart.HasSuperstructureMembers && prEPP.SuperstructureTierAtLowerPoint > 0 || 
				!prEPP.IsLongMember && prEPP.IsSuperstructureEndBulkhead)
			{
				ISP.plateType = RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.SUPERSTRUCTURE;
			}
			else if (prEPP.IsStrengthDeck)
			{
				ISP.plateType = RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.STRENGTH_DECK;
			}
			else if (prEPP.IsHullEnvelope)
			{
				ISP.plateType = RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.OTHER_EXTERNAL;
			}
			else if (prEPP.IsDeckhouseDeck || prEPP.IsDeckhouseTop || prEPP.IsDeckhouseSide || prEPP.IsDeckhouseEndBulkhead)
			{
				ISP.plateType = RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.NON_EXPOSED_OR_INTERNAL;
			}
			else
			{
				ISP.plateType = RuleInterfaces.MELVENIX_RV5.EnumPlateTypeSlenderness.OTHER_INTERNAL;
			}

			return true;
		}

		public static bool Calculate_Slenderness_Requirement(ref double 
			t_p_min, ref double 
			C, ref RuleInterfaces.MELVENIX_RV5.ISlendernessPlate 
			ISP, IRuleService Service = null) 
		{
	
			// The outputs are reset before the rule call and then copied onto ISP, because
			// Update_Results_Objects reads the requirement from ISP rather than from these locals.
			C = 0.0;
			t_p_min = 0.0;
			/*MELVENIX-RU-SHIP-Pt3Ch3*/
			Rules.t_p_min_OK(ISP.s, ISP.plateType, ISP.isTankBoundary, ISP.numberOfContDecks, ISP.L, out C, out t_p_min);

			ISP.C = C;
			ISP.t_p_min = t_p_min;

			return true;
		}

		public static bool Update_Results_Objects(ref IPcPlate 
			pcPlate, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			results, ref IPcRectPanel 
			prEPP, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			resultsEPP, ref double 
			tmp_t_min_gr, ref double 
			t_p_min, ref double 
			C, ref RuleInterfaces.MELVENIX_RV5.ISlendernessPlate 
			ISP, IRuleService Service = null) 
		{
	
			// Same steps as in the PSM path, but the requirement, breadth and coefficient come
			// from ISP.
			Rules.GetGrossRequiredThickness(ISP.t_p_min, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			if (tmp_t_min_gr > results.tp_min_gr)
			{
				results.tc = prEPP.CorrosionAddition;
				results.tp_act = pcPlate.NetThickness;
				results.tp_act_gr = pcPlate.GrossThickness;
				results.ReH = prEPP.Yield;
				results.s = ISP.s;
				results.C = ISP.C;
				results.tp_min = ISP.t_p_min;
				results.tp_min_gr = tmp_t_min_gr;
				results.EPPId = prEPP.Id;
			}
			if (Math.Abs(results.tp_min) < MConst.TOLERANCE)
			{
				results.tc = prEPP.CorrosionAddition;
				results.tp_act = pcPlate.NetThickness;
				results.tp_act_gr = pcPlate.GrossThickness;
				results.ReH = prEPP.Yield;  
				results.s = ISP.s;
			}
			resultsEPP = new RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults();
			resultsEPP.PlateScriptID = results.PlateScriptID;
			resultsEPP.Name = results.Name;
			resultsEPP.XPos = results.XPos;
			resultsEPP.EPPId = prEPP.Id;
			resultsEPP.StartY = prEPP.StartPoint_forReportingOnly.Y;
			resultsEPP.StartZ = prEPP.StartPoint_forReportingOnly.Z;
			resultsEPP.EndY = prEPP.EndPoint_forReportingOnly.Y;
			resultsEPP.EndZ = prEPP.EndPoint_forReportingOnly.Z;
			resultsEPP.s = ISP.s;
			resultsEPP.C = ISP.C;
			resultsEPP.tc = pcPlate.CorrosionAddition;
			resultsEPP.tp_act = pcPlate.NetThickness;
			resultsEPP.tp_act_gr = pcPlate.GrossThickness;
			resultsEPP.tp_min = ISP.t_p_min;
			resultsEPP.tp_min_gr = tmp_t_min_gr;
			resultsEPP.ReH = prEPP.MinYield;

			prEPP.AddSlendernessResult(resultsEPP);    

			return true;
		}

		public static bool Add_result_object76d6a25e_b945_46ee_8504_7845e294dd3c(ref IPcPlate 
			pcPlate, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults 
			results, IRuleService Service = null) 
		{
	
			// Attaches the aggregated plate result to the plate. It runs once after the loop, so
			// it carries the governing values over all panels.
			pcPlate.AddSlendernessResult(results);

			return true;
		}

		public static bool RunLinkCompiled(ref IPcPlate 
			pcPlate, ref Ship 
			thisShip, ref IPcStructurePart 
			structurePart, ref double 
			XPositionInmm, ref double 
			x_rule, IRuleService Service = null) 
		{


			
			// Falls back to the base class's global service when the caller passes none.
			Service = Service ?? GlobalService;

			

			RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults
			results = null;


			Initialize_result_object(ref pcPlate, ref XPositionInmm, ref results, Service);
			// Panels are visited in list order, and that order decides ties in the governing
			// requirement.
			for (var iEPP = 0; iEPP < pcPlate.RectPanels.Count; iEPP++)
			{
				IPcRectPanel
				prEPP = null;

				prEPP = pcPlate.RectPanels[iEPP];
				// Panels not flagged for calculation contribute nothing, either to the plate
				// result or as a per-panel record.
				if (prEPP.CalculateThisEPP)
				{
					bool
					isWeb = false;

					bool
					isFlange = false;

					bool
					isPSM = false;


					Is_PSM_web_or_flange_or_plate_in_general_(ref prEPP, ref isWeb, ref isFlange, ref isPSM, Service);
					// Path choice: PSM web or flange first, then vertical bilge panels, then the
					// general plate rule for everything else.
					if (isPSM)
					{
						// These locals are declared inside the iteration, so each panel starts
						// from zeros and no value carries over from the previous panel.
						double
						breadth = 0.0;

						double
						C_w = 0.0;

						double
						t_min = 0.0;

						IPcPlate
						webPlate = null;
						
						double
						b_f_out = 0.0;

						bool
						isTShaped = false;

						double
						tmp_t_min_gr = 0.0;

						RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults
						resultsEPP = null;


						Calculate_PSM_Slenderness_Requirement(ref pcPlate, ref structurePart, ref prEPP, ref isWeb, ref isFlange, ref breadth, ref C_w, ref t_min, ref webPlate, ref b_f_out, ref isTShaped, Service);
						Add_Results_Objectfed4cd22_bd18_454d_ae3d_79d9dcfbe1bd(ref pcPlate, ref results, ref prEPP, ref breadth, ref C_w, ref t_min, ref tmp_t_min_gr, ref resultsEPP, Service);
					}
					else if (prEPP.IsBilge == true && prEPP.LongSideDirection == LongSideDirectionEnum.VERTICAL)
					{
						Set_some_parameters(ref pcPlate, ref results, ref prEPP, Service);
					}
					else
					{
						RuleInterfaces.MELVENIX_RV5.ISlendernessPlate
						ISP = null;

						double
						C = 0.0;

						double
						t_p_min = 0.0;

						double
						tmp_t_min_gr = 0.0;

						RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults
						resultsEPP = null;


						Initialize_Interface_Object(ref thisShip, ref structurePart, ref prEPP, ref t_p_min, ref C, ref ISP, Service);

						{ // Predecessor with no result
							Calculate_Slenderness_Requirement(ref t_p_min, ref C, ref ISP, Service);
						}

						Update_Results_Objects(ref pcPlate, ref results, ref prEPP, ref resultsEPP, ref tmp_t_min_gr, ref t_p_min, ref C, ref ISP, Service);
					}
				}
			}

			{ // Predecessor with no result
				Add_result_object76d6a25e_b945_46ee_8504_7845e294dd3c(ref pcPlate, ref results, Service);
			}

			return true;
		}


	}
}
