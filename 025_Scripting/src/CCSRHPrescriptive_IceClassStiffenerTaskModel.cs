/*
 * Checks one stiffener against the Baltic ice-class requirements for longitudinal frames and
 * records the outcome. RunLinkCompiled drives everything. It picks the corrosion addition to use
 * and sets up the point to check. It then asks a region-lookup task, through a string-keyed
 * execution context, which ice belt region that point lies in. Only when the point is inside a
 * region does it compute the boundary factor, ice pressure, required web thickness, section
 * modulus and shear area, and append a result row to the stiffener's ResultsContainer. The helpers
 * share state only through the ref locals that RunLinkCompiled passes in order.
 */
using System;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting
{


  public class CCSRHPrescriptive_IceClassStiffenerTaskModel : TaskDiagramBase
  {
  
  			/// <summary>
  			/// Every rule call in this class goes through the shared AllRuleBases.Instance returned
  			/// here.
  			/// </summary>
  			public static AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

  /// <summary>
  /// tc_use starts as the given t_c and is replaced by the stiffener's web override value when the
  /// override flag is set. Get_Ice_Belt_Data later feeds tc_use to the web thickness rule, so this
  /// must run first.
  /// </summary>
  public static bool Corr_add_overridden_from_sect_scacf744bc2_46d9_46fb_a178_30020946b0d8(ref PrStiffener prStiffener, ref double t_c, ref double tc_use, IRuleService Service = null)
{
tc_use = t_c;
if (prStiffener.IsCorrosionAdditionWebOverridden)
{
tc_use = prStiffener.CorrosionAdditionWebOverrideValue;
}
return true;
}

  public static bool Init_vars648828f9_47ab_4249_84a1_1b68554cf1ca(ref double XPositionInmm, ref PrStiffener prStiffener, ref IceBeltRegion iceBelt, ref double xPosInMeter, ref MPoint pointToCheck, IRuleService Service = null)
{
// Starts at NotInside4Regions, so if the region task leaves this value unchanged, RunLinkCompiled
// skips all checks.
iceBelt = IceBeltRegion.NotInside4Regions;
// Converts millimetres to metres for the region lookup, e.g. 45000 mm gives 45.0 m.
xPosInMeter = 0.001 * XPositionInmm;
pointToCheck = prStiffener.StartPoint;
return true;
}

  public static bool Get_boundary_condition_factor(ref PrStiffener prStiffener, ref IceBeltRegion iceBelt, ref double xPosInMeter, ref MPoint pointToCheck, ref double m1, ref double yPosInMeter, ref double zPosInMeter, IRuleService Service = null)
{
// m1 is the bending moment factor that Get_Ice_Belt_Data passes to the frame requirement, so this
// method must run before it.
Rules.IceBalticLongitudinalFrameBoundaryConditionM1( prStiffener,out m1);
// The cast to int truncates fractional millimetres before scaling, e.g. Y = 1234.7 becomes 1234
// and then 1.234 m; these coordinates are only used in the console line below.
yPosInMeter = 0.001 * (int)pointToCheck.Y;
zPosInMeter = 0.001 * (int)pointToCheck.Z;
System.Console.WriteLine("Stiffener at point [" + xPosInMeter .ToString() + ", " + yPosInMeter.ToString() + ", " + zPosInMeter.ToString() + "] is inside ice region " + iceBelt.ToString());
return true;
}

  public static bool Get_Ice_Belt_Data(ref PrStiffener prStiffener, ref RuleErrorList errList, ref double minMachineryPower, ref double shipDisplacement, ref int iceClass, ref double actMachineryPower, ref CsisShipData shipData, ref double tc_use, ref IceBeltRegion iceBelt, ref double m1, ref double pressure, ref double tw_req, ref double sectModZgr_act, ref double sectModZgr_req, ref double shearAreaAgr_act, ref double shearAreaAgr_req, ref IceClassStructureType structure, ref double spacingInMillimeter, ref double l_bdg_InMillimeter, ref double l_shr_InMillimeter, ref double spacingInMeter, ref double spanInMeter, ref bool isTransverse, ref bool isFlatbar, ref double yieldReH, ref double hWeb, ref double Ps, ref double cd, ref double c1, ref double ca, ref double k1, ref double a1, ref double b1, ref double la, ref double webToPlateAngleInDegrees, ref int ruleVersionPressure, IRuleService Service = null)
{
// Structure type is fixed to Frame and isTransverse to false, so pressure and requirements are
// always evaluated for a longitudinal frame.
structure = IceClassStructureType.Frame;
spacingInMillimeter = prStiffener.Spacing;
l_bdg_InMillimeter = prStiffener.Span;
// A positive effective bending span replaces the raw span; zero or a negative value keeps Span.
// The shear span below follows the same rule.
if (prStiffener.EffectiveBendingSpan > 0)
{
l_bdg_InMillimeter = prStiffener.EffectiveBendingSpan;
}
l_shr_InMillimeter = prStiffener.Span;
if (prStiffener.EffectiveShearSpan > 0)
{
l_shr_InMillimeter = prStiffener.EffectiveShearSpan;
}
spacingInMeter = prStiffener.Spacing / 1000;
spanInMeter = prStiffener.Span / 1000;
hWeb = prStiffener.WebHeight;
yieldReH = prStiffener.Yield;
isTransverse = false;
isFlatbar = prStiffener.StiffenerType == StiffenerTypeEnum.FlatBar;
// Copies the attached plating's gross thickness onto the stiffener, changing its state, before
// that thickness is used in the shear area.
prStiffener.PlateGrossThickness = prStiffener.AttacedPlating.GrossThickness;
sectModZgr_act = prStiffener.ActualGrossSectionModulusYielding;
// (Height + plate thickness) × web thickness, scaled by 0.01, i.e. mm² to cm² for millimetre
// inputs; e.g. (300 + 12) × 10 = 3120 mm² gives 31.2.
shearAreaAgr_act = (prStiffener.Height + prStiffener.PlateGrossThickness) * prStiffener.WebThickness * 0.01;
webToPlateAngleInDegrees = prStiffener.AngleBetweenWebAndPlate;
// Only angles outside 75–105 degrees reduce the area by sin(angle); e.g. at 60 degrees, 31.2 ×
// 0.866 ≈ 27.0, while at 80 degrees the area is kept whole.
if (webToPlateAngleInDegrees<75 || webToPlateAngleInDegrees> 105)
{
                shearAreaAgr_act = shearAreaAgr_act * Math.Sin(webToPlateAngleInDegrees * Math.PI / 180);
}
ruleVersionPressure = shipData.RuleEdition;
// Editions older than 201707 are raised to 201707 for the pressure formula, e.g. 201501 becomes
// 201707; later editions pass unchanged.
if (ruleVersionPressure<201707)
{
                    ruleVersionPressure = 201707;
}
// Besides returning the pressure, this call fills Ps, cd, c1, ca, k1, a1, b1 and la through ref,
// and Store_Ice_belt_data copies them into the result.
pressure = IceClassRulesIcePressure.IcePressureBaltic(iceClass, iceBelt, shipDisplacement, minMachineryPower, actMachineryPower
                                                  , isTransverse, spacingInMeter, spanInMeter, structure, ruleVersionPressure, ref Ps, ref cd, ref c1, ref ca, ref k1, ref a1, ref b1, ref la);
// Required web thickness depends on the pressure just computed and on tc_use; problems are
// reported into errList.
Rules.IceWebThicknessReqRule(iceClass, iceBelt, pressure, spacingInMillimeter, hWeb, isTransverse, isFlatbar
                                                    , yieldReH, tc_use,errList, out tw_req);
// Uses the separate bending and shear spans chosen above, together with m1, to fill the required
// section modulus and shear area.
IceClassStructuralRequirements.IceBalticLongitudinalFrameRequirement( iceClass, spacingInMillimeter, l_bdg_InMillimeter, l_shr_InMillimeter
                                                                  , m1, pressure, yieldReH, ref sectModZgr_req, ref shearAreaAgr_req);
return true;
}

  public static bool Store_Ice_belt_data(ref double XPositionInmm, ref PrStiffener prStiffener, ref double shipDisplacement, ref int iceClass, ref IceBeltRegion iceBelt, ref MPoint pointToCheck, ref double m1, ref double pressure, ref double tw_req, ref double sectModZgr_act, ref double sectModZgr_req, ref double shearAreaAgr_act, ref double shearAreaAgr_req, ref double spacingInMeter, ref double spanInMeter, ref double yieldReH, ref double Ps, ref double cd, ref double c1, ref double ca, ref double k1, ref double a1, ref double b1, ref double la, ref IceClassFrameResult iceData, IRuleService Service = null)
{
// Every check flag starts as "Yes". Each failing comparison below sets its own flag to "No!", and
// any single failure also sets the overall isOK to "No!".
iceData = new IceClassFrameResult();
iceData.Panel = prStiffener.prPanel.Panel.Name;
iceData.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
iceData.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
iceData.Name = prStiffener.Stiffener.Name;
iceData.XPos = XPositionInmm;
iceData.YPos = pointToCheck.Y;
iceData.ZPos = pointToCheck.Z;
iceData.ProfileType = prStiffener.ProfileTypeName;
iceData.Dimension = prStiffener.DimensionsString;
iceData.isOK = "Yes";
iceData.Z_isOK = "Yes";
iceData.A_isOK = "Yes";
iceData.tw_isOK = "Yes";
iceData.Z_act = sectModZgr_act;
iceData.Z_req = sectModZgr_req;
// Utilisation in percent, e.g. 450 / 500 × 100 = 90, which also fails the check below; a zero
// requirement gives an infinite or NaN ratio in double arithmetic rather than an exception.
iceData.RelZ = iceData.Z_act / iceData.Z_req * 100;
if (iceData.Z_act<iceData.Z_req)
{
                    iceData.isOK = "No!";
                    iceData.Z_isOK = "No!";
}
iceData.A_act = shearAreaAgr_act;
iceData.A_req = shearAreaAgr_req;
iceData.RelA = iceData.A_act / iceData.A_req * 100;
if (iceData.A_act<iceData.A_req)
{
                    iceData.isOK = "No!";
                    iceData.A_isOK = "No!";
}
iceData.tw_act = prStiffener.WebThickness;
// The required web thickness is rounded with RoundToHalf before it is stored and compared, so the
// comparison uses the rounded value, not the raw rule output.
iceData.tw_req = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DoubleExtensions.RoundToHalf(tw_req);
if (iceData.tw_act<iceData.tw_req)
{
                    iceData.isOK = "No!";
                    iceData.tw_isOK = "No!";
}
iceData.Pressure = pressure;
// The design ice thickness comes from the ice-class table and, together with the spacing,
// determines f4 below.
iceData.h = IceClassStructuralRequirements.IceDesignThicknessLevelTable10(iceClass);
iceData.l = spanInMeter;
iceData.s1 = spacingInMeter;
iceData.ReH = yieldReH;
iceData.BendingMomentFactor = m1;
iceData.f4 = GALDALOR.ShipRules.Common.IceClassStructuralRequirements.IceFactorF4(iceData.h, spacingInMeter);
iceData.ShearForceFactor = IceClassStructuralRequirements.IceFactorF5();
// The region enum is passed as its integer value to look up a text description.
iceData.Region = IceClassRulesRegionBorders.GetIceBeltRegionDescription((int)iceBelt);
iceData.Phi_w = prStiffener.AngleBetweenWebAndPlate;
iceData.PS = Ps;
iceData.delta_f = shipDisplacement;
iceData.cd = cd;
iceData.c1 = c1;
iceData.ca = ca;
iceData.k1 = k1;
iceData.a1 = a1;
iceData.b1 = b1;
iceData.la = la;
// Appending to the stiffener's container is the only way this result leaves the method.
prStiffener.ResultsContainer.AddResult(iceData);
return true;
}

public static bool RunLinkCompiled(ref IceRegionBorders allIceBeltRegions, ref double XPositionInmm, ref PrStiffener prStiffener, ref RuleErrorList errList, ref double minMachineryPower, ref double shipDisplacement, ref int iceClass, ref double actMachineryPower, ref double t_c, ref CsisShipData shipData, IRuleService Service = null)
{
// An explicit Service argument takes precedence over GlobalService.
Service = Service ?? GlobalService;
double localvar_globalvar_tc_use = 0;
IceBeltRegion localvar_globalvar_iceBelt = default(IceBeltRegion);
double localvar_globalvar_xPosInMeter = 0;
MPoint localvar_globalvar_pointToCheck = null;
Corr_add_overridden_from_sect_scacf744bc2_46d9_46fb_a178_30020946b0d8(ref prStiffener, ref t_c, ref localvar_globalvar_tc_use, Service);
Init_vars648828f9_47ab_4249_84a1_1b68554cf1ca( ref XPositionInmm, ref prStiffener, ref localvar_globalvar_iceBelt, ref localvar_globalvar_xPosInMeter, ref localvar_globalvar_pointToCheck, Service);
// The task does not take values directly. Each value is stored in the context under a string key,
// the task's property is set to that key name, and after Execute the outputs are read back from
// the same keys.
DualRuleTaskExecutionContext localvar_executionContext = new DualRuleTaskExecutionContext();
GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint localvar_Tasks_GetIceBeltRegionForPoint = new GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint();
          localvar_executionContext["allIceBeltRegions"] = allIceBeltRegions;
localvar_Tasks_GetIceBeltRegionForPoint.IceRegionBorders = "allIceBeltRegions";
localvar_executionContext["xPosInMeter"] = localvar_globalvar_xPosInMeter;
localvar_Tasks_GetIceBeltRegionForPoint.CrossSectionFramePositionInMeter = "xPosInMeter";
localvar_executionContext["pointToCheck"] = localvar_globalvar_pointToCheck;
localvar_Tasks_GetIceBeltRegionForPoint.PointToCheck = "pointToCheck";
localvar_executionContext["iceBelt"] = localvar_globalvar_iceBelt;
localvar_Tasks_GetIceBeltRegionForPoint.IceBeltRegion = "iceBelt";
localvar_executionContext["errList"] = errList;
localvar_Tasks_GetIceBeltRegionForPoint.ErrorList = "errList";
localvar_Tasks_GetIceBeltRegionForPoint.Execute(localvar_executionContext);
// The casts assume the task left an IceBeltRegion and a RuleErrorList under these keys; errList is
// replaced by the context's entry.
localvar_globalvar_iceBelt = (IceBeltRegion)localvar_executionContext["iceBelt"];
errList = (RuleErrorList)localvar_executionContext["errList"];
// Stiffeners outside every ice belt region get no calculation and no result row.
if (localvar_globalvar_iceBelt != IceBeltRegion.NotInside4Regions)
{
double m1 = 0;
double yPosInMeter = 0;
double zPosInMeter = 0;
double globalvar_pressure = 0;
double globalvar_tw_req = 0;
double globalvar_sectModZgr_act = 0;
double globalvar_sectModZgr_req = 0;
double globalvar_shearAreaAgr_act = 0;
double globalvar_shearAreaAgr_req = 0;
IceClassStructureType structure = default(IceClassStructureType);
double globalvar_spacingInMillimeter = 0;
double globalvar_l_bdg_InMillimeter = 0;
double globalvar_l_shr_InMillimeter = 0;
double globalvar_spacingInMeter = 0;
double globalvar_spanInMeter = 0;
bool globalvar_isTransverse = false;
bool globalvar_isFlatbar = false;
double globalvar_yieldReH = 0;
double globalvar_hWeb = 0;
double globalvar_Ps = 0;
double globalvar_cd = 0;
double globalvar_c1 = 0;
double globalvar_ca = 0;
double globalvar_k1 = 0;
double globalvar_a1 = 0;
double globalvar_b1 = 0;
double globalvar_la = 0;
double webToPlateAngleInDegrees = 0;
int ruleVersionPressure = 0;
IceClassFrameResult localvar_iceData = null;
// Order matters: m1 from this call is an input to Get_Ice_Belt_Data, whose outputs in turn feed
// Store_Ice_belt_data.
Get_boundary_condition_factor( ref prStiffener, ref localvar_globalvar_iceBelt, ref localvar_globalvar_xPosInMeter, ref localvar_globalvar_pointToCheck, ref m1, ref yPosInMeter, ref zPosInMeter, Service);
Get_Ice_Belt_Data( ref prStiffener, ref errList, ref minMachineryPower, ref shipDisplacement, ref iceClass, ref actMachineryPower, ref shipData, ref localvar_globalvar_tc_use, ref localvar_globalvar_iceBelt, ref m1, ref globalvar_pressure, ref globalvar_tw_req, ref globalvar_sectModZgr_act, ref globalvar_sectModZgr_req, ref globalvar_shearAreaAgr_act, ref globalvar_shearAreaAgr_req, ref structure, ref globalvar_spacingInMillimeter, ref globalvar_l_bdg_InMillimeter, ref globalvar_l_shr_InMillimeter, ref globalvar_spacingInMeter, ref globalvar_spanInMeter, ref globalvar_isTransverse, ref globalvar_isFlatbar, ref globalvar_yieldReH, ref globalvar_hWeb, ref globalvar_Ps, ref globalvar_cd, ref globalvar_c1, ref globalvar_ca, ref globalvar_k1, ref globalvar_a1, ref globalvar_b1, ref globalvar_la, ref webToPlateAngleInDegrees, ref ruleVersionPressure, Service);
Store_Ice_belt_data(ref XPositionInmm, ref prStiffener, ref shipDisplacement, ref iceClass, ref localvar_globalvar_iceBelt, ref localvar_globalvar_pointToCheck, ref m1, ref globalvar_pressure, ref globalvar_tw_req, ref globalvar_sectModZgr_act, ref globalvar_sectModZgr_req, ref globalvar_shearAreaAgr_act, ref globalvar_shearAreaAgr_req, ref globalvar_spacingInMeter, ref globalvar_spanInMeter, ref globalvar_yieldReH, ref globalvar_Ps, ref globalvar_cd, ref globalvar_c1, ref globalvar_ca, ref globalvar_k1, ref globalvar_a1, ref globalvar_b1, ref globalvar_la, ref localvar_iceData, Service);
}
// True is returned whether or not the stiffener was inside a region or passed its checks; pass and
// fail are reported only through the stored result.
return true;
}
}}
