/*
 * Computes the required hatch coaming plate thickness for each qualifying rectangular panel of a
 * plate and records one yielding result per panel. RunLinkCompiled first builds a design load
 * object from the plate's structure part, including deck corner and breadth, which all panels of
 * the plate then share. For rule editions from 202007 onward, each hatch coaming panel gets a
 * fresh result object, and on ESP vessels so does a weather-protected front bulkhead panel. That
 * panel then goes through the Type 2 rule on ESP vessels or the Type 1 rule otherwise, and the
 * result is attached to the panel itself. Earlier editions produce no results.
 */
using Allegro.TaskExecution;
using OBBEBEX.Hull.ShipModel.Panels;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Utilities.ShipPropertyReader;
using GALDALOR.ShipRules.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Models;
using MELVENIX.RuleBase.RV3.Enums;
using Ship = GALDALOR.Nauticus.Hull.Model.Ship;
using IPcShip = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.IPcShip;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using Coordinate = GALDALOR.MOLE.M3D.IntegrationInterfaces.Coordinate;
using M3DVector = GALDALOR.MOLE.M3D.Implementation.M3DVector;


namespace Scripting
{
	public class CCalneFen_HatchCoamingPlate :GALDALOR.ShipRules.Common.TaskDiagramBase
	{

#region data
		/// <summary>
		/// Static shortcut to AllRuleBases.Instance, through which each load and thickness formula
		/// here is called.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
#endregion 

		/// <summary>
		/// Prepares the design load object used by the Type 1 rule. The structure part is taken
		/// from the plate's panel and handed back through its ref parameter, so later steps use the
		/// same part. Deck corner coordinates are fetched through ref arguments and copied into the
		/// load object.
		/// </summary>
		public static bool Init_HSRDesignLoads (ref Ship theShip, ref IPcPlate pcPlate, ref IPcStructurePart pcStructurePart, ref HSRDesignLoadsType HSRDesignLoads, ref double y_dc, ref double z_dc, ref string warningString, ref RuleErrorList theErrorList, IRuleService Service=null)
		{
			#line 124 "CCalneFen_HatchCoamingPlate.task"
			pcStructurePart = pcPlate.PcPanel.PcStructurePart;
			#line 126 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads = new HSRDesignLoadsType();
			#line 127 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
			#line 129 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.shedderArr = 0;
			#line 132 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.IsSectionScantlings = 1;

			#line 137 "CCalneFen_HatchCoamingPlate.task"
			y_dc = 0;
			#line 138 "CCalneFen_HatchCoamingPlate.task"
			z_dc = 0;
			#line 139 "CCalneFen_HatchCoamingPlate.task"
			pcStructurePart.GetDeckCorner(ref y_dc, ref z_dc);

			#line 141 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.y_dc = y_dc;
			#line 142 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.z_dc = z_dc;

			#line 144 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.zFD = pcStructurePart.GetFreeboardDeckHeightAtSide();
			#line 146 "CCalneFen_HatchCoamingPlate.task"
			// z_dc is divided by 1000 and 0.1 is subtracted before the breadth is asked for, so
			// the breadth is read 0.1 below the deck corner in those converted units; for example,
			// z_dc 20000 gives 19.9.
			HSRDesignLoads.B1 = pcStructurePart.GetBreadthAtWithGunwhaleModification(z_dc/1000 - 0.1);
			#line 147 "CCalneFen_HatchCoamingPlate.task"
			// B1 is only checked, not clamped: a breadth more than 0.1 above the ship's B adds a
			// warning to the service's error list, and the calculation goes on with B1 as
			// computed.
			if(HSRDesignLoads.B1 > theShip.MainDimensions.B + 0.1)
			{
				#line 149 "CCalneFen_HatchCoamingPlate.task"
				warningString = "The calculated B1 ( " + HSRDesignLoads.B1.ToString()+"m) is larger than B ( "+theShip.MainDimensions.B.ToString()+"m).";
				#line 150 "CCalneFen_HatchCoamingPlate.task"
			    theErrorList = Service.ErrorList;
				#line 151 "CCalneFen_HatchCoamingPlate.task"
       			theErrorList.AddWarning(warningString,warningString);
			}

			#line 155 "CCalneFen_HatchCoamingPlate.task"
			return true;

		}

		/// <summary>
		/// Creates a fresh yielding result for one panel. It fills identity, geometry, thickness
		/// and material fields from the panel and its plate, and zeroes or dashes the load and
		/// stress fields. The two rule methods then overwrite only P, t_min_net and t_min_gr.
		/// </summary>
		public static bool Initialize_Results_Object6e5f6c6c_bae6_48c9_afa3_8a8733ed5725 (ref double XPositionInmm, ref IPcRectPanel pcEPP, ref PlateYieldingResults resultsPY, IRuleService Service=null)
		{
			#line 157 "CCalneFen_HatchCoamingPlate.task"
resultsPY = new PlateYieldingResults();
			#line 158 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Panel = pcEPP.PcPlate.PcPanel.Name;
			#line 159 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.PlateScriptID = pcEPP.PcPlate.ScriptId;
			#line 160 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Name = pcEPP.PcPlate.Name;
			#line 161 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.EPPId = pcEPP.Id;

			#line 163 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.XPos = XPositionInmm;
			#line 164 "CCalneFen_HatchCoamingPlate.task"
			// Local scantlings are fetched anew for each of the four coordinates.
			resultsPY.StartY = pcEPP.GetIPcLocalScantlings().pcStartPoint.Y;
			#line 165 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.StartZ = pcEPP.GetIPcLocalScantlings().pcStartPoint.Z;
			#line 166 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.EndY = pcEPP.GetIPcLocalScantlings().pcEndPoint.Y;
			#line 167 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.EndZ = pcEPP.GetIPcLocalScantlings().pcEndPoint.Z;

			#line 169 "CCalneFen_HatchCoamingPlate.task"
			// s keeps the short side as stored, while the long side is divided by 1000; a long
			// side of 2500 is reported as l_epp 2.5.
			resultsPY.s = pcEPP.ShortSideLength;
			#line 170 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.l_epp = pcEPP.LongSideLength/1000;
			#line 171 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.y_l = pcEPP.PcLCP.pcPosition.Y;
			#line 172 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.z_l = pcEPP.PcLCP.pcPosition.Z;
			#line 173 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.R = 0;
			#line 174 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.s_b = 0;
			#line 175 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_act_gr = pcEPP.PcPlate.GrossThickness;
			#line 176 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_act_net = pcEPP.PcPlate.NetThickness;
			#line 177 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_c = pcEPP.CorrosionAddition;
			#line 178 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Steel = pcEPP.PcPlate.Steel;
			#line 179 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.R_eH = pcEPP.Yield;
			#line 180 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Eff = pcEPP.PcPlate.BendingEfficiency;
			#line 181 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.ShearEff = pcEPP.PcPlate.ShearEfficiency;
			#line 182 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.loadScenario = "-";
			#line 183 "CCalneFen_HatchCoamingPlate.task"
			// The load condition is fixed to S21 for every panel, and scenario, case and load type
			// are reported as dashes.
			resultsPY.loadCondition = "S21";
			#line 184 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.loadCase = "-";
			#line 185 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.SagHog = "";
			#line 186 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.DesignLoadSet = "";
			#line 187 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.LoadType = "-";
			#line 188 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.a_x = 0; 
			#line 189 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.a_y = 0;
			#line 190 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.a_z = 0;
			#line 191 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.x_0 = 0;
			#line 192 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.y_0 = 0;
			#line 193 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.z_0 = 0;
			#line 194 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.P_s = 0;
			#line 195 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.P_d = 0;
			#line 196 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.P = 0;
			#line 197 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Msw = 0;
			#line 198 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Mwv = 0;
			#line 199 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.Mwh = 0;
			#line 200 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.sigma_hg = 0;
			#line 201 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.alpha = 0;
			#line 202 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.beta = 0;
			#line 203 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.C_a_max = 0;
			#line 204 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.C_a = 0;
			#line 205 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.chi = 0;
			#line 206 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.alpha_p = 0;
			#line 207 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_min_net = 0;
			#line 208 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.isOK = "";
			#line 210 "CCalneFen_HatchCoamingPlate.task"
			return true;

		}

		/// <summary>
		/// Type 2 rule, used for ESP vessels. Both position flags are set to false just before the
		/// wave pressure is computed, so P_C is the value for a coaming that is not the No. 1
		/// forward transverse one and has no forecastle fitted. The net thickness uses the panel
		/// spacing as b and the panel's minimum yield stress. The gross value adds the panel's
		/// corrosion addition, honouring an override.
		/// </summary>
		public static bool Hatch_coaming_rule__Type_2_ship_ (ref IPcRectPanel pcEPP, ref PlateYieldingResults resultsPY, ref bool isNo1ForwardTransverseHatchCoaming, ref bool isForcastleFitted, ref double P_C, ref double b, ref double R_eH, ref double t_net, ref double tmp_t_min_gr, IRuleService Service=null)
		{
			#line 213 "CCalneFen_HatchCoamingPlate.task"
isNo1ForwardTransverseHatchCoaming = false;
			#line 214 "CCalneFen_HatchCoamingPlate.task"
			isForcastleFitted = false;

			#line 217 "CCalneFen_HatchCoamingPlate.task"
			b = pcEPP.GetSpacing();
			#line 218 "CCalneFen_HatchCoamingPlate.task"
			R_eH = pcEPP.MinYield;
			#line 219 "CCalneFen_HatchCoamingPlate.task"
			Rules.WaveLateralPressureHatchCoaming_OK(isNo1ForwardTransverseHatchCoaming, isForcastleFitted, out P_C);
			#line 221 "CCalneFen_HatchCoamingPlate.task"
			Rules.HatchCoamingPlateNetThickness_OK(b, R_eH, P_C, out t_net);

			#line 223 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.P = P_C;
			#line 224 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_min_net = t_net;
			#line 225 "CCalneFen_HatchCoamingPlate.task"
			Rules.GetGrossRequiredThickness(resultsPY.t_min_net, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			#line 226 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_min_gr = tmp_t_min_gr;
			#line 227 "CCalneFen_HatchCoamingPlate.task"
			return true;

		}

		/// <summary>
		/// Type 1 rule, used for ships that are not ESP vessels. Position and height are divided by
		/// 1000 before use, so a panel at XPositionInmm 85000 with MinZ 21500 is evaluated at x 85
		/// and z 21.5, the panel's lowest point.
		/// </summary>
		public static bool Hatch_coaming_rule__Type_1_ship_ (ref Ship theShip, ref double XPositionInmm, ref HSRCommonType HSRCommon, ref IPcStructurePart pcStructurePart, ref HSRDesignLoadsType HSRDesignLoads, ref IPcRectPanel pcEPP, ref PlateYieldingResults resultsPY, ref double s, ref double t_net, ref double L, ref double R_eH, ref double zInm, ref double xInm, ref double P_A, ref double tmp_t_min_gr, IRuleService Service=null)
		{
			#line 232 "CCalneFen_HatchCoamingPlate.task"
			xInm = XPositionInmm/1000;
			#line 234 "CCalneFen_HatchCoamingPlate.task"
			zInm = pcEPP.MinZ/1000;

			#line 237 "CCalneFen_HatchCoamingPlate.task"
			// These two fields are written into the design load object shared by all panels of the
			// plate, so each panel must set them before the load call, and a later panel
			// overwrites the previous panel's values.
			HSRDesignLoads.IsProtectedFrontBulkhead = pcEPP.IsProtectedFrontBulkhead;
			#line 238 "CCalneFen_HatchCoamingPlate.task"
			HSRDesignLoads.b1 = pcStructurePart.GetHatchCoamingBreadthAt(zInm);
			#line 239 "CCalneFen_HatchCoamingPlate.task"
			// P_A is the horizontal weather design load for the panel's Level1 position at that x
			// and z, drawing on the ship, the shared design loads and HSRCommon.
			Rules.GeneralHorizontalWeatherDesignLoad_OK(theShip, HSRDesignLoads, HSRCommon, xInm, pcEPP.Level1Position, zInm, out P_A);
			#line 241 "CCalneFen_HatchCoamingPlate.task"
			R_eH = pcEPP.MinYield;
			#line 242 "CCalneFen_HatchCoamingPlate.task"
			L = theShip.MainDimensions.L;
			#line 243 "CCalneFen_HatchCoamingPlate.task"
			s = pcEPP.GetSpacing();
			#line 246 "CCalneFen_HatchCoamingPlate.task"
            // Net thickness from ship length, spacing, minimum yield stress and P_A; the gross
            // value is then derived the same way as in the Type 2 rule.
            Rules.HatchCoamingPlateNetThickness_Type1_OK(L, s, R_eH, P_A, out t_net);
			#line 248 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.P = P_A;
			#line 249 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_min_net = t_net;
			#line 250 "CCalneFen_HatchCoamingPlate.task"
			Rules.GetGrossRequiredThickness(resultsPY.t_min_net, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			#line 251 "CCalneFen_HatchCoamingPlate.task"
			resultsPY.t_min_gr = tmp_t_min_gr;
			#line 252 "CCalneFen_HatchCoamingPlate.task"
			return true;

		}

		/// <summary>
		/// Stores the result on the panel rather than on the plate, so a plate with several
		/// qualifying panels carries one result per panel.
		/// </summary>
		public static bool Add__to_yielding_results (ref IPcRectPanel pcEPP, ref PlateYieldingResults resultsPY, IRuleService Service=null)
		{
			#line 254 "CCalneFen_HatchCoamingPlate.task"
pcEPP.AddYieldingResult(resultsPY);
			#line 255 "CCalneFen_HatchCoamingPlate.task"
			return true;

		}

		public static bool RunLinkCompiled (ref Ship theShip, ref IPcPlate pcPlate, ref double XPositionInmm, ref HSRCommonType HSRCommon, IRuleService Service=null)
		{
// When no service is passed, the global rule service is used, and the B1 warning in
// Init_HSRDesignLoads reads its error list.
Service = Service ?? TaskDiagramBase.GlobalService;
			var pcStructurePart = default(IPcStructurePart);
			var HSRDesignLoads = default(HSRDesignLoadsType);
			var y_dc = default(double);
			var z_dc = default(double);
			var warningString = default(string);
			var theErrorList = default(RuleErrorList);
			// Design loads are built once per plate, before the panel loop and before any edition
			// check, so the B1 warning can appear even when no panel qualifies.
			Init_HSRDesignLoads( ref theShip, ref pcPlate, ref pcStructurePart, ref HSRDesignLoads, ref y_dc, ref z_dc, ref warningString, ref theErrorList, Service );
			{
				var pcEPP_ite_1 = ( pcPlate.RectPanels ).Count;
				for( int pcEPP_ite_0 = 0; pcEPP_ite_0 < pcEPP_ite_1; pcEPP_ite_0++ )
				{
					var pcEPP = default(IPcRectPanel);
					pcEPP = pcPlate.RectPanels[ pcEPP_ite_0 ];
					// The edition test sits inside the loop, so for editions below 202007 every
					// panel is skipped and the plate gets no result.
					if( ( theShip.ApplicableRules.RuleEdition >= 202007 ) )
					{
						// A weather-protected front bulkhead panel counts only on ESP vessels,
						// which then send it to the Type 2 rule like any hatch coaming panel.
						if( ( pcEPP.Level1Position == MEnumLevel1.HatchCoaming || ( theShip.ApplicableRules.IsESPVessel && ( pcEPP.Level1Position == MEnumLevel1.HatchCoamingFrontBulkhead_WeatherProtected ) ) ) )
						{
							var resultsPY = default(PlateYieldingResults);
							Initialize_Results_Object6e5f6c6c_bae6_48c9_afa3_8a8733ed5725( ref XPositionInmm, ref pcEPP, ref resultsPY, Service );
							if( theShip.ApplicableRules.IsESPVessel )
							{
								var isNo1ForwardTransverseHatchCoaming = default(bool);
								var isForcastleFitted = default(bool);
								var P_C = default(double);
								var b = default(double);
								var R_eH = default(double);
								var t_net = default(double);
								var tmp_t_min_gr = default(double);
								Hatch_coaming_rule__Type_2_ship_( ref pcEPP, ref resultsPY, ref isNo1ForwardTransverseHatchCoaming, ref isForcastleFitted, ref P_C, ref b, ref R_eH, ref t_net, ref tmp_t_min_gr, Service );
							}
							else
							{
								var L = default(double);
								var R_eH = default(double);
								var zInm = default(double);
								var xInm = default(double);
								var P_A = default(double);
								var s = default(double);
								var t_net = default(double);
								var tmp_t_min_gr = default(double);
								Hatch_coaming_rule__Type_1_ship_( ref theShip, ref XPositionInmm, ref HSRCommon, ref pcStructurePart, ref HSRDesignLoads, ref pcEPP, ref resultsPY, ref s, ref t_net, ref L, ref R_eH, ref zInm, ref xInm, ref P_A, ref tmp_t_min_gr, Service );
							}
							// Added after either rule, giving one result per qualifying panel.
							Add__to_yielding_results( ref pcEPP, ref resultsPY, Service );
						}
					}
				}
			}
			return true;
		}
	}
}
