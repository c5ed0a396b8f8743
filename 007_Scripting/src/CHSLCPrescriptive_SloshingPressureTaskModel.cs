/*
 * Computes the sloshing wash pressure on a local scantling in a compartment and looks up the
 * design load set name for that compartment's load. RunLinkCompiled runs the pressure step and
 * then the design-load-set step. The two steps share only their inputs, not each other's results.
 * The pressure is nonzero only for a liquid tank with positive volume, at a position inside the
 * longitudinal sloshing area, on a transverse bulkhead, wash bulkhead or web frame. Its sign is
 * flipped when the pressure acts on the opposite side.
 */
using System;
using Allegro;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common;
using AC = Allegro.Core;
using AT = Allegro.TaskExecution;
using DN = GALDALOR.Nauticus;
using DNH = GALDALOR.Nauticus.Hull;
using GALDALOR.ShipRules;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
  public class CHSLCPrescriptive_SloshingPressureTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    public static AllRuleBases Rules
    {
      get { return AllRuleBases.Instance; }
    }




    //----------------------------------------------------------------
    // Method 1 : Calculate_Pressure_Current_compartment
    //----------------------------------------------------------------
    public static bool Calculate_Pressure_Current_compartment(ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref double a_y, ref double a_z, ref string p_displayString, ref double p_tot, ref RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOn, ref double xBhd, ref double lt, ref double p_wash, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // xBhd and p_tot are reset on every call, but the other outputs are reset only inside the
      // tank branch. Without a load, or for a compartment that is not a liquid tank,
      // p_displayString, the position and acceleration terms and p_wash keep the values the caller
      // passed.
      xBhd = 0d;
      p_tot = 0d;

      // curCompData is dereferenced only after curCompLoad has been found non-null.
      if ((curCompLoad != null && curCompData.IsTankForLiquid))
      {
        p_displayString = curCompLoad.LoadTypeString;
        x_0 = 0d;
        y_0 = 0d;
        z_0 = 0d;
        a_x = 0d;
        a_y = 0d;
        a_z = 0d;
        p_wash = 0d;

        // The LCP Z value is in millimetres and is divided by 1000 to match XPositionInm in
        // metres, so 4500 mm becomes 4.5. When the volume is 0 the area check is skipped: lt and
        // xBhd keep their current values and p_wash stays 0.
        if ((curCompData.Volume > 0d && curCompData.IsPositionInLongitudinalSloshingPressureArea(XPositionInm, prLocalScantling.LCP.Position.Z / 1000d, out lt, out xBhd)))
        {
          // Only these three scantling kinds get a wash pressure; any other kind keeps p_wash at
          // 0, even inside the sloshing area.
          if ((prLocalScantling.IsTransverseBulkhead || prLocalScantling.IsTransverseWashBulkhead || prLocalScantling.IsTransverseWebFrame))
          {
            Rules.Pwash_Pt3_Ch1_Sec3_362_OK(lt, out p_wash);
          }

        }

        // The total holds only the wash pressure, so a p_wash of 12 gives a p_tot of 12, or -12
        // below when the pressure acts on the opposite side.
        p_tot = p_wash;

        if (pressureActingOn == EnumPressureActingOn.OnOppositeSide)
        {
          p_tot = -(p_tot);
        }
      }

      return true;
    }

    //----------------------------------------------------------------
    // Method 2 : Design_Load_Set<017f37cf-5c09-440a-99c3-16e5eb94b424>
    //----------------------------------------------------------------
    public static bool Design_Load_Set017f37cf_5c09_440a_99c3_16e5eb94b424(ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

      // "-" is the result left in place when there is no compartment load.
      designLoadSet = "-";

      if ((curCompLoad != null))
      {
        // curCompData and loadingCondition are dereferenced only on this path, after the load has
        // been checked for null.
        Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.Condition, loadScenario, false, shipHM, out designLoadSet);
      }

      return true;
    }





    //-------------------------------------------------
    // RUNLINK
    //-------------------------------------------------



    public static bool RunLinkCompiled(ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref double a_y, ref double a_z, ref string p_displayString, ref double p_tot, ref bool pressureFromOneSideOnly, ref string designLoadSet, ref RuleInterfaces.HSLC.EnumPressureActingOn pressureActingOn, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Uses the global rule service whenever no service is passed in.
      Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

      // The bulkhead position, lt and wash pressure exist only for the length of this run; they
      // are filled by the pressure step.
      double xBhd = 0d;

      double lt = 0d;

      double p_wash = 0d;



      // Both steps always return true and their return values are not checked, so the design load
      // set is looked up even when no pressure applies.
      Calculate_Pressure_Current_compartment(ref XPositionInm, ref curCompData, ref curCompLoad, ref prLocalScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref pressureActingOn, ref xBhd, ref lt, ref p_wash, Service);
      Design_Load_Set017f37cf_5c09_440a_99c3_16e5eb94b424(ref loadingCondition, ref loadScenario, ref curCompData, ref curCompLoad, ref designLoadSet, ref shipHM, Service);

      return true;
    }






  }
}
