/*
 * Checks each span of a transverse stiffener against ice-class structural requirements and stores
 * one result for each ice belt region the span passes through. RunLinkCompiled copies its ref
 * arguments into locals and loops over the spans. For each span it samples six points along the
 * span and asks GetIceBeltRegionForPoint which region each point lies in. When the region changes
 * to a non-null one, it runs the pressure, geometry, options, requirement and save helpers in that
 * order, and each step fills ref locals that the next step reads. Every helper returns true and
 * reports results only through its ref parameters.
 */
using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using System;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using static Allegro.TaskExecution.BasicTaskExecutionContext;

namespace Scripting
{
    /// <summary>
    /// Static methods only; all working state lives in RunLinkCompiled's locals and is handed
    /// between helpers by ref.
    /// </summary>
    public class CCSRHPrescriptive_PolarClassTrvStiffenerTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the shared rule instance, used for the shear area and flange requirements
        /// that are called on it rather than on the static rule classes.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance; 
        /// <summary>
        /// Resets the per-span values and derives geometry inputs from the stiffener's x position.
        /// Example: XPositionInmm 12500 gives xPosInMeter 12.5, and with shipRuleLength 200,
        /// xFromFP = 200 - 12.5 = 187.5. The final cast needs pcStiffenerSpan to be a
        /// PrStiffenerSpan; any other implementation of the interface throws InvalidCastException
        /// here.
        /// </summary>
        public static bool Init_vars93a47d9f_9058_49eb_8177_9f75b3d258e7(ref double XPositionInmm, ref PolarClassSpecialOptions options, ref double shipRuleLength, ref IPcStiffenerSpan pcStiffenerSpan, ref IceBeltRegion iceBelt, ref IceBeltRegion prevIceBelt, ref double xPosInMeter, ref bool isMainFrameSupportingIceStringers, ref double xFromFP, ref double shipLength_Lwl, ref double wlAngle_alfa, ref double frameAngle_Betta, ref bool hasBulbousBow, ref bool asternOperation, ref PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            // Output 
            iceBelt = IceBeltRegion.Null;
            // Both regions start as Null, so the first non-null region found on the span differs
            // from prevIceBelt and triggers an evaluation.
            prevIceBelt = iceBelt;
            xPosInMeter = 0.001 * XPositionInmm;
isMainFrameSupportingIceStringers = false;
            asternOperation = options.IsIntendedForAsternOperation;
            shipLength_Lwl = shipRuleLength;
            xFromFP = shipLength_Lwl - xPosInMeter;
            wlAngle_alfa = options.WlAngleAlfaAtUiwlInDegrees;
            frameAngle_Betta = options.NormalFrameAngleAtUiwlInDegrees;
            hasBulbousBow = options.HasBulbousBow;
            prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
            return true;
        }
        /// <summary>
        /// Orders the span's end points so that startPoint has the lower Z, sets the sample count,
        /// and pulls both ends inward in Z by zTol so that the end samples sit slightly inside the
        /// span.
        /// </summary>
        public static bool Prepare_loop(ref MPoint startPoint, ref MPoint stoppPoint, ref int nPoints, ref PrStiffenerSpan prStiffenerSpan, ref double zTol, IRuleService Service = null)
        {
            // Output 
            if (prStiffenerSpan.StartPoint.Z <= prStiffenerSpan.EndPoint.Z)
            {
                startPoint = prStiffenerSpan.StartPoint;
                stoppPoint = prStiffenerSpan.EndPoint;
            } else
            {
                startPoint = prStiffenerSpan.EndPoint;
                stoppPoint = prStiffenerSpan.StartPoint;
            }
            nPoints = 5;
            zTol = 1;
            // The start is raised only when its Z is above 0, and the stop is lowered only when
            // its Z exceeds zTol, so a lowered stop stays above 0. Example: start Z 3 and stop Z
            // 10 become 4 and 9; start Z 0 stays 0, and stop Z 0.5 stays 0.5.
            if(startPoint.Z > 0)
            {
                startPoint.Z = startPoint.Z + zTol;
            }
            if(stoppPoint.Z > zTol)
            {
                stoppPoint.Z = stoppPoint.Z - zTol;
            }
            return true;
        }
        /// <summary>
        /// Linearly interpolates between startPoint and stoppPoint at fraction iPoint/nPoints. The
        /// double cast prevents integer division, which would give 0 for every iPoint below
        /// nPoints. Example: start (Y 2, Z 4), stop (Y 6, Z 9), iPoint 2, nPoints 5 gives fraction
        /// 0.4, so yPos 3.6 and zPos 6.
        /// </summary>
        public static bool Set_point_to_check258a536f_3505_4cf4_8d3b_3cfd17715b57(ref MPoint pointToCheck, ref MPoint startPoint, ref MPoint stoppPoint, ref int iPoint, ref int nPoints, ref double Y, ref double yPos, ref double zPos, IRuleService Service = null)
        {
            // Input and output 
            yPos = startPoint.Y + ((double)iPoint / nPoints) * (stoppPoint.Y - startPoint.Y);
            zPos = startPoint.Z + ((double)iPoint / nPoints) * (stoppPoint.Z - startPoint.Z);
            pointToCheck = new MPoint(yPos, zPos);
            return true;
        }
        /// <summary>
        /// Forwards to the pressure task model, which fills polarPressureOutput. The forwarded
        /// argument order differs from this method's parameter order, so any edit must match
        /// arguments by name.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PolarClassIcePressureTaskModel_1900010892c19e_ae07_436f_a50d_dc05c58f4b68(ref int iceClass, ref CsisShipData shipData, ref IceBeltRegion iceBelt, ref bool hasBulbousBow, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double shipDisplacement_inT, ref double shipLength_Lwl_inMeter, ref double xFromFP_inMeter, ref double wlAngle_alfa_inDegrees, ref double frameAngle_Betta_inDegrees, ref bool isIntendedForAsternOperation, IRuleService Service = null)
        {
            // Output 
            CCSRHPrescriptive_PolarClassIcePressureTaskModel.RunLinkCompiled(ref iceClass, ref iceBelt, ref shipDisplacement_inT, ref shipLength_Lwl_inMeter, ref xFromFP_inMeter, ref wlAngle_alfa_inDegrees, ref frameAngle_Betta_inDegrees, ref polarPressureOutput, ref hasBulbousBow, ref shipData, ref isIntendedForAsternOperation, Service);
            return true;
        }
        /// <summary>
        /// Builds the stiffener geometry object and the corrosion additions used by the requirement
        /// and save steps. tcFromPt3Ch3Sec3 is reused: it first holds the span's plate addition and
        /// then its web addition.
        /// </summary>
        public static bool Set_up_stiffener_geometry_object7d2b9c22_e9be_45ea_b60c_4c0368d34884(ref PrTransverseStiffener prTrvStiffener, ref int iceClass, ref PolarClassSpecialOptions options, ref IceBeltRegion iceBelt, ref PrStiffenerSpan prStiffenerSpan, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, ref double tcFromPt3Ch3Sec3, ref double ts_plating, ref double ts_internal, ref double ts_internal_flange, IRuleService Service = null)
        {
            // Input and output 
            stiffenerGeom = new PolarClassFigure4StiffenerGeometry();
            tcFromPt3Ch3Sec3 = prStiffenerSpan.CorrosionAdditionPlate;
            ts_plating = PolarClassRulesStructuralRequirements.PolarClassTable10CorrosionAdditionForShellPlating(iceClass, iceBelt, options.HasEffectiveProtection, tcFromPt3Ch3Sec3, prStiffenerSpan.IsCorrosionAdditionPlateOverridden);
            tcFromPt3Ch3Sec3 = prStiffenerSpan.CorrosionAdditionWeb;
            ts_internal = PolarClassRulesStructuralRequirements.PolarClassCorrosionAdditionForInternalStructure(iceClass, iceBelt, tcFromPt3Ch3Sec3, prTrvStiffener.IsCorrosionAdditionWebOverridden);
            // The flange addition uses the override value when the flange is overridden. When only
            // the web is overridden, it is recomputed from the web addition with the override flag
            // passed as false. Otherwise it equals the web addition.
            if(prStiffenerSpan.IsCorrosionAdditionFlangeOverridden)
            {
                ts_internal_flange = prTrvStiffener.CorrosionAdditionFlangeOverrideValue;
            }
            else if(prStiffenerSpan.IsCorrosionAdditionWebOverridden)
            {            
                ts_internal_flange = PolarClassRulesStructuralRequirements.PolarClassCorrosionAdditionForInternalStructure(iceClass, iceBelt, tcFromPt3Ch3Sec3, false);
            }
            else
            {
                ts_internal_flange = ts_internal;
            }
            stiffenerGeom.StiffenerHeight_h = prStiffenerSpan.Height;
            stiffenerGeom.FlangeBreadth_bf = prStiffenerSpan.FlangeBreadth;
            stiffenerGeom.FlangeEccentricity_bw = prStiffenerSpan.FlangeEccentricity;
            // Spacing and span are divided by 1000, while height, breadths and thicknesses are
            // copied unscaled. Example: spacing 800 becomes 0.8.
            stiffenerGeom.StiffenerSpacing_s = prStiffenerSpan.Spacing / 1000;
            stiffenerGeom.StiffenerSpan_Sw = prStiffenerSpan.Span / 1000;
            // A positive effective bending span replaces the plain span; zero or negative keeps
            // the span from the line above.
            if(prStiffenerSpan.EffectiveBendingSpan > 0)
            {
                stiffenerGeom.StiffenerSpan_Sw = prStiffenerSpan.EffectiveBendingSpan / 1000;
            }
            stiffenerGeom.WebThickness_tw = prStiffenerSpan.WebThickness;
            stiffenerGeom.FlangeThickness_tf = prStiffenerSpan.FlangeThickness;
            // Plate thickness is the net thickness plus the span's own plate addition, not the
            // rule-derived ts_plating stored on the next line.
            stiffenerGeom.PlateThickness_tp = prStiffenerSpan.PlateNetThickness + prStiffenerSpan.CorrosionAdditionPlate;
            stiffenerGeom.CorrosionAddition_ts_plating = ts_plating;
            stiffenerGeom.CorrosionAddition_ts_internal = ts_internal;
            stiffenerGeom.PlateToStiffWebAngle_psiw = prStiffenerSpan.AngleBetweenWebAndPlate;
            // For bulb profiles the equivalent flange values overwrite the flange breadth and
            // thickness set above, so this block must stay after those assignments.
            if(prStiffenerSpan.IsBulbProfile)
            {
                stiffenerGeom.FlangeBreadth_bf = prStiffenerSpan.EquivalentBulbFlangeBreadth;
                stiffenerGeom.FlangeThickness_tf = prStiffenerSpan.EquivalentBulbFlangeThickness;
            }
            return true;
        }
        /// <summary>
        /// Forces the end-bracket and no-simple-supports flags for main frames. options_ is shared
        /// by all spans and is not reset between them, so these flags persist into later spans.
        /// FrameHasLoadDistributingStringers is left at whatever an earlier span or the caller set.
        /// </summary>
        public static bool Upate_options_for_Main_Frame(ref PolarClassSpecialOptions options, IRuleService Service = null)
        {
            // Input and output 
            options.FrameHasEndBracket = true;
            options.FramingHasNoSimpleSupports = true;
            return true;
        }
        /// <summary>
        /// Sets the support flags from the span's own data. FramingHasNoSimpleSupports is true only
        /// when SupportFixity equals 2, and FrameHasLoadDistributingStringers is true only when
        /// LoadDistribStringer equals 0.
        /// </summary>
        public static bool Update_options__(ref PolarClassSpecialOptions options, ref PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
        {
            // Input and output 
            options.FrameHasEndBracket = prStiffenerSpan.IceFrameEndBracket;
            options.FramingHasNoSimpleSupports = prStiffenerSpan.SupportFixity == 2;
            options.FrameHasLoadDistributingStringers = prStiffenerSpan.LoadDistribStringer == 0;
            return true;
        }
        /// <summary>
        /// Collects actual properties from the geometry object built in the previous step and
        /// computes the rule requirements. figure4stiffenergeom is null until
        /// Set_up_stiffener_geometry runs, so that step must come first.
        /// </summary>
        public static bool Get_reqiurements_for_transverse__stiffener(ref int iceClass, ref PolarClassSpecialOptions options, ref IceBeltRegion iceBelt, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double sectModZp_act, ref double sectModZp_req, ref double shearAreaAsh_act, ref double shearAreaAsh_req, ref double tw_slend_gr, ref double tw_min_gr, ref double bf_min, ref double tf_slend, ref double spacing_s, ref double span_a, ref bool isFlatbar, ref double yieldReH, ref double hWeb, ref double netPlateThick_tpn, ref double PPFt, ref double LL, ref double Y, ref double areaFactor_kz, ref double A1, ref double A1A, ref double A1B, ref double a1, ref double bf_out_act, ref PrStiffenerSpan prStiffenerSpan, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, ref double ts_internal, ref double netWebThick_twn, IRuleService Service = null)
        {
            // Output 
            spacing_s = stiffenerGeom.StiffenerSpacing_s;
	        span_a = stiffenerGeom.StiffenerSpan_Sw;
	        hWeb = prStiffenerSpan.WebHeight;
	        yieldReH = prStiffenerSpan.Yield;
	        isFlatbar = prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar;
	        netPlateThick_tpn = stiffenerGeom.NetPlateThickness_tpn;
	        sectModZp_act = stiffenerGeom.ActualPlasticSectionModulus_Zp;
	        shearAreaAsh_act = stiffenerGeom.ActualShearArea_Aw;
	        // ts_internal is added to both web thickness requirements, so Save_ice_belt_data
	        // compares them against the span's gross web thickness.
	        tw_slend_gr = PolarClassRulesStructuralRequirements.PolarClassSlendernessWebThickknessRequirement(hWeb, isFlatbar, yieldReH) + ts_internal;
	        tw_min_gr = PolarClassRulesStructuralRequirements.PolarClassMinimumWebThicknessRequirement(netPlateThick_tpn, yieldReH) + ts_internal;
	        Rules.PolarClassTransverseStiffenerShearAreaRequirement(iceClass, iceBelt, spacing_s, polarPressureOutput.LoadPatchHeight, span_a, yieldReH, options, polarPressureOutput.AveragePatchPressure, out shearAreaAsh_req);            
            // Besides returning the required modulus, this call fills PPFt, LL, Y, areaFactor_kz,
            // A1, A1A, A1B and a1 by ref. Save_ice_belt_data stores most of these values.
            sectModZp_req = PolarClassRulesStructuralRequirements.PolarClassTransverseStiffenerPlasticSectModRequirement(iceClass, iceBelt, polarPressureOutput.LoadPatchHeight, span_a, yieldReH, options, polarPressureOutput.AveragePatchPressure, stiffenerGeom, ref PPFt, ref LL, ref Y, ref areaFactor_kz, ref A1, ref A1A, ref A1B, ref a1);
            // bf_out_act is the flange outstand for each profile type; types not listed keep 0.
            // Example: flange breadth 100 and web 10 give 90 for T-slot and angle, 78 for shaded
            // T-slot, and 45 for L-slab.
            bf_out_act = 0;
            
	        if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Tslot)
	        {
		        bf_out_act = prStiffenerSpan.FlangeBreadth - prStiffenerSpan.WebThickness;
	        }
	        else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ShadedTslot)
	        {
		        bf_out_act = prStiffenerSpan.FlangeBreadth - prStiffenerSpan.WebThickness - 12;//Assumed 12 mm between the T-slot prifile and the edge of the attached plating
	        }
	        else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.Angle)
	        {
		        bf_out_act = prStiffenerSpan.FlangeBreadth - prStiffenerSpan.WebThickness;
	        }
	        else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.LSlab)
	        {
		        bf_out_act = (prStiffenerSpan.FlangeBreadth - prStiffenerSpan.WebThickness) / 2;
	        }
	
	        // A flange narrower than the web would give a negative outstand, so it is clamped to 0
	        // before the flange requirement uses it.
	        if (bf_out_act < 0)
	        {
		        bf_out_act = 0;
            }
	        netWebThick_twn = stiffenerGeom.NetWebThickness_twn;
	        // The flange breadth and thickness requirements are derived from the net web thickness
	        // and the outstand computed above.
	        Rules.PolarClassFlangeRequirementForWeldedProfiles(netWebThick_twn, isFlatbar, yieldReH, bf_out_act, out bf_min, out tf_slend);
            return true;
        }
        /// <summary>
        /// Builds one result row for the current region and adds it to the span's results
        /// container. Each check starts as "Yes" and becomes "No!" when it fails, and any failure
        /// also sets isOK to "No!".
        /// </summary>
        public static bool Save_ice_belt_data(ref double XPositionInmm, ref PrTransverseStiffener prTrvStiffener, ref int iceClass, ref PolarClassSpecialOptions options, ref IceBeltRegion iceBelt, ref MPoint pointToCheck, ref double wlAngle_alfa, ref double frameAngle_Betta, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double sectModZp_act, ref double sectModZp_req, ref double shearAreaAsh_act, ref double shearAreaAsh_req, ref double tw_slend_gr, ref double tw_min_gr, ref double bf_min, ref double tf_slend, ref double spacing_s, ref double span_a, ref bool isFlatbar, ref double PPFt, ref double LL, ref double Y, ref double areaFactor_kz, ref double A1, ref double a1, ref double bf_out_act, ref PrStiffenerSpan prStiffenerSpan, ref double ts_internal, ref double ts_internal_flange, ref PolarClassFrameResult iceData, IRuleService Service = null)
        {
            // Input and output 
            iceData = new PolarClassFrameResult();
            iceData.Panel = prTrvStiffener.prPanel.Panel.Name;
            iceData.PanelScriptID = prTrvStiffener.prPanel.Panel.ScriptId;
            iceData.StiffenerScriptID = prStiffenerSpan.ScriptId;
            iceData.Name = prStiffenerSpan.Name;
            iceData.SpanId = prStiffenerSpan.SpanId;
            iceData.XPos = XPositionInmm;
            iceData.YPos = pointToCheck.Y;
            iceData.ZPos = pointToCheck.Z;
            iceData.StartY = prStiffenerSpan.MinY;
            iceData.StartZ = prStiffenerSpan.MinZ;
            iceData.EndY = prStiffenerSpan.MaxY;
            iceData.EndZ = prStiffenerSpan.MaxZ;
            iceData.ProfileType = prStiffenerSpan.ProfileTypeName;
            iceData.Dimension = prStiffenerSpan.DimensionsString;
            iceData.ts_w = ts_internal;
            iceData.ts_f = ts_internal_flange;
            iceData.isOK = "Yes";
            iceData.Z_isOK = "Yes";
            iceData.A_isOK = "Yes";
            iceData.tw_isOK = "Yes";
            iceData.tf_isOK = "Yes";
            iceData.bf_isOK = "Yes";
            iceData.Z_act = sectModZp_act;
            iceData.Z_req = sectModZp_req;
            // Utilisation is the actual value as a percentage of the requirement. Example: Z_act
            // 450 and Z_req 500 give RelZ 90 and a failing modulus check.
            iceData.RelZ = (iceData.Z_act / iceData.Z_req) * 100;
            if(iceData.Z_act < iceData.Z_req)
            {
                iceData.isOK = "No!";
                iceData.Z_isOK = "No!";
            }
            iceData.A_act = shearAreaAsh_act;
            iceData.A_req = shearAreaAsh_req;
            iceData.RelA = (iceData.A_act / iceData.A_req) * 100;            
            if(iceData.A_act < iceData.A_req)
            {
                iceData.isOK = "No!";
                iceData.A_isOK = "No!";
            }
            iceData.tw_act = prStiffenerSpan.WebThickness;
            // The web requirements are rounded with RoundToHalf before the comparison, and the web
            // fails if it is below either the slenderness or the minimum requirement.
            iceData.tw_slend = tw_slend_gr.RoundToHalf();
            iceData.tw_min = tw_min_gr.RoundToHalf();
            if (iceData.tw_act < iceData.tw_slend || iceData.tw_act < iceData.tw_min)
            {
                iceData.isOK = "No!";
                iceData.tw_isOK = "No!";
            }
            iceData.tf_act = prStiffenerSpan.FlangeThickness;
            iceData.tf_slend = tf_slend;
            // Bulb profiles and flat bars have their flange requirements zeroed, so the flange
            // thickness and breadth checks cannot fail for them. The non-short-circuit | evaluates
            // both operands, which is harmless here because both are plain booleans.
            if(prStiffenerSpan.IsBulbProfile | isFlatbar)
            {
                iceData.tf_slend = 0;
            }
            if(iceData.tf_act < iceData.tf_slend)
            {
                iceData.isOK = "No!";
                iceData.tf_isOK = "No!";
            } 
            iceData.bf_act = prStiffenerSpan.FlangeBreadth;
            iceData.bf_min = bf_min;
            if(prStiffenerSpan.IsBulbProfile | isFlatbar)
            {
                iceData.bf_min = 0;
            }
            if(iceData.bf_act < iceData.bf_min)
            {
                iceData.isOK = "No!";
                iceData.bf_isOK = "No!";
            }
            iceData.Pavg = polarPressureOutput.AveragePatchPressure;
            iceData.PPF = PPFt;
            // The area factor comes from the polar table, and is replaced by the icebreaker table
            // when the ship is an icebreaker.
            iceData.AF = PolarClassRulesStructuralRequirements.PolarTableForHullAreaFactors(iceClass, iceBelt, options.HasTrusterOrPoddedPropulsion, options.IsIntendedForAsternOperation);
            if(options.IsIceBreaker)
            {
                iceData.AF = PolarClassRulesStructuralRequirements.IceBreakerTableForHullAreaFactors(iceClass, iceBelt, options.HasTrusterOrPoddedPropulsion, options.IsIntendedForAsternOperation, 201707);
            }
            iceData.ReH = prTrvStiffener.Yield;
            iceData.s = spacing_s;
            iceData.a = span_a;
            iceData.bf_out = bf_out_act;
            iceData.b = polarPressureOutput.LoadPatchHeight;
            iceData.w = polarPressureOutput.LoadPatchWidth;
            iceData.LL = LL;
            iceData.Y = Y;
            iceData.A1 = A1;
            iceData.ShearAreaFactor = a1;
            iceData.fa = polarPressureOutput.BowShapeCoefficient;
            iceData.F = polarPressureOutput.IceForce;
            iceData.AR = polarPressureOutput.BowLoadPatchAspectRatio;
            iceData.Q = polarPressureOutput.IceLineLoad;
            iceData.P = polarPressureOutput.BowIcePressure;
            iceData.Phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;
            iceData.beta_prime = frameAngle_Betta;
            iceData.alpha = wlAngle_alfa;
            iceData.Region = IceClassRulesRegionBorders.GetIceBeltRegionDescription((int)iceBelt);
            // j is 2 when the framing has no simple supports and 1 otherwise. kz is reported only
            // for frames without an end bracket and is 0 otherwise. Both read options_ after the
            // main-frame or span update.
            iceData.j = 1;
            if(options.FramingHasNoSimpleSupports == true)
            {
                iceData.j = 2;
            }
            iceData.kz = 0;
            if(options.FrameHasEndBracket == false)
            {
                iceData.kz = areaFactor_kz;
            }
            // One row is added for each region change on the span, so a span crossing two regions
            // gets two rows.
            prStiffenerSpan.ResultsContainer.AddResult(iceData);
            return true;
        }
        /// <summary>
        /// Records the region just evaluated so that later sample points in the same region are
        /// skipped.
        /// </summary>
        public static bool Prepare_for_next_loop(ref IceBeltRegion iceBelt, ref IceBeltRegion prevIceBelt, IRuleService Service = null)
        {
            // Input and output 
            prevIceBelt = iceBelt;
            return true;
        }

        /// <summary>
        /// Drives the whole check. It copies the ref arguments into locals, processes every span,
        /// and writes the locals back at the end, so changes to options_ made by the update steps
        /// reach the caller.
        /// </summary>
        public static bool RunLinkCompiled(ref IceRegionBorders allIceBeltRegions, ref double XPositionInmm, ref PrTransverseStiffener prTrvStiffener, ref RuleErrorList errList, ref double shipDisplacement, ref int iceClass, ref PolarClassSpecialOptions options, ref double shipRuleLength, ref CsisShipData shipData, IRuleService Service = null)
        {
            // A null Service falls back to GlobalService from the statically imported execution
            // context.
            if (Service == null)
            {
                Service = GlobalService;
            }
            var allIceBeltRegions_ =  allIceBeltRegions;
            var XPositionInmm_ =  XPositionInmm;
            var prTrvStiffener_ =  prTrvStiffener;
            var errList_ =  errList;
            var shipDisplacement_ =  shipDisplacement;
            var iceClass_ =  iceClass;
            var options_ =  options;
            var shipRuleLength_ =  shipRuleLength;
            var shipData_ =  shipData;
            for (var _a=0; _a < prTrvStiffener.StiffenerSpans.Count; _a++)
            {
                // Local variables 
                IPcStiffenerSpan pcStiffenerSpan = prTrvStiffener_.StiffenerSpans[_a];
                IceBeltRegion iceBelt = IceBeltRegion.Null;
                IceBeltRegion prevIceBelt = IceBeltRegion.Null;
                double xPosInMeter = 0;
                MPoint startPoint = null;
                MPoint stoppPoint = null;
                MPoint pointToCheck = null;
                int nPoints = 0;
                int iPoint = 0;
                bool isMainFrameSupportingIceStringers = false;
                double xFromFP = 0;
                double shipLength_Lwl = 0;
                double wlAngle_alfa = 0;
                double frameAngle_Betta = 0;
                bool hasBulbousBow = false;
                bool asternOperation = false;
                PolarClassRulesIcePressure.PressureOutput polarPressureOutput = null;
                double sectModZp_act = 0;
                double sectModZp_req = 0;
                double tf_slend = 0;
                double shearAreaAsh_req = 0;
                double tw_slend_gr = 0;
                double tw_min_gr = 0;
                double bf_min = 0;
                double shearAreaAsh_act = 0;
                double spacing_s = 0;
                double span_a = 0;
                bool isFlatbar = false;
                double yieldReH = 0;
                double hWeb = 0;
                double netPlateThick_tpn = 0;
                double PPFt = 0;
                double LL = 0;
                double Y = 0;
                double areaFactor_kz = 0;
                double A1 = 0;
                double A1A = 0;
                double A1B = 0;
                double a1 = 0;
                double netWebThick_twn = 0;
                double bf_out_act = 0;
                double yPos = 0;
                double zPos = 0;
                PrStiffenerSpan prStiffenerSpan = null;
                double zTol = 0;
                // End of local variables 
                // Body section 
                Init_vars93a47d9f_9058_49eb_8177_9f75b3d258e7(ref XPositionInmm_, ref options_, ref shipRuleLength_, ref pcStiffenerSpan, ref iceBelt, ref prevIceBelt, ref xPosInMeter, ref isMainFrameSupportingIceStringers, ref xFromFP, ref shipLength_Lwl, ref wlAngle_alfa, ref frameAngle_Betta, ref hasBulbousBow, ref asternOperation, ref prStiffenerSpan, Service);
                Prepare_loop(ref startPoint, ref stoppPoint, ref nPoints, ref prStiffenerSpan, ref zTol, Service);
                // Builds the sample indices 0 to 5 inclusive. That is six indices against nPoints
                // 5, giving fractions 0, 0.2, …, 1.0, so both trimmed end points are sampled.
                TaskStarted("ac3de908-eb59-4b17-b61d-2e2df9d264df");
                var loopVar = new ListInt();
                for (int loopVar1 = 0; loopVar1 <= 5; loopVar1++)
                {
                    loopVar.Add(loopVar1);
                }
                TaskCompleted("ac3de908-eb59-4b17-b61d-2e2df9d264df");
                for (var _b = 0; _b < loopVar.Count; _b++)
                {
                    iPoint = (int)loopVar[_b];
                    Set_point_to_check258a536f_3505_4cf4_8d3b_3cfd17715b57(ref pointToCheck, ref startPoint, ref stoppPoint, ref iPoint, ref nPoints, ref Y, ref yPos, ref zPos, Service);
                    // A fresh context is made for each point. The task reads and writes its values
                    // through string keys, and each property is set to a key name via nameof. The
                    // keys therefore must equal those names: renaming allIceBeltRegions,
                    // xPosInMeter, pointToCheck, iceBelt or errList breaks the lookup unless the
                    // key string is changed too.
                    var  iceBeltContext = new DualRuleTaskExecutionContext();
                    var  ctGetIceBeltRegionForPoint0 = new GetIceBeltRegionForPoint();
                    iceBeltContext["allIceBeltRegions"] = allIceBeltRegions_;
                    ctGetIceBeltRegionForPoint0.IceRegionBorders = nameof(allIceBeltRegions);
                    iceBeltContext["xPosInMeter"] = xPosInMeter;
                    ctGetIceBeltRegionForPoint0.CrossSectionFramePositionInMeter = nameof(xPosInMeter);
                    iceBeltContext["pointToCheck"] = pointToCheck;
                    ctGetIceBeltRegionForPoint0.PointToCheck = nameof(pointToCheck);
                    iceBeltContext["iceBelt"] = iceBelt;
                    ctGetIceBeltRegionForPoint0.IceBeltRegion = nameof(iceBelt);
                    iceBeltContext["errList"] = errList_;
                    ctGetIceBeltRegionForPoint0.ErrorList = nameof(errList);
                    ctGetIceBeltRegionForPoint0.Execute(iceBeltContext);
                    // The region and the error list are read back from the context after Execute,
                    // because the task writes its outputs there.
                    iceBelt = (IceBeltRegion)iceBeltContext["iceBelt"];
                    errList_ = (RuleErrorList)iceBeltContext["errList"];
                    // Evaluates only when the region differs from the last evaluated one and is
                    // not Null. prevIceBelt changes only on evaluation, so a Null point does not
                    // reset it. Example: regions B, B, L, Null, L, L are evaluated at points 0 and
                    // 2 only.
                    if (iceBelt != prevIceBelt & iceBelt != IceBeltRegion.Null)
                    {
                        // These locals are fresh for each evaluation, so geometry and corrosion
                        // additions never carry over between regions.
                        PolarClassFigure4StiffenerGeometry figure4stiffenergeom = null;
                        double tctoptfromPt3 = 0;
                        double ts_plating8 = 0;
                        double ts_internal9 = 0;
                        double ts_internal_flange10 = 0;
                        PolarClassFrameResult iceData1 = null;
                        // Pressure must be computed first, because the requirement and save steps
                        // read polarPressureOutput.
                        Call_CCSRHPrescriptive_PolarClassIcePressureTaskModel_1900010892c19e_ae07_436f_a50d_dc05c58f4b68(ref iceClass_, ref shipData_, ref iceBelt, ref hasBulbousBow, ref polarPressureOutput, ref shipDisplacement_, ref shipLength_Lwl, ref xFromFP, ref wlAngle_alfa, ref frameAngle_Betta, ref asternOperation, Service);
                        Set_up_stiffener_geometry_object7d2b9c22_e9be_45ea_b60c_4c0368d34884(ref prTrvStiffener_, ref iceClass_, ref options_, ref iceBelt, ref prStiffenerSpan, ref figure4stiffenergeom, ref tctoptfromPt3, ref ts_plating8, ref ts_internal9, ref ts_internal_flange10, Service);
                        // Options are updated after the geometry is built and before the
                        // requirements, which read FrameHasEndBracket and related flags through
                        // options_.
                        if (prStiffenerSpan.IsMainFrame == true)
                        {
                            Upate_options_for_Main_Frame(ref options_, Service);
                        }
                        else
                        {
                            Update_options__(ref options_, ref prStiffenerSpan, Service);
                        }

                        Get_reqiurements_for_transverse__stiffener(ref iceClass_, ref options_, ref iceBelt, ref polarPressureOutput, ref sectModZp_act, ref sectModZp_req, ref shearAreaAsh_act, ref shearAreaAsh_req, ref tw_slend_gr, ref tw_min_gr, ref bf_min, ref tf_slend, ref spacing_s, ref span_a, ref isFlatbar, ref yieldReH, ref hWeb, ref netPlateThick_tpn, ref PPFt, ref LL, ref Y, ref areaFactor_kz, ref A1, ref A1A, ref A1B, ref a1, ref bf_out_act, ref prStiffenerSpan, ref figure4stiffenergeom, ref ts_internal9, ref netWebThick_twn, Service);
                        Save_ice_belt_data(ref XPositionInmm_, ref prTrvStiffener_, ref iceClass_, ref options_, ref iceBelt, ref pointToCheck, ref wlAngle_alfa, ref frameAngle_Betta, ref polarPressureOutput, ref sectModZp_act, ref sectModZp_req, ref shearAreaAsh_act, ref shearAreaAsh_req, ref tw_slend_gr, ref tw_min_gr, ref bf_min, ref tf_slend, ref spacing_s, ref span_a, ref isFlatbar, ref PPFt, ref LL, ref Y, ref areaFactor_kz, ref A1, ref a1, ref bf_out_act, ref prStiffenerSpan, ref ts_internal9, ref ts_internal_flange10, ref iceData1, Service);
                        Prepare_for_next_loop(ref iceBelt, ref prevIceBelt, Service);
                    }
                }
            }
            // Output 
            allIceBeltRegions = allIceBeltRegions_;
            XPositionInmm = XPositionInmm_;
            prTrvStiffener = prTrvStiffener_;
            errList = errList_;
            shipDisplacement = shipDisplacement_;
            iceClass = iceClass_;
            options = options_;
            shipRuleLength = shipRuleLength_;
            shipData = shipData_;
            return true;
        }
    }
}
