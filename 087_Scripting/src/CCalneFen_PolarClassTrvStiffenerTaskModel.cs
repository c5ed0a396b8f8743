/*
 * Checks each span of a transverse ice frame against polar class ice rules at sample points along
 * its height, and stores a result each time the sampling enters a new ice belt region.
 * RunLinkCompiled drives the work. For each span it resets the per-span state, takes the end with
 * the smaller Z as the start, and walks six evenly spaced points, asking a
 * GetIceBeltRegionForPoint task which ice belt each point lies in. Only when the region changes to
 * one other than None does it run pressure calculation, geometry setup, option update, requirement
 * calculation and result saving, in that order, because each step reads values the previous one
 * wrote through ref parameters. Options, errList and shipDisplacement are passed by ref, so
 * changes made here reach the caller.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Tasks;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;

/// <summary>
/// CGeneral task to store data regarding Ice Class Polar Transverse Frames
/// </summary>
namespace Scripting
{
    /// <summary>
    /// Each step is a static method that exchanges data only through ref parameters. The locals in
    /// RunLinkCompiled are therefore the only state shared between steps, and the class declares no
    /// fields.
    /// </summary>
    public class CCalneFen_PolarClassTrvStiffenerTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shared rule-base instance that the requirement step uses for the shear area, flange
        /// outstand and welded-profile flange checks.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }


        public static bool Init_vars90503fe5_b82d_4aa7_8a17_699a772b14f5(ref double XPositionInmm, ref PolarClassSpecialOptions options, ref double shipRuleLength, ref IPcStiffenerSpan pcStiffenerSpan, ref PrStiffenerSpan prStiffenerSpan, ref IceBeltRegion iceBelt, ref IceBeltRegion prevIceBelt, ref double xPosInMeter, ref bool isMainFrameSupportingIceStringers, ref double xFromFP, ref double shipLength_Lwl, ref double wlAngle_alfa, ref double frameAngle_Betta, ref bool hasBulbousBow, ref bool asternOperation, IRuleService Service = null)
        {
            // The cast throws if the span behind the interface is not a PrStiffenerSpan.
            prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
            // Both iceBelt and prevIceBelt start as None. The first point found in any real region
            // therefore counts as a change and triggers a calculation.
            iceBelt = IceBeltRegion.None;

            prevIceBelt = iceBelt;
            xPosInMeter = 0.001 * XPositionInmm;
            isMainFrameSupportingIceStringers = false;

            asternOperation = options.IsIntendedForAsternOperation;

            shipLength_Lwl = shipRuleLength;

            // The position is scaled by 0.001 and subtracted from the rule length. For example,
            // length 200 and position 150000 give xPosInMeter 150 and xFromFP 50.
            xFromFP = (shipLength_Lwl - xPosInMeter);

            wlAngle_alfa = options.WlAngleAlfaAtUiwlInDegrees;
            frameAngle_Betta = options.NormalFrameAngleAtUiwlInDegrees;

            hasBulbousBow = options.HasBulbousBow;
            return true;
        }
        /// <summary>
        /// Orders the span ends so the start is the end with the smaller Z (on a tie StartPoint
        /// stays first), then fixes five sampling intervals and a Z tolerance of 1.0.
        /// </summary>
        public static bool Prepare_loop(ref PrStiffenerSpan prStiffenerSpan, ref MPoint startPoint, ref MPoint stoppPoint, ref int nPoints, ref double zTol, IRuleService Service = null)
        {
            if (prStiffenerSpan.StartPoint.Z <= prStiffenerSpan.EndPoint.Z)
            {
                startPoint = prStiffenerSpan.StartPoint;
                stoppPoint = prStiffenerSpan.EndPoint;
            }
            else
            {
                startPoint = prStiffenerSpan.EndPoint;
                stoppPoint = prStiffenerSpan.StartPoint;

            }

            nPoints = 5;
            zTol = 1.0;

            // Each end is pulled 1.0 inward so the samples do not sit on the span ends: ends at Z
            // 500 and 3000 become 501 and 2999. A start at Z 0 or below is not raised. An end at Z
            // 1.0 or below is not lowered, so a lowered end always stays above 0. If the span is
            // shorter than 2.0 in Z, the adjusted start can lie above the adjusted end, and the
            // samples then run downward.
            if (startPoint.Z > 0.0)
            {
                startPoint.Z = startPoint.Z + zTol;
            }
            if (stoppPoint.Z > zTol)
            {
                stoppPoint.Z = stoppPoint.Z - zTol; ;
            }

            return true;
        }

        /// <summary>
        /// Linearly interpolates sample iPoint of nPoints between the two ends. The cast to double
        /// keeps iPoint / nPoints from being integer division, which would give 0 for every point
        /// but the last. With ends (1000, 501) and (1500, 2999) and iPoint 2 of 5, the fraction is
        /// 0.4, giving Y 1200 and Z 1500.2. Because iPoint runs from 0 to nPoints inclusive, both
        /// adjusted ends are sampled.
        /// </summary>
        public static bool Set_point_to_check5bc9390d_30d5_4ed6_bb70_a5fcd04c4127(ref MPoint pointToCheck, ref MPoint startPoint, ref MPoint stoppPoint, ref int iPoint, ref int nPoints, ref double Y, ref double yPos, ref double zPos, IRuleService Service = null)
        {
            yPos = startPoint.Y + ((double)iPoint / nPoints) * (stoppPoint.Y - startPoint.Y);
            zPos = startPoint.Z + ((double)iPoint / nPoints) * (stoppPoint.Z - startPoint.Z);


            pointToCheck = new MPoint(yPos, zPos);

            return true;
        }

        /// <summary>
        /// Forwards to the ice pressure task model, which fills polarPressureOutput for the given
        /// ice class and belt region. The arguments are reordered to match that model's signature,
        /// and anything it writes through its ref parameters lands in the caller's variables.
        /// </summary>
        public static bool Call_CCalneFen_PolarClassIcePressureTaskModel_19000103f0d194_3170_4b83_a584_42c5b0aea917(ref int iceClass, ref CsisShipData shipData, ref IceBeltRegion iceBelt, ref bool hasBulbousBow, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double shipDisplacement_inT, ref double shipLength_Lwl_inMeter, ref double xFromFP_inMeter, ref double wlAngle_alfa_inDegrees, ref double frameAngle_Betta_inDegrees, ref bool isIntendedForAsternOperation, IRuleService Service = null)
        {
            CCalneFen_PolarClassIcePressureTaskModel.RunLinkCompiled(ref iceClass, ref iceBelt, ref shipDisplacement_inT, ref shipLength_Lwl_inMeter, ref xFromFP_inMeter, ref wlAngle_alfa_inDegrees, ref frameAngle_Betta_inDegrees, ref polarPressureOutput, ref hasBulbousBow, ref shipData, ref isIntendedForAsternOperation, Service);
            return true;
        }

        /// <summary>
        /// Builds a fresh geometry object for the current span and region and works out the
        /// corrosion additions for plating, web and flange. These additions take iceBelt as input,
        /// so they are recomputed whenever a new region is entered.
        /// </summary>
        public static bool Set_up_stiffener_geometry_object98e699a7_952e_41f1_84b6_085f2ae79432(ref PrTransverseStiffener prTrvStiffener, ref int iceClass, ref PolarClassSpecialOptions options, ref IPcStiffenerSpan pcStiffenerSpan, ref PrStiffenerSpan prStiffenerSpan, ref IceBeltRegion iceBelt, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, ref double tcFromPt3Ch3Sec3, ref double ts_plating, ref double ts_internal, ref double ts_internal_flange, IRuleService Service = null)
        {
            stiffenerGeom = new PolarClassFigure4StiffenerGeometry();


            // tcFromPt3Ch3Sec3 is reused. It first holds the plate corrosion addition and is then
            // overwritten with the web value, so it holds the web value from the flange step
            // onward.
            tcFromPt3Ch3Sec3 = pcStiffenerSpan.CorrosionAdditionPlate;
            ts_plating = PolarClassRulesStructuralRequirements.PolarClassTable10CorrosionAdditionForShellPlating(iceClass, iceBelt, options.HasEffectiveProtection, tcFromPt3Ch3Sec3, prStiffenerSpan.IsCorrosionAdditionPlateOverridden);


            tcFromPt3Ch3Sec3 = pcStiffenerSpan.CorrosionAdditionWeb;
            ts_internal = PolarClassRulesStructuralRequirements.PolarClassCorrosionAdditionForInternalStructure(iceClass, iceBelt, tcFromPt3Ch3Sec3, prStiffenerSpan.IsCorrosionAdditionWebOverridden);

            // An override value on the stiffener wins for the flange. Otherwise, if only the web
            // addition was overridden, the flange value is recomputed from the same web input with
            // the override flag passed as false instead of copying the web result. With no
            // overrides the flange takes the web result.
            if (prStiffenerSpan.IsCorrosionAdditionFlangeOverridden)
            {
                ts_internal_flange = prTrvStiffener.CorrosionAdditionFlangeOverrideValue;
            }
            else
            {
                if (prStiffenerSpan.IsCorrosionAdditionWebOverridden)
                {
                    ts_internal_flange = PolarClassRulesStructuralRequirements.PolarClassCorrosionAdditionForInternalStructure(iceClass, iceBelt, tcFromPt3Ch3Sec3, false);
                }
                else
                {
                    ts_internal_flange = ts_internal;
                }
            }
            
            stiffenerGeom.StiffenerHeight_h = pcStiffenerSpan.Height;
            stiffenerGeom.FlangeBreadth_bf = pcStiffenerSpan.FlangeBreadth;
            stiffenerGeom.FlangeEccentricity_bw = prStiffenerSpan.FlangeEccentricity;


            // Spacing and span are divided by 1000, while height, breadth, eccentricity and
            // thicknesses are stored as given.
            stiffenerGeom.StiffenerSpacing_s = pcStiffenerSpan.Spacing / 1000.0;


            stiffenerGeom.StiffenerSpan_Sw = pcStiffenerSpan.Span / 1000.0;

            // A positive effective bending span replaces the plain span; zero or a negative value
            // keeps Span.
            if (pcStiffenerSpan.EffectiveBendingSpan > 0.0)
            {
                stiffenerGeom.StiffenerSpan_Sw = pcStiffenerSpan.EffectiveBendingSpan / 1000.0;
            }

            stiffenerGeom.WebThickness_tw = pcStiffenerSpan.WebThickness;
            stiffenerGeom.FlangeThickness_tf = pcStiffenerSpan.FlangeThickness;
            stiffenerGeom.PlateThickness_tp = pcStiffenerSpan.PlateGrossThickness;

            stiffenerGeom.CorrosionAddition_ts_plating = ts_plating;

            stiffenerGeom.CorrosionAddition_ts_internal = ts_internal;
            stiffenerGeom.PlateToStiffWebAngle_psiw = pcStiffenerSpan.AngleBetweenWebAndPlate;

            // For bulb profiles the equivalent flange breadth and thickness replace the values set
            // above, so later section properties are based on them.
            if (prStiffenerSpan.IsBulbProfile)
            {
                stiffenerGeom.FlangeBreadth_bf = prStiffenerSpan.EquivalentBulbFlangeBreadth;
                stiffenerGeom.FlangeThickness_tf = prStiffenerSpan.EquivalentBulbFlangeThickness;
            }
            return true;
        }


        /// <summary>
        /// Main frames are always treated as having an end bracket and no simple supports. Options
        /// are passed by ref from RunLinkCompiled, so these flags stay set for later spans, later
        /// regions and the caller. FrameHasLoadDistributingStringers is not changed here.
        /// </summary>
        public static bool Upate_options_for_Main_Frame(ref PolarClassSpecialOptions options, IRuleService Service = null)
        {
            options.FrameHasEndBracket = true;
            options.FramingHasNoSimpleSupports = true;

            return true;
        }

        /// <summary>
        /// For other frames the flags come from the span's own data; a LoadDistribStringer of 0
        /// counts as having load distributing stringers. Because options are shared, each call
        /// overwrites what an earlier span set.
        /// </summary>
        public static bool Update_options__(ref PolarClassSpecialOptions options, ref PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            options.FrameHasEndBracket = prStiffenerSpan.IceFrameEndBracket;
            options.FramingHasNoSimpleSupports = (prStiffenerSpan.SupportFixity == 2); // One end fixed
            options.FrameHasLoadDistributingStringers = (prStiffenerSpan.LoadDistribStringer == 0);

            return true;
        }

        /// <summary>
        /// Computes actual and required section properties for the current span and region. It
        /// needs the geometry from the setup step, the pressure output from the pressure step, and
        /// options already updated for the frame type. Actual values are read from the geometry
        /// object and required values come from the rule functions. The plastic modulus call also
        /// returns its intermediate factors through ref so they can be reported.
        /// </summary>
        public static bool Get_reqiurements_for_transverse__stiffener(ref int iceClass, ref PolarClassSpecialOptions options, ref IPcStiffenerSpan pcStiffenerSpan, ref PrStiffenerSpan prStiffenerSpan, ref IceBeltRegion iceBelt, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double sectModZp_act, ref double sectModZp_req, ref double shearAreaAsh_act, ref double shearAreaAsh_req, ref double tw_slend_gr, ref double tw_min_gr, ref double bf_min, ref double tf_slend, ref double spacing_s, ref double span_a, ref bool isFlatbar, ref double yieldReH, ref double hWeb, ref double netPlateThick_tpn, ref double PPFt, ref double LL, ref double Y, ref double areaFactor_kz, ref double A1, ref double A1A, ref double A1B, ref double a1, ref double bf_out_act, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, ref double ts_internal, ref double netWebThick_twn, IRuleService Service = null)
        {

            //
            // Design moment is given for concentrated load only
            // 
            // Perpendicular distributed load is calculated using
            // equivalent bending length and span concept
            //

            spacing_s = stiffenerGeom.StiffenerSpacing_s;
            // These are the values already divided by 1000 in the setup step, with the effective
            // bending span used when it was positive.
            span_a = stiffenerGeom.StiffenerSpan_Sw;

            hWeb = prStiffenerSpan.WebHeight;


            yieldReH = pcStiffenerSpan.Yield;

            // Only the flat-stiffener type counts as a flat bar; bulb profiles are handled
            // separately when results are saved. Both web thickness requirements below add
            // ts_internal to the net rule values, giving gross values that Save_ice_belt_data
            // compares with the as-built web thickness.
            isFlatbar = (pcStiffenerSpan.StiffenerType == StiffenerTypeEnum.StiffFlatStiff);




            //
            // Ch3 Sec7 G
            //
            netPlateThick_tpn = stiffenerGeom.NetPlateThickness_tpn;

            //
            // Ch3 Sec7 H
            //

            sectModZp_act = stiffenerGeom.ActualPlasticSectionModulus_Zp;

            //
            // Ch3 Sec7 I
            //
            shearAreaAsh_act = stiffenerGeom.ActualShearArea_Aw;

            //
            // Ch3 Sec7 K
            //
            tw_slend_gr = PolarClassRulesStructuralRequirements.PolarClassSlendernessWebThickknessRequirement(hWeb, isFlatbar, yieldReH) + ts_internal;

            //
            // --- minimum thickness check
            //
            tw_min_gr = PolarClassRulesStructuralRequirements.PolarClassMinimumWebThicknessRequirement(netPlateThick_tpn, yieldReH) + ts_internal;

            //
            // Ch3 Sec6 B603
            //
            Rules.PolarClassTransverseStiffenerShearAreaRequirement(iceClass, iceBelt, spacing_s, polarPressureOutput.LoadPatchHeight, span_a, yieldReH, options, polarPressureOutput.AveragePatchPressure, out shearAreaAsh_req);
            //
            // Ch3 Sec7 D
            sectModZp_req = PolarClassRulesStructuralRequirements.PolarClassTransverseStiffenerPlasticSectModRequirement(iceClass, iceBelt, polarPressureOutput.LoadPatchHeight, span_a, yieldReH, options, polarPressureOutput.AveragePatchPressure, stiffenerGeom, ref PPFt, ref LL, ref Y, ref areaFactor_kz, ref A1, ref A1A, ref A1B, ref a1);

            //
            // --- check bf outstand
            //
            Rules.b_f_out_OK(pcStiffenerSpan.StiffenerType, pcStiffenerSpan.FlangeBreadth, pcStiffenerSpan.WebThickness, 0.0, out bf_out_act);

            //
            // Ch3 Sec7 M (normal requirement w/o soft nose)
            //
            netWebThick_twn = stiffenerGeom.NetWebThickness_twn;
            // Takes the outstand measured just before as input and returns both the minimum flange
            // breadth and the flange thickness needed for slenderness.
            Rules.PolarClassFlangeRequirementForWeldedProfiles(netWebThick_twn, isFlatbar, yieldReH, bf_out_act, out bf_min, out tf_slend);


            return true;
        }


        /// <summary>
        /// Builds one PolarClassFrameResult for the sampled point and hands it to the span's
        /// results container, so a span that crosses several regions gets several entries. Every
        /// check starts as "Yes". Any failing check sets both its own flag and the overall isOK to
        /// "No!".
        /// </summary>
        public static bool Save_ice_belt_data(ref double XPositionInmm, ref int iceClass, ref PolarClassSpecialOptions options, ref IPcStiffenerSpan pcStiffenerSpan, ref PrStiffenerSpan prStiffenerSpan, ref IceBeltRegion iceBelt, ref MPoint pointToCheck, ref double wlAngle_alfa, ref double frameAngle_Betta, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double sectModZp_act, ref double sectModZp_req, ref double shearAreaAsh_act, ref double shearAreaAsh_req, ref double tw_slend_gr, ref double tw_min_gr, ref double bf_min, ref double tf_slend, ref double spacing_s, ref double span_a, ref bool isFlatbar, ref double PPFt, ref double LL, ref double Y, ref double areaFactor_kz, ref double A1, ref double A1A, ref double A1B, ref double a1, ref double bf_out_act, ref double ts_internal, ref double ts_internal_flange, ref PolarClassFrameResult iceData, IRuleService Service = null)
        {
            iceData = new PolarClassFrameResult();

            iceData.Panel = pcStiffenerSpan.PcPanel.Name;
            iceData.PanelScriptID = pcStiffenerSpan.PcPanel.ScriptId;
            iceData.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
            iceData.Name = pcStiffenerSpan.PcStiffener.Name;
            iceData.SpanId = pcStiffenerSpan.SpanId;

            iceData.XPos = XPositionInmm;
            iceData.YPos = pointToCheck.Y;
            iceData.ZPos = pointToCheck.Z;
            iceData.StartY = pcStiffenerSpan.pcStartPoint.Y;
            iceData.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            iceData.EndY = pcStiffenerSpan.pcEndPoint.Y;
            iceData.EndZ = pcStiffenerSpan.pcEndPoint.Z;
            iceData.ProfileType = pcStiffenerSpan.ProfileTypeName;
            iceData.Dimension = prStiffenerSpan.DimensionsString;

            iceData.ts_w = ts_internal;
            iceData.ts_f = ts_internal_flange;

            // OK
            iceData.isOK = "Yes";

            iceData.Z_isOK = "Yes";
            iceData.A_isOK = "Yes";
            iceData.tw_isOK = "Yes";
            iceData.tf_isOK = "Yes";
            iceData.bf_isOK = "Yes";

            iceData.Z_act = sectModZp_act;
            iceData.Z_req = sectModZp_req;
            // RelZ is actual over required as a percentage: Z_act 450 and Z_req 500 give 90 and a
            // failed check. A required value of 0 yields an infinite or NaN ratio in double
            // arithmetic, not an exception.
            iceData.RelZ = iceData.Z_act / iceData.Z_req * 100.0;
            if (iceData.Z_act < iceData.Z_req)
            {
                iceData.isOK = "No!";
                iceData.Z_isOK = "No!";
            }

            iceData.A_act = shearAreaAsh_act;
            iceData.A_req = shearAreaAsh_req;
            iceData.RelA = iceData.A_act / iceData.A_req * 100.0;
            if (iceData.A_act < iceData.A_req)
            {
                iceData.isOK = "No!";
                iceData.A_isOK = "No!";
            }

            iceData.tw_act = pcStiffenerSpan.WebThickness;
            // The web requirements are rounded with RoundToHalf before the comparison, and the web
            // fails if it is below either of them.
            iceData.tw_slend = tw_slend_gr.RoundToHalf();
            iceData.tw_min = tw_min_gr.RoundToHalf();
            if (iceData.tw_act < iceData.tw_slend || iceData.tw_act < iceData.tw_min)
            {
                iceData.isOK = "No!";
                iceData.tw_isOK = "No!";
            }

            iceData.tf_act = pcStiffenerSpan.FlangeThickness;
            iceData.tf_slend = tf_slend;
            // For bulb profiles and flat bars the flange thickness and breadth requirements are
            // set to 0, so those checks pass for any non-negative actual value.
            if (prStiffenerSpan.IsBulbProfile | isFlatbar)
            {
                iceData.tf_slend = 0.0;
            }

            if (iceData.tf_act < iceData.tf_slend)
            {
                iceData.isOK = "No!";
                iceData.tf_isOK = "No!";
            }

            iceData.bf_act = pcStiffenerSpan.FlangeBreadth;
            iceData.bf_min = bf_min;

            if (prStiffenerSpan.IsBulbProfile | isFlatbar)
            {
                iceData.bf_min = 0.0;
            }

            if (iceData.bf_act < iceData.bf_min)
            {
                iceData.isOK = "No!";
                iceData.bf_isOK = "No!";
            }


            iceData.Pavg = polarPressureOutput.AveragePatchPressure;
            iceData.PPF = PPFt;
            // The area factor comes from the polar table, and for ice breakers it is replaced by
            // the result of the ice breaker table.
            iceData.AF = PolarClassRulesStructuralRequirements.PolarTableForHullAreaFactors(iceClass, iceBelt, options.HasTrusterOrPoddedPropulsion, options.IsIntendedForAsternOperation);
            if (options.IsIceBreaker)
            {
                iceData.AF = PolarClassRulesStructuralRequirements.IceBreakerTableForHullAreaFactors(iceClass, iceBelt, options.HasTrusterOrPoddedPropulsion, options.IsIntendedForAsternOperation, 201707);
            }

            iceData.ReH = pcStiffenerSpan.Yield;
            iceData.s = spacing_s;
            iceData.a = span_a;
            iceData.bf_out = bf_out_act;
            iceData.b = polarPressureOutput.LoadPatchHeight;
            iceData.w = polarPressureOutput.LoadPatchWidth;
            iceData.LL = LL;
            iceData.Y = Y;
            iceData.A1 = A1;
            iceData.A1A = A1A;
            iceData.A1B = A1B;
            iceData.ShearAreaFactor = a1;
            iceData.fa = polarPressureOutput.BowShapeCoefficient;

            iceData.F = polarPressureOutput.IceForce;
            iceData.AR = polarPressureOutput.BowLoadPatchAspectRatio;
            iceData.Q = polarPressureOutput.IceLineLoad;
            iceData.P = polarPressureOutput.BowIcePressure;

            iceData.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
            iceData.beta_prime = frameAngle_Betta;
            iceData.alpha = wlAngle_alfa;

            iceData.Region = IceClassRulesRegionBorders.GetIceBeltRegionDescription((int)iceBelt);


            // j is 2 when options report no simple supports, otherwise 1. kz is 0 when an end
            // bracket is present, otherwise the computed area factor. Both read options as updated
            // for this span.
            iceData.j = 1.0;
            if (options.FramingHasNoSimpleSupports)
            {
                iceData.j = 2.0;
            }

            iceData.kz = 0.0; // no end bracket
            if (!options.FrameHasEndBracket)
            {
                iceData.kz = areaFactor_kz;
            }

            // Storing the result on the span is how the output leaves this model.
            pcStiffenerSpan.ResultsContainer.AddResult<PolarClassFrameResult>(iceData);
            return true;
        }

        /// <summary>
        /// Records the region just processed so that later points in the same region are skipped.
        /// It runs only after a calculation, so a point in None leaves prevIceBelt unchanged.
        /// Regions A, None, A along a span give one result, while A, B, A give three.
        /// </summary>
        public static bool Prepare_for_next_loop(ref IceBeltRegion iceBelt, ref IceBeltRegion prevIceBelt, IRuleService Service = null)
        {
            prevIceBelt = iceBelt;
            return true;
        }

        // ---------------------- MAIN ---------------------
        public static bool RunLinkCompiled(ref IceRegionBorders allIceBeltRegions, ref double XPositionInmm, ref PrTransverseStiffener prTrvStiffener, ref RuleErrorList errList, ref double shipDisplacement, ref int iceClass, ref PolarClassSpecialOptions options, ref double shipRuleLength, ref CsisShipData shipData, IRuleService Service = null)
        {

            // Falls back to the shared GlobalService when no service is supplied; the chosen
            // service is then passed to every step.
            if (Service == null)
            {
                Service = GlobalService;
            }


            // A stiffener with no spans produces no results and still returns true.
            int nSpan = prTrvStiffener.StiffenerSpans.Count;


            for (int iSpan = 0; iSpan < nSpan; iSpan++)
            {
                //
                // vars need on scope for the loop
                //
                IPcStiffenerSpan pcStiffenerSpan = prTrvStiffener.StiffenerSpans[iSpan];
                // All per-span variables are declared inside the loop. Only the ref parameters,
                // such as options, errList and shipDisplacement, carry over from one span to the
                // next.
                PrStiffenerSpan prStiffenerSpan = default(PrStiffenerSpan);
                IceBeltRegion iceBelt = default(IceBeltRegion);
                IceBeltRegion prevIceBelt = default(IceBeltRegion);
                double xPosInMeter = 0.0;
                bool isMainFrameSupportingIceStringers = false;
                double xFromFP = 0.0;
                double shipLength_Lwl = 0.0;
                double wlAngle_alfa = 0.0;
                double frameAngle_Betta = 0.0;
                bool hasBulbousBow = false;
                bool asternOperation = false;
                double sectModZp_act = 0.0;
                double sectModZp_req = 0.0;
                double shearAreaAsh_act = 0.0;
                double shearAreaAsh_req = 0.0;
                double tw_slend_gr = 0.0;
                double tw_min_gr = 0.0;
                double bf_min = 0.0;
                double tf_slend = 0.0;
                double spacing_s = 0.0;
                double span_a = 0.0;
                bool isFlatbar = false;
                double yieldReH = 0.0;
                double hWeb = 0.0;
                double netPlateThick_tpn = 0.0;
                double PPFt = 0.0;
                double LL = 0.0;
                double Y = 0.0;
                double areaFactor_kz = 0.0;
                double A1 = 0.0;
                double A1A = 0.0;
                double A1B = 0.0;
                double a1 = 0.0;
                double bf_out_act = 0.0;
                PolarClassFigure4StiffenerGeometry stiffenerGeom = null;
                double ts_plating = 0.0;
                double ts_internal = 0.0;
                double ts_internal_flange = 0.0;
                double tcFromPt3Ch3Sec3 = 0.0;
                MPoint startPoint = null;
                MPoint stoppPoint = null;
                MPoint pointToCheck = null;
                int iPoint = 0;
                int nPoints = 0;
                double zTol = 0.0;
                double netWebThick_twn = 0.0;
                PolarClassRulesIcePressure.PressureOutput polarPressureOutput = null;
                PolarClassFrameResult iceData = null;
                List<int> zIntegerList = null;


                Init_vars90503fe5_b82d_4aa7_8a17_699a772b14f5(ref XPositionInmm, ref options, ref shipRuleLength, ref pcStiffenerSpan, ref prStiffenerSpan, ref iceBelt, ref prevIceBelt, ref xPosInMeter, ref isMainFrameSupportingIceStringers, ref xFromFP, ref shipLength_Lwl, ref wlAngle_alfa, ref frameAngle_Betta, ref hasBulbousBow, ref asternOperation, Service: Service);
                // stoppPoint and startPoint are passed in swapped positions here and again to
                // Set_point_to_check. Inside the latter the first point is still the end chosen as
                // the start, so the samples run from the smaller-Z end.
                Prepare_loop(ref prStiffenerSpan, ref stoppPoint, ref startPoint, ref nPoints, ref zTol, Service: Service);

                // The start and completion markers bracket the building of the index list; the
                // identifier is passed through unchanged.
                TaskDiagramBase.TaskStarted("5b34b682-82b6-4303-8c9a-644ec98ae1f9");
                // The list holds 0 through nPoints, which is six indices for the five intervals
                // set by Prepare_loop.
                zIntegerList = new ListInt();
                for (int i = 0; i <= nPoints; i++)
                    zIntegerList.Add(i);
                TaskDiagramBase.TaskCompleted("5b34b682-82b6-4303-8c9a-644ec98ae1f9");

                // Points are visited in ascending index order, which decides the order in which
                // regions are found and results are stored.
                for (int zIntegerIndex = 0, zIntegerCount = zIntegerList.Count; zIntegerIndex < zIntegerCount; zIntegerIndex++)
                {
                    iPoint = zIntegerList[zIntegerIndex];
                    double yPos_ = 0.0;
                    double zPos_ = 0.0;
                    Set_point_to_check5bc9390d_30d5_4ed6_bb70_a5fcd04c4127(ref pointToCheck, ref stoppPoint, ref startPoint, ref iPoint, ref nPoints, ref Y, ref yPos_, ref zPos_, Service: Service);


                    // Find out in what ice region we are
                    DualRuleTaskExecutionContext taskcontextddc9d58cc36c4a80baa4aa3244f33e74 = new DualRuleTaskExecutionContext();
                    // The region lookup runs as a separate task through a keyed execution context.
                    // Each input is stored under a key, and the task's properties are set to those
                    // key names, not to the values.
                    var getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f = new GetIceBeltRegionForPoint();
                    taskcontextddc9d58cc36c4a80baa4aa3244f33e74["allIceBeltRegions"] = allIceBeltRegions; getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f.IceRegionBorders = "allIceBeltRegions";
                    taskcontextddc9d58cc36c4a80baa4aa3244f33e74["xPosInMeter"] = xPosInMeter; getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f.CrossSectionFramePositionInMeter = "xPosInMeter";
                    taskcontextddc9d58cc36c4a80baa4aa3244f33e74["pointToCheck"] = pointToCheck; getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f.PointToCheck = "pointToCheck";
                    taskcontextddc9d58cc36c4a80baa4aa3244f33e74["iceBelt"] = iceBelt; getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f.IceBeltRegion = "iceBelt";
                    taskcontextddc9d58cc36c4a80baa4aa3244f33e74["errList"] = errList; getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f.ErrorList = "errList";
                    getiIceBeltRegionForPointTaskdd366d262ef14305845f43bfef45ff5f.Execute(taskcontextddc9d58cc36c4a80baa4aa3244f33e74);

                    // After Execute, the region and error list are read back from the context
                    // under the same keys. Because errList is a ref parameter, the caller sees the
                    // list the task leaves there.
                    iceBelt = (IceBeltRegion)taskcontextddc9d58cc36c4a80baa4aa3244f33e74["iceBelt"];
                    errList = (RuleErrorList)taskcontextddc9d58cc36c4a80baa4aa3244f33e74["errList"];

                    // A calculation runs only when the point lies in a region different from the
                    // last one processed and that region is not None.
                    if ((iceBelt != prevIceBelt) && (iceBelt != IceBeltRegion.None))
                    {
                        // call sub
                        double shipDisplacement__ = shipDisplacement;
                        // The pressure step takes ref arguments, so local copies are passed and
                        // then written back. shipDisplacement is itself a ref parameter of this
                        // method, so a value changed by the pressure model reaches the caller.
                        double shipLength_Lwl__ = shipLength_Lwl;
                        double xFromFP__ = xFromFP;
                        double wlAngle_alfa__ = wlAngle_alfa;
                        double frameAngle_Betta__ = frameAngle_Betta;
                        bool asternOperation__ = asternOperation;
                        Call_CCalneFen_PolarClassIcePressureTaskModel_19000103f0d194_3170_4b83_a584_42c5b0aea917(ref iceClass, ref shipData, ref iceBelt, ref hasBulbousBow, ref polarPressureOutput, ref shipDisplacement__, ref shipLength_Lwl__, ref xFromFP__, ref wlAngle_alfa__, ref frameAngle_Betta__, ref asternOperation__, Service: Service);
                        // set back variables
                        shipDisplacement = shipDisplacement__;
                        shipLength_Lwl = shipLength_Lwl__;
                        xFromFP = xFromFP__;
                        wlAngle_alfa = wlAngle_alfa__;
                        frameAngle_Betta = frameAngle_Betta__;
                        asternOperation = asternOperation__;
                        // Geometry and corrosion additions are rebuilt for each new region because
                        // the additions depend on iceBelt.
                        Set_up_stiffener_geometry_object98e699a7_952e_41f1_84b6_085f2ae79432(ref prTrvStiffener, ref iceClass, ref options, ref pcStiffenerSpan, ref prStiffenerSpan, ref iceBelt, ref stiffenerGeom, ref tcFromPt3Ch3Sec3, ref ts_plating, ref ts_internal, ref ts_internal_flange, Service: Service);

                        // Options must be updated before the requirements are computed, because
                        // the requirement rules and the saved j and kz read the bracket and
                        // support flags.
                        if (prTrvStiffener.IsMainFrame)
                        {
                            Upate_options_for_Main_Frame(ref options, Service: Service);
                        }
                        else
                        {
                            Update_options__(ref options, ref prStiffenerSpan, Service: Service);
                        }

                        Get_reqiurements_for_transverse__stiffener(ref iceClass, ref options, ref pcStiffenerSpan, ref prStiffenerSpan, ref iceBelt, ref polarPressureOutput, ref sectModZp_act, ref sectModZp_req, ref shearAreaAsh_act, ref shearAreaAsh_req, ref tw_slend_gr, ref tw_min_gr, ref bf_min, ref tf_slend, ref spacing_s, ref span_a, ref isFlatbar, ref yieldReH, ref hWeb, ref netPlateThick_tpn, ref PPFt, ref LL, ref Y, ref areaFactor_kz, ref A1, ref A1A, ref A1B, ref a1, ref bf_out_act, ref stiffenerGeom, ref ts_internal, ref netWebThick_twn, Service: Service);

                        Save_ice_belt_data(ref XPositionInmm, ref iceClass, ref options, ref pcStiffenerSpan, ref prStiffenerSpan, ref iceBelt, ref pointToCheck, ref wlAngle_alfa, ref frameAngle_Betta, ref polarPressureOutput, ref sectModZp_act, ref sectModZp_req, ref shearAreaAsh_act, ref shearAreaAsh_req, ref tw_slend_gr, ref tw_min_gr, ref bf_min, ref tf_slend, ref spacing_s, ref span_a, ref isFlatbar, ref PPFt, ref LL, ref Y, ref areaFactor_kz, ref A1, ref A1A, ref A1B, ref a1, ref bf_out_act, ref ts_internal, ref ts_internal_flange, ref iceData, Service: Service);
                        Prepare_for_next_loop(ref iceBelt, ref prevIceBelt, Service: Service);
                    }
                } // iPoint
            } //iSpan

            // Always returns true. The outcome is carried by each span's ResultsContainer and by
            // errList.
            return true;
        }
    }
}
