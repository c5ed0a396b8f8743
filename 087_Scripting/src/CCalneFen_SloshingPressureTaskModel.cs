/*
 * Computes the sloshing design pressure on one panel of a compartment for a loading condition,
 * then finds the design load set and acceptance criteria for that compartment load.
 * RunLinkCompiled is the entry point: it replaces a null service with the global one, creates
 * local holders for every intermediate sloshing value, and calls
 * Calculate_Pressure_Current_compartment and then Design_Load_Set. All arguments pass by
 * reference, so results land in the caller's variables. The pressure step takes the largest of a
 * minimum, a longitudinal and a transverse sloshing pressure, and each of these stays zero when
 * its area test or panel-kind test fails.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
public class CCalneFen_SloshingPressureTaskModel : TaskDiagramBase
{
    /// <summary>
    /// Each access returns the shared AllRuleBases.Instance, so every rule call in this class goes
    /// through one rule object.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }
	
//----------------------subTask Calculate_Pressure_Current_compartment----------------------
public static bool 
Calculate_Pressure_Current_compartment(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	, ref Double XPositionInm
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
	, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling
	, ref Double x_0
	, ref Double y_0
	, ref Double z_0
	, ref Double a_x
	, ref Double a_y
	, ref Double a_z
	, ref string p_displayString
	, ref Double p_tot
	, ref Double p_s_tot
	, ref Double p_d_tot
	, ref Double p_ls
	, ref Double p_ST
	, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn
	, ref Double h_fill
	, ref Double h_max
	, ref Double f_slh
	, ref Double p_slh_min
	, ref Double p_slh_lng
	, ref Double p_slh_wf
	, ref Double xBhd
	, ref Double l_slh
	, ref Double yMin
	, ref Double yMax
	, ref Double zMin
	, ref Double zMax
	, ref Double yFreeEnd
	, ref Double p_slh_t
	, ref Double p_slh_t_reduced
	, ref Double yBhd
	, ref Double b_slh
	, ref Double p_slh_grd
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Calculate_Pressure_Current_compartment_outlink
	/* Outputs actual pressure on current compartment boundaries, considering position
and acceptance criteria.
position ref location for point loads and x_0, y_0, z_0
ref angles for load calculation - a_x a_y a_z
*/
p_ls = 0;
p_ST = 0;
// The display string comes from the load's type text, so it is set even when every sloshing
// pressure ends up zero.
p_displayString=	   	compartmentLoad.LoadTypeString;
// Nothing below sets the reference point or the angles again, so callers always receive zeros for
// them.
x_0 = 0;
y_0 = 0;
z_0 = 0;
a_x = 0;
a_y = 0;
a_z = 0;
// Filling height and maximum tank height feed f_slh, the factor that both the longitudinal and the
// transverse pressure formulas take.
h_fill = compartmentData.FillingHeightSloshing;
h_max = compartmentData.MaximumTankHeight;
//rules P_slh Sloshing values
Rules.f_slh_OK(h_fill, h_max, out f_slh);
p_slh_min = 0;
// Only panels that are not compartment boundaries get the minimum sloshing pressure; boundaries
// keep p_slh_min at zero, so only the longitudinal and transverse terms can raise their total.
if (!(pcScantling.IsCompartmentBoundary)) {
	Rules.P_slh_min_OK(compartmentData, out p_slh_min);
}
// These are reset before the area test, so they stay zero when the panel lies outside the
// longitudinal sloshing area.
p_slh_lng = 0;
p_slh_wf = 0;
xBhd = 0;
// Three tests are applied in order: volume above 100, then the panel's x and z (z divided by 1000
// to match XPositionInm) inside the longitudinal area, a call that also yields l_slh and xBhd,
// then l_slh of at least 0.03 L. For example, with L = 200, l_slh must be at least 6.
// Short-circuiting means l_slh is only tested after the area call has set it.
if(compartmentData.Volume > 100 && compartmentData.IsPositionInLongitudinalSloshingPressureArea(XPositionInm, 
	pcScantling.PcLCP.pcPosition.Z / 1000, out l_slh, out xBhd) && l_slh >= 0.03*Ship.MainDimensions.L ) {

	// Bulkheads, stools, decks, sides and the other listed plating kinds get the plain
	// longitudinal pressure; a panel that matches none of these nor the two branches below keeps
	// p_slh_lng at zero.
	if(pcScantling.IsTransverseBulkhead 
	   || pcScantling.IsTransverseWashBulkhead
	   || pcScantling.IsLowerStoolTransverseBhd
	   || pcScantling.IsUpperStoolTransverseBhd
	   || pcScantling.IsLongitudinalBulkhead
	   || pcScantling.IsLongitudinalWashBulkhead
	   || pcScantling.IsTopSideTankBottom
	   || pcScantling.IsInnerSide
	   || pcScantling.IsHopperTankTop
	   || pcScantling.IsLowerStoolLongitudinalBhd
	   || pcScantling.IsUpperStoolLongitudinalBhd
	   || pcScantling.IsDeck
	   || pcScantling.IsBilge
	   || pcScantling.IsSide
	   || pcScantling.IsSheerStrake) {
		Rules.P_slh_lng_OK(compartmentData.DensitySloshing, l_slh, f_slh, Ship.MainDimensions.L, out p_slh_lng);
	}
	else if(pcScantling.IsStringerOnTransverseBulkhead) {
		// Stringers on transverse bulkheads use the same formula as the plating group above.
		Rules.P_slh_lng_OK(compartmentData.DensitySloshing, l_slh, f_slh, Ship.MainDimensions.L, out p_slh_lng);
	}
	else if (pcScantling.IsTransverseWebFrame) {
		// Web frames first get the plain longitudinal value and then a web-frame value derived
		// from it, using the distance between xBhd and the panel's x relative to l_slh.
		Rules.P_slh_lng_OK(compartmentData.DensitySloshing, l_slh, f_slh, Ship.MainDimensions.L, out p_slh_lng);
		Rules.P_slh_wf_OK(p_slh_lng, System.Math.Abs(xBhd - XPositionInm), l_slh, out p_slh_wf);
		// The web-frame value replaces p_slh_lng, so the maximum taken at the end sees the
		// web-frame figure; p_slh_wf keeps a copy of it.
		p_slh_lng = p_slh_wf;
	}
}
// These are reset before the transverse area test, so they stay zero outside that area.
p_slh_t = 0;
p_slh_t_reduced = 0;
yBhd = 0;
// Same volume limit, then the panel's y and z (divided by 1000) are tested against the transverse
// area, which yields b_slh and yBhd, then b_slh must be at least 0.32 B. For example, B = 40 needs
// b_slh of at least 12.8.
if(compartmentData.Volume > 100 && compartmentData.IsPositionInTransverseSloshingPressureArea(XPositionInm, 
	pcScantling.PcLCP.pcPosition.Y / 1000, pcScantling.PcLCP.pcPosition.Z / 1000, out b_slh, out yBhd) && b_slh >= 0.32*Ship.MainDimensions.B) {

	if(pcScantling.IsTransverseBulkhead 
	   || pcScantling.IsTransverseWashBulkhead
	   || pcScantling.IsLowerStoolTransverseBhd
	   || pcScantling.IsUpperStoolTransverseBhd
	   || pcScantling.IsLongitudinalBulkhead
	   || pcScantling.IsLongitudinalWashBulkhead
	   || pcScantling.IsTopSideTankBottom
	   || pcScantling.IsInnerSide
	   || pcScantling.IsHopperTankTop
	   || pcScantling.IsLowerStoolLongitudinalBhd
	   || pcScantling.IsUpperStoolLongitudinalBhd
	   || pcScantling.IsDeck 
	   || pcScantling.IsBilge
	   || pcScantling.IsSide
	   || pcScantling.IsSheerStrake) {
		// The transverse pressure also depends on the loading condition's GM, unlike the
		// longitudinal one.
		Rules.P_slh_t_OK(compartmentData.DensitySloshing, f_slh, b_slh, Ship.MainDimensions.B,loadingCondition.GM, out p_slh_t);
	}
	else if (pcScantling.IsStringerOnLongitudinalBulkhead(out yMin, out yMax)) {
		// The stringer also yields its y extent, yMin and yMax, which decides below whether the
		// pressure is reduced along it.
		Rules.P_slh_t_OK(compartmentData.DensitySloshing, f_slh, b_slh, Ship.MainDimensions.B,loadingCondition.GM, out p_slh_t);
		
		//check if stringer is within area 
		if( Math.Abs(yMin - yMax) > 0.01) { //i.e. stringer has a length
			// The free end is whichever stringer end lies farther from the bulkhead. yMin and yMax
			// are compared with yBhd times 1000, so they are on the panel-coordinate scale, and
			// the chosen end is divided back by 1000.
			if( Math.Abs(yMin - yBhd*1000) > Math.Abs(yMax - yBhd*1000) ) {
				yFreeEnd = yMin/1000;
			}
			else {
				yFreeEnd = yMax/1000;
			}
			// InterpolateValue_OK receives the bulkhead and free-end positions paired with the
			// full and the half p_slh_t, and the panel's y.
			Rules.InterpolateValue_OK(yBhd, yFreeEnd, p_slh_t, 0.5 * p_slh_t, pcScantling.PcLCP.pcPosition.Y/1000, out p_slh_t_reduced);
			// The result is kept between half and full p_slh_t. With p_slh_t 80: a reduced 30
			// becomes 40, a reduced 64 replaces 80, and a reduced 90 leaves 80 unchanged.
			if(p_slh_t_reduced < 0.5 * p_slh_t) {
				p_slh_t = 0.5 * p_slh_t;
			}
			else if (p_slh_t_reduced < p_slh_t) {
				p_slh_t = p_slh_t_reduced;
			}
		}
	}
	else if (pcScantling.IsLongitudinalDeckGirder(out zMin, out zMax)) {
		Rules.P_slh_t_OK(compartmentData.DensitySloshing, f_slh, b_slh, Ship.MainDimensions.B,loadingCondition.GM, out p_slh_t);
		// The girder value is derived from p_slh_t and the panel's transverse distance from yBhd
		// relative to b_slh.
		Rules.P_slh_grd_OK(p_slh_t, System.Math.Abs(yBhd - pcScantling.PcLCP.pcPosition.Y/1000), b_slh, out p_slh_grd);
		// A girder whose z ends differ by less than 0.01 takes p_slh_grd directly.
		if (Math.Abs(zMin - zMax) < 0.01) { //i.e. girder is on the same height along tank
			p_slh_t = p_slh_grd;
		}
		else {
			// Otherwise the interpolation runs from zMax with the full p_slh_grd to zMin with half
			// of it, evaluated at the higher of the panel's start and end z.
			Rules.InterpolateValue_OK(zMax, zMin, p_slh_grd, 0.5 * p_slh_grd, 
			          Math.Max(pcScantling.pcStartPoint.Z, pcScantling.pcEndPoint.Z), 
			          out p_slh_t_reduced);
			// The three branches cover every case, so the result always lies between half and full
			// p_slh_grd; for example, p_slh_grd 60 gives a value from 30 to 60.
			if(p_slh_t_reduced < 0.5 * p_slh_grd) {
				p_slh_t = 0.5 * p_slh_grd;
			}
			else if (p_slh_t_reduced < p_slh_grd) {
				p_slh_t = p_slh_t_reduced;
			}
			else {
				p_slh_t = p_slh_grd; //No minimum limit for p_slh_grd
			}
		}
	}
}

// The total is the largest of the three candidates; for example, min 20, lng 35 and t 0 give 35.
p_tot = Math.Max(p_slh_min , Math.Max(p_slh_lng , p_slh_t));
// For one-sided pressure the same magnitude is returned with a negative sign.
if (pressureActingOn == RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.One_side) {
	 p_tot = -p_tot;
}
// The whole sloshing pressure is reported as dynamic: the static part is zero and the dynamic part
// equals the signed total.
p_s_tot = 0;
p_d_tot = p_tot;
	return true;
}

//----------------------subTask Design_Load_Set----------------------
public static bool 
Design_Load_Set55c4eb14_5d94_41ee_b9c0_0b6d5ef86150(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
	, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
	, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
	, ref string designLoadSet
	, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
		, IRuleService Service = null) {
    //comp_dis_group_ta_p_MELVENIX_RV5_Design_Load_Set_outlink
	designLoadSet = "-";
// With no compartment load, the set stays "-" and AC keeps the value passed in. Otherwise
// DesignLoadSet_OK sets both from the load type, the compartment type, whether the load case is
// dynamic, the condition, the scenario and the density type.
if (compartmentLoad != null) 
	Rules.DesignLoadSet_OK(compartmentLoad.LoadType, compartmentData.Type, 
	                       loadingCondition.IsDynamicCondition(loadCase),
	                       loadingCondition.Condition, loadScenario, loadingCondition.DensityType,
	                       false, Ship,
	                       out designLoadSet, out AC);
return true;
}


/// <summary>
/// Compiled part of the diagram RunLink ...
/// </summary>
public static bool RunLinkCompiled(
	ref GALDALOR.Nauticus.Hull.Model.Ship Ship
	, ref Double XPositionInm
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
	, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
	, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
	, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
	, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling
	, ref Double x_0
	, ref Double y_0
	, ref Double z_0
	, ref Double a_x
	, ref Double a_y
	, ref Double a_z
	, ref string p_displayString
	, ref Double p_tot
	, ref Double p_s_tot
	, ref Double p_d_tot
	, ref bool pressureFromOneSideOnly
	, ref Double p_ls
	, ref Double p_ST
	, ref string designLoadSet
	, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
	, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn
	, IRuleService Service = null)
{
// A null service is replaced by the global one before either step runs, so both sub-tasks receive
// the same service.
if(Service == null)
	Service = TaskDiagramBase.GlobalService;
//comp_dis_group_t_p_MELVENIX_RV5_RunLink_outlink

	Double _h_fill_0 = 0;
	// Intermediate sloshing values live only in these locals, so only the results in the parameter
	// list reach the caller.
	Double _h_max_1 = 0;
	Double _f_slh_2 = 0;
	Double _p_slh_min_3 = 0;
	Double _p_slh_lng_4 = 0;
	Double _p_slh_wf_5 = 0;
	Double _xBhd_6 = 0;
	Double _l_slh_7 = 0;
	Double _yMin_8 = 0;
	Double _yMax_9 = 0;
	Double _zMin_10 = 0;
	Double _zMax_11 = 0;
	Double _yFreeEnd_12 = 0;
	Double _p_slh_t_13 = 0;
	Double _p_slh_t_reduced_14 = 0;
	Double _yBhd_15 = 0;
	Double _b_slh_16 = 0;
	Double _p_slh_grd_17 = 0;
Calculate_Pressure_Current_compartment(
	ref Ship
	, ref XPositionInm
	, ref loadingCondition
	, ref compartmentData
	, ref compartmentLoad
	, ref pcScantling
	, ref x_0
	, ref y_0
	, ref z_0
	, ref a_x
	, ref a_y
	, ref a_z
	, ref p_displayString
	, ref p_tot
	, ref p_s_tot
	, ref p_d_tot
	, ref p_ls
	, ref p_ST
	, ref pressureActingOn
	, ref _h_fill_0
	, ref _h_max_1
	, ref _f_slh_2
	, ref _p_slh_min_3
	, ref _p_slh_lng_4
	, ref _p_slh_wf_5
	, ref _xBhd_6
	, ref _l_slh_7
	, ref _yMin_8
	, ref _yMax_9
	, ref _zMin_10
	, ref _zMax_11
	, ref _yFreeEnd_12
	, ref _p_slh_t_13
	, ref _p_slh_t_reduced_14
	, ref _yBhd_15
	, ref _b_slh_16
	, ref _p_slh_grd_17
	, Service);
Design_Load_Set55c4eb14_5d94_41ee_b9c0_0b6d5ef86150(
	ref Ship
	, ref loadingCondition
	, ref loadScenario
	, ref loadCase
	, ref compartmentData
	, ref compartmentLoad
	, ref designLoadSet
	, ref AC
	, Service);

// Both sub-task return values are ignored, and true is always returned.
return true;
}


}
} // Close namespace Scripting
