/*
 * Applies the minimum plate thickness for fishing vessels and stern trawlers to each rectangular
 * panel of a plate. A panel qualifies when it lies on the bottom, bilge, side, sheer strake or
 * superstructure side at or below T + 2. RunLinkCompiled loops over the panels, picks the net
 * thickness rule for the ship's notation, and hands the net value to the update step. The update
 * step converts the net value to gross using the panel's corrosion addition. It raises the
 * plate-level result and a per-panel result only when the new gross value is larger, so both end
 * up holding the highest requirement found.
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
using GALDALOR.Brix.Units;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting 
{
	public class CCalneFen_MinimumThicknessPlateFishingVesselTaskModel : TaskDiagramBase
	{
		#region Rules
		
		public static AllRuleBases Rules
		{
			 get { return AllRuleBases.Instance; }
		}
		#endregion
		
		#region Variables
		
		public static bool Set_variables( ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP , ref double z ,IRuleService Service = null)
		{	
		
			// z is the higher of the panel's and the plate's lowest points, and it is the value
			// the draught test compares.
			z =  Math.Max(pcEPP.MinZ, pcPlate.MinZ);
			return true;
		}
		
		public static bool MinThicknessFishingVessel_OK( ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref double k_factor , ref double t_min_net_fishing ,IRuleService Service = null)
		{	
		
			// The net minimum depends only on rule length L and k_factor; the result is written to
			// t_min_net_fishing.
			Rules.MinThicknessFishingVessel_OK(Ship.MainDimensions.L, k_factor, out t_min_net_fishing);
			return true;
		}
		
		public static bool MinThicknessSternTrawler_OK( ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref double k_factor , ref double t_min_net_fishing ,IRuleService Service = null)
		{	
		
			Rules.MinThicknessSternTrawler_OK(Ship.MainDimensions.L, k_factor, out t_min_net_fishing);
			return true;
		}
		
		public static bool Update_results_objectb697e0a0_ccfe_437d_943c_21bad4bd3904( ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate , ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref double k_factor , ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP , ref double t_min_net_fishing , ref double t_min_gr_fishing , ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults eppResults ,IRuleService Service = null)
		{	
		
			// The net requirement is converted to gross using the panel's corrosion addition and
			// its override flag.
			Rules.GetGrossRequiredThickness(t_min_net_fishing, pcEPP.CorrosionAddition, pcEPP.IsCorrosionAdditionOverridden, out t_min_gr_fishing);
			// The plate result is only ever raised, so across panels it keeps the largest gross
			// requirement; the panel size entries a and b are written as zero.
			if( t_min_gr_fishing > resultsPM.t_min_gr)
			{
				resultsPM.t_min_net = t_min_net_fishing;
				resultsPM.t_min_gr = t_min_gr_fishing;
				resultsPM.VesselArea = "n/a";
				resultsPM.k = k_factor;
				resultsPM.tc = pcEPP.CorrosionAddition;
				resultsPM.a = 0;
				resultsPM.b = 0;
				// The requirement text is set only for the two notations; for any other notation
				// the previous text remains.
				if( Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.FishingVesselNotation )
				{
					resultsPM.Requirement = "Minimum thickness, fishing vessel";
				}
				else
				if( Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.SternTrawlerNotation )
				{
					resultsPM.Requirement = "Minimum thickness, stern trawler";
				}
			}
			// An existing panel result is reused only when exactly one is stored. With none or
			// several, a new result is created, appended, and filled with identity, position and
			// actual thicknesses. The casts require MinThicknessResults to be a List<object>.
			if( ((System.Collections.Generic.List<object>)pcEPP.MinThicknessResults).Count == 1)
			{
				eppResults = (RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults)((System.Collections.Generic.List<object>)pcEPP.MinThicknessResults)[0];
			}
			else
			{
				eppResults = new RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults();
				pcEPP.AddMinThicknessResult(eppResults);
				eppResults.PlateScriptID = pcPlate.ScriptId;
				eppResults.Name = pcPlate.Name;
				eppResults.XPos = resultsPM.XPos;
				eppResults.StartY = pcEPP.StartPoint_forReportingOnly.Y;
				eppResults.StartZ = pcEPP.StartPoint_forReportingOnly.Z;
				eppResults.EndY = pcEPP.EndPoint_forReportingOnly.Y;
				eppResults.EndZ = pcEPP.EndPoint_forReportingOnly.Z;
				eppResults.EPPId = pcEPP.Id;
				eppResults.t_act_net = pcPlate.NetThickness;
				eppResults.t_act_gr = pcPlate.GrossThickness;
				// Starting at zero means any positive gross requirement is written into the new
				// entry below.
				eppResults.t_min_gr = 0;
			}
			if( t_min_gr_fishing > eppResults.t_min_gr)
			{
				eppResults.t_min_net = t_min_net_fishing;
				eppResults.t_min_gr = t_min_gr_fishing;
				eppResults.VesselArea = "n/a";
				eppResults.k = k_factor;
				eppResults.tc = pcEPP.CorrosionAddition;
				eppResults.a = 0;
				eppResults.b = 0;
				if( Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.FishingVesselNotation )
				{
					eppResults.Requirement = "Minimum thickness, fishing vessel";
				}
				else
				if( Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.SternTrawlerNotation )
				{
					eppResults.Requirement = "Minimum thickness, stern trawler";
				}
			}
			return true;
		}
		#endregion
		
		#region Start
		
		/// <summary>
		/// Entrypoint generated from Editor. 
		/// Strongly typed parameters.
		/// </summary>
		public static bool RunLinkCompiled( 
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, 
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
			ref double k_factor, 
			ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM,
			IRuleService Service = null)
		{
            Service = Service ?? GlobalService;
			{
				// The panel count is read once, before the loop starts.
				int _i = 0; int _cnt = pcPlate.RectPanels.Count;
				for (;_i < _cnt; _i++)
				{
					OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP = null;
					pcEPP = pcPlate.RectPanels[_i];
					double Out_Parameter_z = 0;
					double Out_Parameter_t_min_net_fishing = 0;
					Set_variables(ref pcPlate, ref pcEPP, ref Out_Parameter_z, Service);
					if( ((IPcLocalScantlings)pcEPP).IsBottom || ((IPcLocalScantlings)pcEPP).IsBilge || ((IPcLocalScantlings)pcEPP).IsSide || ((IPcLocalScantlings)pcEPP).IsSheerStrake || pcEPP.IsSuperstructureSide)
					{
						// z is divided by 1000 before it is compared with T + 2. For example, z
						// 8500 with T 6 gives 8.5 > 8, so that panel is skipped.
						if( (Out_Parameter_z/1000) <= (Ship.MainDimensions.T+2) )
						{
							// The gross thickness and panel result outputs are discarded after
							// each panel.
							double Out_Parameter_dummy_out = 0;
							RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults Out_Parameter_eppResults_dummy = null;
							// If the ship has neither notation, the net value stays 0 and is still
							// passed to the update step.
							if( Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.FishingVesselNotation )
							{
								MinThicknessFishingVessel_OK(ref Ship, ref k_factor, ref Out_Parameter_t_min_net_fishing, Service);
							}
							if( Ship.ApplicableRules.ShipTypeNotationRV5 == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Types.SternTrawlerNotation )
							{
								MinThicknessSternTrawler_OK(ref Ship, ref k_factor, ref Out_Parameter_t_min_net_fishing, Service);
							}
							Update_results_objectb697e0a0_ccfe_437d_943c_21bad4bd3904(ref pcPlate, ref Ship, ref k_factor, ref resultsPM, ref pcEPP, ref Out_Parameter_t_min_net_fishing, ref Out_Parameter_dummy_out, ref Out_Parameter_eppResults_dummy, Service);
						}
					}
				}
			}
			return true;
		}
		#endregion
	}
}
