/*
 * Static step methods that feed the pressure, buckling and local-requirement checks of a
 * stiffener, each returning true after reading and writing its arguments by ref. Two steps copy
 * the stiffener's load calculation point, level positions, watertightness and slope into shared
 * variables and mark whether the current or the adjacent compartment is meant. Wrapper steps pass
 * those variables on to the pressure, buckling and local-requirements tasks. Between them, the
 * plating steps turn the attached plates into thickness lists, and the load-set and sea-pressure
 * steps choose a label and a signed sea pressure. Every connection strength record is appended to
 * one caller-owned list, which grows with each applicable call and is never cleared here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;

namespace Scripting
{
public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
{




      /// <summary>
      /// Always builds a new record, so entries already in csLoadDataList are not changed, and each
      /// call adds one more entry, duplicates included. AftFwd 1 is the value P___Sea_Pressure uses
      /// for its forward record, where 0 marks aft. P_FB becomes p and P_FB_fwd becomes pAftFwd,
      /// with no sign change or scaling. Only these three fields are set, so designLoadSet, draught
      /// and loadType keep the defaults of a new ConnectionStrengthLoadData.
      /// </summary>
      public static Boolean Add_connection_strength_data_fwda4185503_2e23_40e5_97b3_62d744eb363a(ref Double P_FB, ref Double P_FB_fwd, ref ListConnectionStrengthLoadData csLoadDataList, ref ConnectionStrengthLoadData cslDataFwd, IRuleService Service = null)
{cslDataFwd = new ConnectionStrengthLoadData();

cslDataFwd.AftFwd = 1;

cslDataFwd.p = P_FB;

cslDataFwd.pAftFwd = P_FB_fwd;

// Appends to the list the caller passed, so that list must already exist; cslDataFwd still refers
// to the same record afterwards.
csLoadDataList.Add(cslDataFwd);

   // Like every step here it returns true whatever the inputs, so the return value carries no
   // failure signal.
   return true;
}  

      /// <summary>
      /// Reads five members of prStiffener, so prStiffener must be non-null. The only difference
      /// from Pressure_adjacent_compartment is that isCurrentCompartment is set to true, and the
      /// pressure calculation receives that flag to tell the two sides apart.
      /// </summary>
      public static Boolean Pressure_current_compartment(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref Boolean isWatertight, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 lev2Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 lev1Pos, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref Boolean isCurrentCompartment, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint pcLCP, ref double slope, IRuleService Service = null)
{isCurrentCompartment = true;

prLCP = prStiffener.LCP;

lev1Pos = prStiffener.Level1Position;

lev2Pos = prStiffener.Level2Position;

isWatertight = prStiffener.IsWatertight;

slope = prStiffener.PlateSlopeAngleInwardsAndUpwards;

// Assigns the same LCP object to the IPcLoadCalculationPoint-typed output, and that output is the
// type the pressure calculation takes as its LCP argument.
pcLCP = prLCP;

   return true;
} 
/// <summary>
/// Passes every argument straight to CCSRHPrescriptive_CalculatePressure.RunLinkCompiled, including
/// Service. The callee takes the arguments in a different order from this declaration, so any new
/// parameter must be matched by name and not by position.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_CalculatePressure_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref Boolean superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref Boolean isWatertight, ref Boolean isCurrentCompartment, ref double slope, ref double XPosInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref double p_s, ref double p_d, ref double p_s_red, IRuleService Service = null)
{

CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

   return true;
} 
/// <summary>
/// Same body as the other pressure wrappers. Only the declaration order differs, with p_s_red, p_d
/// and p_s first and XPosInmm last, so the arguments must be supplied in this method's own order.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_CalculatePressure_19000111e74217_09ed_4e20_bdcb_84dcb8c7a1e5(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref Boolean superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref Boolean isWatertight, ref Boolean isCurrentCompartment, ref double slope, ref double p_s_red, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref double XPosInmm, IRuleService Service = null)
{

CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

   return true;
} 
/// <summary>
/// Declared in the same parameter order as Call_CCSRHPrescriptive_CalculatePressure_190001 and
/// forwards in the same way.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_CalculatePressure_190001b111eca7_df37_49b6_88ab_e9615004cdfc(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref Boolean superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref Boolean isWatertight, ref Boolean isCurrentCompartment, ref double slope, ref double XPosInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref double p_s, ref double p_d, ref double p_s_red, IRuleService Service = null)
{

CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

   return true;
} 

      /// <summary>
      /// Copies the same stiffener data as Pressure_current_compartment but sets
      /// isCurrentCompartment to false, so the following pressure call handles the compartment on
      /// the other side of the plating.
      /// </summary>
      public static Boolean Pressure_adjacent_compartment(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref Boolean isWatertight, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 lev2Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 lev1Pos, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref Boolean isCurrentCompartment, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint pcLCP, ref double slope, IRuleService Service = null)
{isCurrentCompartment = false;

prLCP = prStiffener.LCP;

lev1Pos = prStiffener.Level1Position;

lev2Pos = prStiffener.Level2Position;

isWatertight = prStiffener.IsWatertight;

slope = prStiffener.PlateSlopeAngleInwardsAndUpwards;

pcLCP = prLCP;

   return true;
} 
/// <summary>
/// Forwards unchanged and uses the declaration order that has XPosInmm last.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_CalculatePressure_190001ff3468b6_499b_4a4b_801c_5096413404d0(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref Boolean superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref Boolean isWatertight, ref Boolean isCurrentCompartment, ref double slope, ref double p_s_red, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref double XPosInmm, IRuleService Service = null)
{

CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

   return true;
} 
/// <summary>
/// Forwards unchanged and uses the declaration order that has p_s, p_d and p_s_red last.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_CalculatePressure_19000170626174_90b2_4106_b9d2_237928a069d8(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref Boolean superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref Boolean isWatertight, ref Boolean isCurrentCompartment, ref double slope, ref double XPosInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref double p_s, ref double p_d, ref double p_s_red, IRuleService Service = null)
{

CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

   return true;
} 
/// <summary>
/// Forwards unchanged and uses the declaration order that has XPosInmm last.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_CalculatePressure_190001f839f844_5587_4318_be81_8c16ff49bf2e(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref Boolean superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref Boolean isWatertight, ref Boolean isCurrentCompartment, ref double slope, ref double p_s_red, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref double XPosInmm, IRuleService Service = null)
{

CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

   return true;
} 

      /// <summary>
      /// Lets the stiffener fill both plate references. Either reference may come back null, and
      /// Initialize_Plate_thickness_array handles one, both or neither being present.
      /// </summary>
      public static Boolean Get_attached_platingf2cfc412_3138_4f13_ab99_aa7e6fe8b353(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, IRuleService Service = null)
{prStiffener.GetAttachedEPPs(ref prEPP1, ref prEPP2);

   return true;
}  

      /// <summary>
      /// Replaces both lists with new ones on each call, so earlier contents are dropped, and fills
      /// them in parallel: net thicknesses in one list and effective net thicknesses in the other,
      /// in the same order. A plate whose long side runs Lat adds one minimum value. Any other
      /// plate adds its whole list of thicknesses.
      /// </summary>
      public static Boolean Initialize_Plate_thickness_arraydebcd77b_682b_4dce_baa5_768337cbdfcd(ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, IRuleService Service = null)
{plateThicknessArray = new ListDouble();
plateThicknessEffectiveArray = new ListDouble();

// Plates present on both sides. The single averaged entry is used only when both plates run Lat.
if (prEPP1 != null && prEPP2 != null)
{
    // If only one of the two plates runs Lat, control falls to the else branch, and the full lists
    // of both plates are concatenated even for the Lat plate.
    if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lat && prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lat)
    {
        // Worked example: minimum net thicknesses of 10 and 12 give one entry of (10 + 12) / 2 =
        // 11. The effective list gets the average of the effective minima the same way.
        plateThicknessArray.Add((prEPP1.MinNetThickness + prEPP2.MinNetThickness) / 2);
        plateThicknessEffectiveArray.Add((prEPP1.MinNetThicknessEffective + prEPP2.MinNetThicknessEffective) / 2);
    }
    else
    {
        // Values of the first plate come before those of the second, and the list length is the
        // sum of the two plates' NetThicknesses counts.
        plateThicknessArray.AddRange(prEPP1.NetThicknesses);
        plateThicknessArray.AddRange(prEPP2.NetThicknesses);
        plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
        plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
    }
}
else if (prEPP1 != null)
{
    // Only the first plate is present: its minimum for a Lat plate, otherwise its full thickness
    // lists.
    if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lat)
    {
        plateThicknessArray.Add(prEPP1.MinNetThickness);
        plateThicknessEffectiveArray.Add(prEPP1.MinNetThicknessEffective);
    }
    else
    {
        plateThicknessArray.AddRange(prEPP1.NetThicknesses);
        plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
    }
}
else if (prEPP2 != null)
{
    // Only the second plate is present, treated the same way as the first-plate-only case.
    if (prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lat)
    {
        plateThicknessArray.Add(prEPP2.MinNetThickness);
        plateThicknessEffectiveArray.Add(prEPP2.MinNetThicknessEffective);
    }
    else
    {
        plateThicknessArray.AddRange(prEPP2.NetThicknesses);
        plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
    }
}

   // If both plates are null, both lists stay empty, and the buckling step later receives empty
   // thickness arrays.
   return true;
}  

      /// <summary>
      /// Starts from "-" and changes it only when either compartment is external and the loading
      /// condition is heavy ballast, moderate ballast, full load or homogeneous. Such a case first
      /// gets "SEA-2", which becomes "SEA-1" when the load case is dynamic for that condition. For
      /// example, FULL_LOAD with a dynamic case gives SEA-1 and with a static case gives SEA-2. Any
      /// other condition, or two internal compartments, keeps "-".
      /// </summary>
      public static Boolean Design_Load_Sete3031772_e32a_4a13_b5a7_68f3aea21ed7(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref String designLoadSet, IRuleService Service = null)
{designLoadSet = "-";

if (curCompData.IsExternal || adjCompData.IsExternal)
{
    if (loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.HEAVY_BALLAST || loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.MODERATE_BALLAST || loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.FULL_LOAD || loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.HOMOGENEOUS)
    {
        designLoadSet = "SEA-2";

        // Runs only after "SEA-2" has been set, so a dynamic case overwrites that label and a
        // static case keeps it.
        if (loadingCondition.IsDynamicCondition(loadCase))
        {
            designLoadSet = "SEA-1";
        }
    }
}

   return true;
}  

      /// <summary>
      /// Resets every output first, so no value from an earlier call carries over. It then takes
      /// the pressures from whichever compartment is external and appends up to two connection
      /// strength records. If neither side is external, the pressures stay 0, the label stays
      /// "None", caseApplicable stays false and no record is added, whatever the aft and forward
      /// flags say.
      /// </summary>
      public static Boolean P___Sea_Pressure(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref String p_displayString, ref String designLoadSet, ref double draught, ref Boolean connectionStrengthAftApplicable, ref Boolean connectionStrengthFwdApplicable, ref double p_tot_cs_aft_cur, ref double p_tot_cs_aft_adj, ref double p_cs_aft_tot, ref double p_tot_cs_fwd_cur, ref double p_tot_cs_fwd_adj, ref double p_cs_fwd_tot, ref RuleInterfaces.CSRH.ConnectionStrengthLoadData csAft, ref RuleInterfaces.CSRH.ConnectionStrengthLoadData csFwd, ref Boolean caseApplicable, ref RuleInterfaces.CSRH.ListConnectionStrengthLoadData csLoadDataList, IRuleService Service = null)
{p_s_tot = 0;

p_d_tot = 0;

p_tot = 0;

p_cs_aft_tot = 0;

p_cs_fwd_tot = 0;

p_displayString = "None";

// This step sets the reference point and the accelerations to zero and nowhere gives them another
// value, so sea pressure carries no acceleration data to later steps.
x_0 = 0;
y_0 = 0;
z_0 = 0;

a_x = 0;
a_y = 0;
a_z = 0;

// Whether this step found an external side. Both record blocks below check it.
caseApplicable = false;

// The current compartment is tested first, so it wins when both sides are external. Its static,
// dynamic and total pressures are negated. For example, p_tot_cur = 50 gives p_tot = -50.
if (curCompData.IsExternal)
{
    p_s_tot = -p_s_cur;

    p_d_tot = -p_d_cur;

    p_tot = -p_tot_cur;

    p_displayString = "Sea";

    // The connection strength totals are copied without the sign change applied to p_tot above.
    p_cs_aft_tot = p_tot_cs_aft_cur;

    p_cs_fwd_tot = p_tot_cs_fwd_cur;

    caseApplicable = true;
}
else if (adjCompData.IsExternal)
{
    // The adjacent side's pressures are taken with their sign unchanged, the opposite of the
    // current-compartment branch.
    p_s_tot = p_s_adj;

    p_d_tot = p_d_adj;

    p_tot = p_tot_adj;

    p_displayString = "Sea";

    p_cs_aft_tot = p_tot_cs_aft_adj;

    p_cs_fwd_tot = p_tot_cs_fwd_adj;

    caseApplicable = true;
}

// The aft record is added only when the caller flags aft connection strength as applicable and an
// external side was found. AftFwd 0 marks aft.
if (connectionStrengthAftApplicable && caseApplicable)
{
    // Uses a new object, so the csAft output refers to the very record that was just appended.
    csAft = new ConnectionStrengthLoadData();

    csAft.AftFwd = 0;

    // Stores the magnitude, so -50 from the current-side branch and 50 from the adjacent-side
    // branch both give p = 50. pAftFwd keeps its sign.
    csAft.p = Math.Abs(p_tot);

    csAft.pAftFwd = p_cs_aft_tot;

    csAft.designLoadSet = designLoadSet;

    csAft.draught = draught;

    csAft.loadType = p_displayString;

    csLoadDataList.Add(csAft);
}

// Same as the aft block but reads the forward flag and the forward total, and uses AftFwd 1. When
// both flags are set, two records are appended, aft first.
if (connectionStrengthFwdApplicable && caseApplicable)
{
    csFwd = new ConnectionStrengthLoadData();

    csFwd.AftFwd = 1;

    csFwd.p = Math.Abs(p_tot);

    csFwd.pAftFwd = p_cs_fwd_tot;

    csFwd.designLoadSet = designLoadSet;

    csFwd.draught = draught;

    csFwd.loadType = p_displayString;

    csLoadDataList.Add(csFwd);
}

   return true;
}  

/// <summary>
/// Forwards everything, Service included, to
/// CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled. The thickness lists and plates are
/// of the kinds built by the plating steps, and p_tot, the label and the load set are of the kinds
/// the pressure steps produce. The callee's argument order differs from this declaration.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref String p_displayString, ref String designLoadSet, ref double draught, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, IRuleService Service = null)
{

CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref p_displayString, ref draught, Service);

   return true;
} 

/// <summary>
/// Forwards to CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled. It passes the
/// acceleration components, the reference point and the split static and dynamic pressures
/// alongside p_tot, plus the bending and shear lengths. The argument order differs from the
/// declaration, so match by name when editing.
/// </summary>
public static Boolean Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001f6fd61e4_2b97_4bb8_93a9_4558eafa547d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref String p_displayString, ref String designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, IRuleService Service = null)
{

CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

   return true;
}
}
}
