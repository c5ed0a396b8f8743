/*
 * Checks the polar-class shell plating requirement for one plate, EPP by EPP. RunLinkCompiled
 * first prepares the ship and position values. For each EPP it orders the end points by height,
 * clips them to the plate's Z range, and samples four evenly spaced points from start to end. Each
 * point gets an ice belt region from a task that exchanges values through string keys. When that
 * region is not None and differs from the last one saved in this EPP, the code computes ice
 * pressure through another task model, derives the required thickness and adds a result to the
 * plate. Sampled pressures are collected per EPP, and entries 0 and 2 become plotting data on the
 * cross section when either is positive.
 */
using System;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
    /// <summary>
    /// All steps are static and share state only through the ref arguments that RunLinkCompiled
    /// passes down, so each step sees values written by the steps before it in the same call.
    /// </summary>
    public class CCSRHPrescriptive_PolarClassPlateTaskModel :  GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Returns the shared AllRuleBases.Instance; none of the steps shown here read it.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }



        /// <summary>
        /// Most inputs are passed by ref, so the caller sees changes to
        /// options.IsTransverselyFramed, to errList, and to results and PolarReqNetThickness on
        /// prPlate. Always returns true once the loop finishes.
        /// </summary>
        public static bool RunLinkCompiled(
ref  GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions    , 
ref  double XPositionInmm    , 
ref  GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate    , 
ref  Allegro.TaskExecution.RuleErrorList errList    , 
ref  double shipDisplacement    , 
ref  int iceClass    , 
ref  double shipRuleLength    , 
ref  GALDALOR.ShipRules.Common.PolarClassSpecialOptions options    , 
ref  GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Parameter Service
            // Every step receives Service, so it is resolved once here, from GlobalService when
            // the caller passes none.
            if (Service == null)
            {
                Service = GlobalService;
            }
                
            #endregion

            #region Parameters
            // These locals are the shared state of the run. iceBelt carries over from point to
            // point and from EPP to EPP, while prevIceBelt is reset at the start of every EPP.
            var iceBelt = default(GALDALOR.ShipRules.Common.IceBeltRegion);
            var prevIceBelt = default(GALDALOR.ShipRules.Common.IceBeltRegion);
            var xPosInMeter = default(double);
            var xFromFP = default(double);
            var shipLength_Lwl = default(double);
            var wlAngle_alfa = default(double);
            var frameAngle_Betta = default(double);
            var hasBulbousBow = default(bool);
            var asternOperation = default(bool);
            var polarPressureOutput = default(GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput);
            var plateStartZ = default(double);
            var plateStoppZ = default(double);
            #endregion

            // Must run before the loop, because the unit conversions, the distance from the FP and
            // the plate's Z bounds are computed only here and stay the same for every EPP and
            // point.
            Init_vars598364e3_d308_44d7_b921_4f8d1fe8d364(
ref  XPositionInmm    , 
ref  prPlate    , 
ref  shipRuleLength    , 
ref  options    , 
ref  iceBelt    , 
ref  prevIceBelt    , 
ref  xPosInMeter    , 
ref  xFromFP    , 
ref  shipLength_Lwl    , 
ref  wlAngle_alfa    , 
ref  frameAngle_Betta    , 
ref  hasBulbousBow    , 
ref  asternOperation    , 
ref  plateStartZ    , 
ref  plateStoppZ
            , Service)            ;

            // The count is read once; the loop indexes EPPs 0..count-1, and an empty list produces
            // no results and no plotting data.
            var eppCount = prPlate.EPPs.Count;
            for (int iEPP = 0; iEPP < eppCount; iEPP++)
            {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = prPlate.EPPs[iEPP];
                var startPoint = default(GALDALOR.Nauticus.Hull.CrossSection.MPoint);
                var endPoint = default(GALDALOR.Nauticus.Hull.CrossSection.MPoint);
                var zTol = default(double);
                var pressure = default(double);
                var pressureList = default(System.Collections.Generic.List<double>);
                var eppPressureData = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData);
                // Runs before any result is computed because PPF_p in Save_polar_class_result
                // reads options.IsTransverselyFramed. After the loop the caller's options keep the
                // last EPP's value.
                Update_special_Polar_class_options_with_EPP_values(
                ref  options    , 
ref  prEPP
            , Service)                ;
                // Besides fixing the segment end points, this resets prevIceBelt, so the first
                // non-None region found in each EPP always produces a result.
                Define_point_array406093f4_66c6_4dd9_94e7_2be14d26acc5(
ref  prevIceBelt    , 
ref  plateStartZ    , 
ref  plateStoppZ    , 
ref  prEPP    , 
ref  startPoint    , 
ref  endPoint    , 
ref  zTol
            , Service)                ;
                // Gives each EPP a fresh pressure list and starts pressure at 0, so values from an
                // earlier EPP do not leak into this EPP's plot.
                Initialize_pressure_for_plotting3585ee71_40f0_4656_8776_f92084a9a08b(
ref  pressure    , 
ref  pressureList
            , Service)                ;

                TaskStarted("6bb8d0fb-8bfc-44a5-8e85-fad5b8169ee4");
                // Indices 0..3 are later divided by 3, giving the fractions 0, 1/3, 2/3 and 1
                // along the segment.
                var pointIndices = new ListInt{0,1,2,3};
                TaskCompleted("6bb8d0fb-8bfc-44a5-8e85-fad5b8169ee4");

                foreach (var pointIndex in pointIndices)
                {
                    var iPoint = pointIndex;
                    var yPos = default(double);
                    var zPos = default(double);
                    var pointToCheck = default(GALDALOR.Nauticus.Hull.CrossSection.MPoint);
                    Set_Point_to_checkbc5f4f96_50dd_4f2b_9b26_243d0ba9ac8f(
ref  startPoint    , 
ref  endPoint    , 
ref  iPoint    , 
ref  yPos    , 
ref  zPos    , 
ref  pointToCheck
            , Service)                    ;

                    // A new context and task are built for each point. Values go into the context
                    // under string keys, and each task property holds the key name to read or
                    // write, so each key and property pair must spell the same string.
                    var comToolMan = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    var localTask = new GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint();

                    comToolMan["allIceBeltRegions"] = allIceBeltRegions;
                    localTask.IceRegionBorders = "allIceBeltRegions";
                    comToolMan["xPosInMeter"] = xPosInMeter;
                    localTask.CrossSectionFramePositionInMeter = "xPosInMeter";
                    comToolMan["pointToCheck"] = pointToCheck;
                    localTask.PointToCheck = "pointToCheck";
                    // The current iceBelt is stored too, so the task starts from the region found
                    // at the previous point, or from the previous EPP.
                    comToolMan["iceBelt"] = iceBelt;
                    localTask.IceBeltRegion = "iceBelt";
                    comToolMan["errList"] = errList;
                    localTask.ErrorList = "errList";
                    localTask.Execute(comToolMan);

                    // The region and the error list are read back from the context, which lets the
                    // task replace either object.
                    iceBelt = (GALDALOR.ShipRules.Common.IceBeltRegion) comToolMan["iceBelt"];
                    errList = (Allegro.TaskExecution.RuleErrorList) comToolMan["errList"];

                    // Only the first point of each new region yields a result. For example,
                    // regions B, B, M, M at points 0..3 save results at points 0 and 2. B, M, B
                    // saves three results, because prevIceBelt only remembers the last region.
                    if (iceBelt != prevIceBelt && iceBelt != GALDALOR.ShipRules.Common.IceBeltRegion.None)
                    {
                        var t_act = default(double);
                        var t_req = default(double);
                        var t_net_req = default(double);
                        var spacing = default(double);
                        var span = default(double);
                        var stiffToWlAngleOmega = default(double);
                        var tcFromPt3Ch3Sec3 = default(double);
                        var iceData = default(RuleInterfaces.CSRH.PolarClassPlateResult);
                        // The ice pressure depends on the ship-level values and the region found
                        // for this point; position inputs such as xFromFP are the same for every
                        // point of the plate.
                        Call_CCSRHPrescriptive_PolarClassIcePressureTaskModel_190001(
ref  iceClass    , 
ref  shipData    , 
ref  iceBelt    , 
ref  hasBulbousBow    , 
ref  polarPressureOutput    , 
ref  shipDisplacement    , 
ref  shipLength_Lwl    , 
ref  xFromFP    , 
ref  wlAngle_alfa    , 
ref  frameAngle_Betta    , 
ref  asternOperation
            , Service)                        ;
                        // Turns the EPP geometry and the pressure output into actual gross,
                        // required and net-required thickness, which the save step then needs.
                        Get_Polar_class_ice_belt_data(
ref  prPlate    , 
ref  iceClass    , 
ref  options    , 
ref  iceBelt    , 
ref  polarPressureOutput    , 
ref  prEPP    , 
ref  t_act    , 
ref  t_req    , 
ref  t_net_req    , 
ref  spacing    , 
ref  span    , 
ref  stiffToWlAngleOmega    , 
ref  tcFromPt3Ch3Sec3
            , Service)                        ;
                        // Records the result on the plate and updates prevIceBelt and pressure,
                        // which the duplicate check above and the plotting step below depend on.
                        Save_polar_class_result(
ref  XPositionInmm    , 
ref  prPlate    , 
ref  iceClass    , 
ref  options    , 
ref  iceBelt    , 
ref  prevIceBelt    , 
ref  wlAngle_alfa    , 
ref  frameAngle_Betta    , 
ref  polarPressureOutput    , 
ref  prEPP    , 
ref  startPoint    , 
ref  endPoint    , 
ref  pressure    , 
ref  pointToCheck    , 
ref  t_act    , 
ref  t_req    , 
ref  t_net_req    , 
ref  spacing    , 
ref  span    , 
ref  stiffToWlAngleOmega    , 
ref  tcFromPt3Ch3Sec3    , 
ref  iceData
            , Service)                        ;
                    }
                    // Runs for every point, including those that saved nothing. Pressure then
                    // keeps the last saved Pavg, or becomes 0 when the region is None, so the list
                    // always ends with four entries.
                    Get_pressure_for_plottingaa006f95_69d4_451d_97fa_d696e12d69ba(
ref  iceBelt    , 
ref  pressure    , 
ref  pressureList
            , Service)                    ;
                }
                // Called once per EPP after all four points, when the list holds exactly one value
                // per sampled point.
                Store_pressure_for_plottinge728d3ff_17f1_4f30_bee7_f2dafd0f542a(
ref  prEPP    , 
ref  pressureList    , 
ref  eppPressureData
            , Service)                ;
            }
            return true;
        }
        /// <summary>
        /// Sets up the per-plate values. The ship length and the X position are both read in metres
        /// from here on. Always returns true.
        /// </summary>
        public static bool Init_vars598364e3_d308_44d7_b921_4f8d1fe8d364(

ref double XPositionInmm
            , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
            , 
ref double shipRuleLength
            , 
ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
            , 
ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt
            , 
ref GALDALOR.ShipRules.Common.IceBeltRegion prevIceBelt
            , 
ref double xPosInMeter
            , 
ref double xFromFP
            , 
ref double shipLength_Lwl
            , 
ref double wlAngle_alfa
            , 
ref double frameAngle_Betta
            , 
ref bool hasBulbousBow
            , 
ref bool asternOperation
            , 
ref double plateStartZ
            , 
ref double plateStoppZ


            , GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            #region Assignments
iceBelt =GALDALOR.ShipRules.Common.IceBeltRegion.None  ; 
prevIceBelt =iceBelt  ; 
// Converts millimetres to metres, e.g. 150000 mm gives 150 m.
xPosInMeter =0.001*XPositionInmm  ; 
asternOperation =options.IsIntendedForAsternOperation  ; 
shipLength_Lwl =shipRuleLength  ; 
// With a rule length of 200 m and x = 150 m, the distance from the FP is 200 - 150 = 50 m.
xFromFP =shipLength_Lwl-xPosInMeter  ; 
wlAngle_alfa =options.WlAngleAlfaAtUiwlInDegrees  ; 
frameAngle_Betta =options.NormalFrameAngleAtUiwlInDegrees  ; 
hasBulbousBow =options.HasBulbousBow  ; 
// Min and max make the bounds independent of which plate end is higher; Define_point_array clips
// every EPP to them.
plateStartZ =Math.Min(prPlate.StartPoint.Z,prPlate.EndPoint.Z)  ; 
plateStoppZ =Math.Max(prPlate.StartPoint.Z,prPlate.EndPoint.Z)  ; 

#endregion

return true;

        }





        /// <summary>
        /// Gathers the EPP geometry in metres, the plate thickness and the stiffening angle, then
        /// asks the shared structural requirement for the gross t_req and, through a ref argument,
        /// t_net_req.
        /// </summary>
        public static bool Get_Polar_class_ice_belt_data(
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate    , 
ref int iceClass    , 
ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options    , 
ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt    , 
ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput    , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP    , 
ref double t_act    , 
ref double t_req    , 
ref double t_net_req    , 
ref double spacing    , 
ref double span    , 
ref double stiffToWlAngleOmega    , 
ref double tcFromPt3Ch3Sec3            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Assignments
// EPP side lengths are divided by 1000, e.g. an 800 mm short side gives a spacing of 0.8.
spacing =prEPP.ShortSideLength/1000d  ; 
span =prEPP.LongSideLength/1000d  ; 
t_act =prPlate.GrossThickness  ; 
t_req =0  ; 
stiffToWlAngleOmega =0  ; 
// Omega is 90 for transversely stiffened EPPs and 0 otherwise; no other angle is produced here.
if ( prEPP.IsTransverselyStiffened ) {
stiffToWlAngleOmega =90  ; 
}
// The corrosion addition and its override flag are both passed to the requirement call below. The
// same pair is used again for t_s when the result is saved.
tcFromPt3Ch3Sec3 =prEPP.CorrosionAddition  ; 
#endregion

#region Rule Tasks (Compiled)
{
// Rule extlib
t_req =GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.PolarClassShellPlateRequirement(
iceClass   , 
iceBelt   , 
stiffToWlAngleOmega   , 
spacing   , 
polarPressureOutput.LoadPatchHeight    , 
span   , 
prPlate.Yield   , 
options   , 
polarPressureOutput.AveragePatchPressure    , 
tcFromPt3Ch3Sec3   , 
prEPP.IsCorrosionAdditionOverridden  ,ref t_net_req   );
}

#endregion

return true;

        }





        /// <summary>
        /// Builds one result record for the current point and region, writes the plate's net
        /// requirement and stores the record. It also sets prevIceBelt and pressure for the
        /// caller's loop.
        /// </summary>
        public static bool Save_polar_class_result(
ref double XPositionInmm    , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate    , 
ref int iceClass    , 
ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options    , 
ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt    , 
ref GALDALOR.ShipRules.Common.IceBeltRegion prevIceBelt    , 
ref double wlAngle_alfa    , 
ref double frameAngle_Betta    , 
ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput    , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint endPoint    , 
ref double pressure    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint pointToCheck    , 
ref double t_act    , 
ref double t_req    , 
ref double t_net_req    , 
ref double spacing    , 
ref double span    , 
ref double stiffToWlAngleOmega    , 
ref double tcFromPt3Ch3Sec3    , 
ref RuleInterfaces.CSRH.PolarClassPlateResult iceData            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Variable defintions
// A new record is created on every call, so each region change adds a separate entry to the
// plate's results.
iceData =new RuleInterfaces.CSRH.PolarClassPlateResult()      ;
#endregion

            #region Assignments
iceData.PanelScriptID =prPlate.prPanel.Panel.ScriptId  ; 
iceData.Panel =prPlate.prPanel.Panel.Name  ; 
iceData.PlateScriptID =prPlate.ScriptId  ; 
iceData.Name =prPlate.Name  ; 
iceData.EPPid =prEPP.Id  ; 
iceData.XPos =XPositionInmm  ; 
iceData.YPos =pointToCheck.Y  ; 
iceData.ZPos =pointToCheck.Z  ; 
iceData.StartY =startPoint.Y  ; 
iceData.StartZ =startPoint.Z  ; 
iceData.EndY =endPoint.Y  ; 
iceData.EndZ =endPoint.Z  ; 
// The shell-plating corrosion table takes the protection option together with the same corrosion
// addition and override flag used for t_req.
iceData.t_s =GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.PolarClassTable10CorrosionAdditionForShellPlating(
iceClass   , 
iceBelt   , 
options.HasEffectiveProtection  ,tcFromPt3Ch3Sec3    , 
prEPP.IsCorrosionAdditionOverridden   )  ; 
iceData.t_act =t_act  ; 
// t_req is passed through RoundToHalf before it is stored, and the check below compares against
// this stored value rather than the raw one.
iceData.t_req =GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DoubleExtensions.RoundToHalf(t_req)  ; 
iceData.isOK ="Yes"  ; 
// Only a strictly smaller actual thickness fails, so t_act 14.0 against t_req 14.0 stays "Yes".
if ( iceData.t_act<iceData.t_req) {
iceData.isOK ="No!"  ; 
}
iceData.s =spacing  ; 
iceData.Pavg =polarPressureOutput.AveragePatchPressure  ; 
// Passes the average patch pressure back to the point loop, where it becomes this point's plotting
// value.
pressure =iceData.Pavg  ; 
// Uses options.IsTransverselyFramed, which was just copied from the current EPP.
iceData.PPF_p =GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.PolarTable5PeakPressureFactorForPlate(
spacing   , 
options.IsTransverselyFramed )  ; 
iceData.AF =GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.PolarTableForHullAreaFactors(
iceClass   , 
iceBelt   , 
options.HasTrusterOrPoddedPropulsion   , 
options.IsIntendedForAsternOperation  )  ; 
// For icebreakers the icebreaker table replaces the polar-table area factor computed above.
if ( options.IsIceBreaker ) {
iceData.AF =GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.IceBreakerTableForHullAreaFactors(
iceClass   , 
iceBelt   , 
options.HasTrusterOrPoddedPropulsion   , 
options.IsIntendedForAsternOperation  ,201707  )  ; 
}
iceData.ReH =prPlate.Yield  ; 
iceData.l =span  ; 
iceData.b =polarPressureOutput.LoadPatchHeight  ; 
iceData.w =polarPressureOutput.LoadPatchWidth  ; 
iceData.Region =GALDALOR.ShipRules.Common.IceClassRulesRegionBorders.GetIceBeltRegionDescription(
(int)iceBelt  )  ; 
iceData.fa =polarPressureOutput.BowShapeCoefficient  ; 
iceData.F =polarPressureOutput.IceForce  ; 
iceData.AR =polarPressureOutput.BowLoadPatchAspectRatio  ; 
iceData.Q =polarPressureOutput.IceLineLoad  ; 
iceData.P =polarPressureOutput.BowIcePressure  ; 
iceData.Omega =stiffToWlAngleOmega  ; 
iceData.beta_prime =frameAngle_Betta  ; 
iceData.alpha =wlAngle_alfa  ; 
// When the rule calculator flags that a stored value should be used, that setting replaces the
// computed t_net_req on the plate; otherwise the value from the requirement call is used.
if ( prPlate.prPanel.prCrossSection.IsRunningFromRuleCalculator && prPlate.prPanel.prCrossSection.RuleCalculatorSettings.UsePolarClassStoredPlateNetReqThickness ) {
prPlate.PolarReqNetThickness =prPlate.prPanel.prCrossSection.RuleCalculatorSettings.PolarClassPlateNetReqThickness  ; 
}
else {prPlate.PolarReqNetThickness =t_net_req   ; 
}
prPlate.ResultsContainer.AddResult(iceData)  ; 
// Remembering the saved region stops the remaining points of the same region from adding duplicate
// results.
prevIceBelt =iceBelt  ; 
#endregion

return true;

        }





        /// <summary>
        /// Forwards to the ice pressure task model. The parameter names carry the units:
        /// displacement in t, length and distance in metres, angles in degrees.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PolarClassIcePressureTaskModel_190001(

ref int iceClass
            , 
ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
            , 
ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt
            , 
ref bool hasBulbousBow
            , 
ref GALDALOR.ShipRules.Common.PolarClassRulesIcePressure.PressureOutput polarPressureOutput
            , 
ref double shipDisplacement_inT
            , 
ref double shipLength_Lwl_inMeter
            , 
ref double xFromFP_inMeter
            , 
ref double wlAngle_alfa_inDegrees
            , 
ref double frameAngle_Betta_inDegrees
            , 
ref bool isIntendedForAsternOperation


, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The argument order differs from this method's parameter list, so any change here
            // must keep each name paired with the right position.
            CCSRHPrescriptive_PolarClassIcePressureTaskModel.RunLinkCompiled(
                ref iceClass  , 
ref iceBelt  , 
ref shipDisplacement_inT  , 
ref shipLength_Lwl_inMeter  , 
ref xFromFP_inMeter  , 
ref wlAngle_alfa_inDegrees  , 
ref frameAngle_Betta_inDegrees  , 
ref polarPressureOutput  , 
ref hasBulbousBow  , 
ref shipData  , 
ref isIntendedForAsternOperation,Service);
            return true;
        }





        /// <summary>
        /// Records one plotting value per sampled point.
        /// </summary>
        public static bool Get_pressure_for_plottingaa006f95_69d4_451d_97fa_d696e12d69ba(
ref GALDALOR.ShipRules.Common.IceBeltRegion iceBelt    , 
ref double pressure    , 
ref System.Collections.Generic.List<double> pressureList            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Rule Tasks (Compiled)
{
// Rule calllib
if ( iceBelt == GALDALOR.ShipRules.Common.IceBeltRegion.None )
pressure = 0     ;

}

#endregion

            #region Calls

            pressureList.Add(pressure);
#endregion

return true;

        }





        /// <summary>
        /// Resets the per-EPP plotting state before the four points are sampled.
        /// </summary>
        public static bool Initialize_pressure_for_plotting3585ee71_40f0_4656_8776_f92084a9a08b(
ref double pressure    , 
ref System.Collections.Generic.List<double> pressureList            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Variable defintions
pressure =0.0  ; 
pressureList =new System.Collections.Generic.List<double>()  ; 

#endregion

return true;

        }





        /// <summary>
        /// Copies the EPP's stiffening direction into the shared options, so that option changes
        /// from EPP to EPP.
        /// </summary>
        public static bool Update_special_Polar_class_options_with_EPP_values(
ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options    , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Assignments
options.IsTransverselyFramed =prEPP.IsTransverselyStiffened  ; 

#endregion

return true;

        }





        /// <summary>
        /// Publishes plotting data only when the first or the third sampled pressure is positive;
        /// otherwise eppPressureData keeps its default and nothing is added.
        /// </summary>
        public static bool Store_pressure_for_plottinge728d3ff_17f1_4f30_bee7_f2dafd0f542a(
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP    , 
ref System.Collections.Generic.List<double> pressureList    , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Rule Tasks (Compiled)
{
// Rule calllib
if ( (pressureList[0]>0||pressureList[2]>0) ) {
// The data is attached to the EPP and added to the cross section's results, not to the plate's.
eppPressureData =new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData(prEPP,"Impact loads","-")      ; 
eppPressureData.DesignLoadSet ="Ice Pressure"  ; 
// StartValue takes list entry 0 and EndValue takes entry 2 of the four sampled pressures.
eppPressureData.StartValue =pressureList[0]  ; 
eppPressureData.EndValue =pressureList[2]  ; 
prEPP.prPanel.prCrossSection.ResultsContainer.AddResult(eppPressureData)  ; 
}

}

#endregion

return true;

        }





        /// <summary>
        /// Produces the segment to sample. The points are ordered by Z, clipped to the plate's
        /// vertical extent, and pulled inward by a small tolerance so the samples at both ends fall
        /// strictly inside.
        /// </summary>
        public static bool Define_point_array406093f4_66c6_4dd9_94e7_2be14d26acc5(
ref GALDALOR.ShipRules.Common.IceBeltRegion prevIceBelt    , 
ref double plateStartZ    , 
ref double plateStoppZ    , 
ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint endPoint    , 
ref double zTol            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Variable defintions
// Resetting here makes the duplicate-region check start fresh for each EPP.
prevIceBelt =GALDALOR.ShipRules.Common.IceBeltRegion.None  ; 

#endregion

            #region Assignments
// Ordering by Z makes startPoint the lower end. For example, an EPP running from Z 5000 to Z 2000
// gives start 2000 and end 5000.
if ( prEPP.StartPoint.Z<=prEPP.EndPoint.Z ) {
startPoint =prEPP.StartPoint  ; 
endPoint =prEPP.EndPoint  ; 
}
else {
startPoint =prEPP.EndPoint  ; 
endPoint =prEPP.StartPoint  ; 
}
// Clipping keeps the samples on the plate. With plate bounds 2500..4500, the example above becomes
// 2500..4500.
if ( plateStartZ>startPoint.Z ) {
startPoint.Z =plateStartZ  ; 
}
if ( plateStoppZ<endPoint.Z ) {
endPoint.Z =plateStoppZ  ; 
}
// Tolerance in the same units as Z; the example ends up as 2501..4499.
zTol =1.0  ; 
// The start is raised only when its Z is positive, and the end is lowered only when its Z exceeds
// the tolerance, so a point at Z 0 or at or below 1 keeps its value.
if ( startPoint.Z>0 ) {
startPoint.Z =startPoint.Z+zTol  ; 
}
if ( endPoint.Z>zTol ) {
endPoint.Z =endPoint.Z-zTol  ; 
}

#endregion

return true;

        }





        /// <summary>
        /// Interpolates linearly between the ordered end points. iPoint 0 gives startPoint and
        /// iPoint 3 gives endPoint.
        /// </summary>
        public static bool Set_Point_to_checkbc5f4f96_50dd_4f2b_9b26_243d0ba9ac8f(
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint startPoint    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint endPoint    , 
ref int iPoint    , 
ref double yPos    , 
ref double zPos    , 
ref GALDALOR.Nauticus.Hull.CrossSection.MPoint pointToCheck            , GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            #region Assignments
// Dividing by 3d avoids integer division. For example, with Z 2501 to 4499, iPoint 1 gives Z 2501
// + 1998/3 = 3167; Y is interpolated the same way.
yPos =startPoint.Y+((iPoint/3d)*(endPoint.Y-startPoint.Y))  ; 
zPos =startPoint.Z+((iPoint/3d)*(endPoint.Z-startPoint.Z))  ; 
pointToCheck =new GALDALOR.Nauticus.Hull.CrossSection.MPoint(yPos,zPos)  ; 

#endregion

return true;

        }


    }
}
