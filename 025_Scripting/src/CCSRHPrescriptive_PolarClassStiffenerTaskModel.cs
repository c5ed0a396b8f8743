/*
 * Checks one polar-class stiffener at one frame position against ice-belt strength criteria and
 * records the outcome on the stiffener. RunLinkCompiled runs the steps in a fixed order: set up
 * the variables, look up the ice-belt region of the stiffener's start point, and stop there if the
 * lookup leaves the region at Error. Otherwise it computes the ice pressure, builds a geometry
 * object with corrosion additions, adjusts the options, takes the span, computes actual and
 * required values, and stores one result. Every value moves between the steps as a ref local
 * declared in RunLinkCompiled. The steps also change the caller's options object and the
 * stiffener's results container.
 */
using System;

using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.RuleServiceLibrary; 
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{ 
    /// <summary>
    /// The class holds no fields, so the ref parameters carry all state between its static step
    /// methods. Every step method ends with return (true), so callers cannot use the return value
    /// to tell whether a step did anything.
    /// </summary>
    public class CCSRHPrescriptive_PolarClassStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Returns the shared rule-base instance. Get_ice_belt_requirements calls it for the flange
        /// requirement for welded profiles.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Converts the position and copies the stiffener, options and ship-length inputs into the
        /// locals the later steps use. Only RunLinkCompiled calls it, and it must run before the
        /// region lookup, which reads xPosInMeter and pointToCheck.
        /// </summary>
        public static bool Init_vars72c136fd_6c00_47ed_8846_343a0bb9da4b(ref double XPositionInmm, ref PrStiffener prStiffener, ref PolarClassSpecialOptions options, ref double shipRuleLength, ref IceBeltRegion iceBelt, ref double xPosInMeter, ref MPoint pointToCheck, ref double xFromFP, ref double shipLength_Lwl, ref double wlAngle_alfa, ref double frameAngle_Betta, ref bool hasBulbousBow, ref bool asternOperation, IRuleService Service = null)
        {
            // Error is the starting value on purpose: unless the region lookup replaces it,
            // RunLinkCompiled skips every check and stores no result.
            iceBelt = IceBeltRegion.Error;
            // The millimetre position becomes metres, e.g. 85000 mm gives 85 m.
            xPosInMeter = 0.001 * XPositionInmm;
            //**Setting up monoframe position
            pointToCheck = prStiffener.StartPoint;
            asternOperation = options.IsIntendedForAsternOperation;
            // The rule length passed in is used directly as the waterline length for the pressure
            // calculation.
            shipLength_Lwl = shipRuleLength;
            // The distance from FP is the length minus the position, e.g. L = 200 m and x = 85 m
            // give xFromFP = 115 m. A position beyond L gives a negative distance, and nothing
            // here clamps it.
            xFromFP = shipLength_Lwl - xPosInMeter;
            wlAngle_alfa = options.WlAngleAlfaAtUiwlInDegrees;
            frameAngle_Betta = options.NormalFrameAngleAtUiwlInDegrees;
            hasBulbousBow = options.HasBulbousBow;
            
            return (true);
        }

        /// <summary>
        /// Forwards to the ice pressure task model with the arguments in that model's own order.
        /// polarPressureOutput comes back filled with the patch height, width, average pressure and
        /// bow values that later steps read.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PolarClassIcePressureTaskModel_190001e31d26ee_e1c4_468e_b7a1_6179ae8952ee(ref int iceClass, ref CsisShipData shipData, ref IceBeltRegion iceBelt, ref bool hasBulbousBow, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double shipDisplacement_inT, ref double shipLength_Lwl_inMeter, ref double xFromFP_inMeter, ref double wlAngle_alfa_inDegrees, ref double frameAngle_Betta_inDegrees, ref bool isIntendedForAsternOperation, IRuleService Service = null)
        {
            CCSRHPrescriptive_PolarClassIcePressureTaskModel.RunLinkCompiled(ref iceClass, ref iceBelt, ref shipDisplacement_inT, ref shipLength_Lwl_inMeter, ref xFromFP_inMeter, ref wlAngle_alfa_inDegrees, ref frameAngle_Betta_inDegrees, ref polarPressureOutput, ref hasBulbousBow, ref shipData, ref isIntendedForAsternOperation, Service);

            return (true);
        }

        /// <summary>
        /// Works out the three corrosion additions and fills a new geometry object from the
        /// stiffener's dimensions. Get_ice_belt_requirements later reads the net thicknesses,
        /// plastic section modulus and shear area from this object, so this step must run first.
        /// </summary>
        public static bool Set_up_stiffener_geometry_object(ref PrStiffener prStiffener, ref int iceClass, ref PolarClassSpecialOptions options,  ref IceBeltRegion iceBelt, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, ref double tcFromPt3Ch3Sec3, ref double ts_plating, ref double ts_internal, ref double ts_internal_flange, IRuleService Service = null)
        {
            stiffenerGeom = new PolarClassFigure4StiffenerGeometry();

            // tcFromPt3Ch3Sec3 is reused as a scratch value. It first holds the plate addition and
            // then the web addition, and after the method returns it holds the web value.
            tcFromPt3Ch3Sec3 = prStiffener.CorrosionAdditionPlate;
            // The table call takes the stiffener's own plate addition and its override flag, so an
            // overridden plate value can replace the table result.
            ts_plating = PolarClassRulesStructuralRequirements.PolarClassTable10CorrosionAdditionForShellPlating(iceClass, iceBelt, options.HasEffectiveProtection, tcFromPt3Ch3Sec3, prStiffener.IsCorrosionAdditionPlateOverridden);
            
            tcFromPt3Ch3Sec3 = prStiffener.CorrosionAdditionWeb;
            ts_internal = PolarClassRulesStructuralRequirements.PolarClassCorrosionAdditionForInternalStructure(iceClass, iceBelt, tcFromPt3Ch3Sec3, prStiffener.IsCorrosionAdditionWebOverridden);
            
            // The flange addition is chosen in priority order: an explicit flange override wins;
            // otherwise an overridden web value triggers a recomputation; otherwise the flange
            // gets the same addition as the web.
            if (prStiffener.IsCorrosionAdditionFlangeOverridden)
            {
                ts_internal_flange = prStiffener.CorrosionAdditionFlangeOverrideValue;
            }
            else if (prStiffener.IsCorrosionAdditionWebOverridden)
            {
                // The override flag passed here is false, so the flange does not inherit the web's
                // overridden value. It gets the rule value computed without that override.
                ts_internal_flange = PolarClassRulesStructuralRequirements.PolarClassCorrosionAdditionForInternalStructure(iceClass, iceBelt, tcFromPt3Ch3Sec3, false);
            }
            else
            {
                ts_internal_flange = ts_internal;
            }
            
            stiffenerGeom.StiffenerHeight_h = prStiffener.Height;
            stiffenerGeom.FlangeBreadth_bf = prStiffener.FlangeBreadth;
            stiffenerGeom.FlangeEccentricity_bw = prStiffener.FlangeEccentricity;
            // Spacing and span are divided by 1000, the same scaling as the x position, before
            // they go into the geometry object.
            stiffenerGeom.StiffenerSpacing_s = (prStiffener.Spacing) / 1000;
            stiffenerGeom.StiffenerSpan_Sw = (prStiffener.Span) / 1000;
            
            // A positive effective bending span replaces the plain span. A zero or negative value
            // keeps Span, so zero means "not set" here.
            if(prStiffener.EffectiveBendingSpan > 0)
            {
                stiffenerGeom.StiffenerSpan_Sw = (prStiffener.EffectiveBendingSpan)/1000;
            }
            
            stiffenerGeom.WebThickness_tw = prStiffener.WebThickness;
            
            stiffenerGeom.FlangeThickness_tf = prStiffener.FlangeThickness;
            
            // The plate thickness given to the geometry is gross: net thickness plus the
            // stiffener's own plate corrosion addition, not ts_plating.
            stiffenerGeom.PlateThickness_tp = prStiffener.PlateNetThickness + prStiffener.CorrosionAdditionPlate;  
            
            // The required net thickness of the attached plating also goes to the geometry object,
            // next to the actual thickness.
            stiffenerGeom.PlateReqNetThickness = prStiffener.AttacedPlating.PolarReqNetThickness;

            stiffenerGeom.CorrosionAddition_ts_plating = ts_plating;
            
            stiffenerGeom.CorrosionAddition_ts_internal = ts_internal;
            
            stiffenerGeom.PlateToStiffWebAngle_psiw = prStiffener.AngleBetweenWebAndPlate;
            
            // For bulb profiles, the equivalent flange breadth and thickness overwrite the values
            // set just above, so the later assignment is the one the geometry uses.
            if (prStiffener.IsBulbProfile)
            {
                stiffenerGeom.FlangeBreadth_bf = prStiffener.EquivalentBulbFlangeBreadth;
                stiffenerGeom.FlangeThickness_tf = prStiffener.EquivalentBulbFlangeThickness;
                
            }
            
            return (true);
        }

        /// <summary>
        /// Changes the caller's options object in place, so the change is still there after
        /// RunLinkCompiled returns. It must run before Get_ice_belt_requirements, whose requirement
        /// calls read these options.
        /// </summary>
        public static bool Update_options(ref PrStiffener prStiffener, ref PolarClassSpecialOptions options, IRuleService Service = null)
        {
            // Set unconditionally, so on the path through RunLinkCompiled the stored result's j is
            // always 2.
            options.FramingHasNoSimpleSupports = true;
            // The end-bracket flag comes from the stiffener itself, so it can differ from one
            // stiffener to the next.
            options.FrameHasEndBracket = prStiffener.IsPolarClassEndBracket();
            return (true);
        }

        /// <summary>
        /// The idealized span is just the geometry span Sw, which is the effective bending span
        /// when that is positive and otherwise the plain span.
        /// </summary>
        public static bool Get_idealized_effective_span(ref double span_a, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, IRuleService Service = null)
        {
            span_a = stiffenerGeom.StiffenerSpan_Sw;
            return (true);
        }

        /// <summary>
        /// Gathers the actual values from the geometry object and computes the required values. The
        /// web slenderness and web minimum thickness rules return net values, and the internal
        /// addition is added to make them gross. The shear area and plastic section modulus rules
        /// also fill ref outputs (b1, PPFs, LL, Y, kz, A1, A1A, A1B, a4, A4) that
        /// Store_ice_belt_data only reports.
        /// </summary>
        public static bool Get_ice_belt_requirements(ref PrStiffener prStiffener, ref int iceClass, ref PolarClassSpecialOptions options, ref IceBeltRegion iceBelt, ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput,  ref double sectModZp_act, ref double sectModZp_req, ref double shearAreaAsh_act, ref double shearAreaAsh_req,  ref double bf_min_gr, ref double tf_slend_gr, ref double spacing_s, ref double span_a, ref bool isFlatbar, ref double yieldReH, ref double hWeb,  ref double netPlateThick_tpn, ref double bf_out_act, ref PolarClassFigure4StiffenerGeometry stiffenerGeom, ref double ts_internal, ref double ts_internal_flange, ref double tw_slend_gr,  ref double tw_min_gr, ref double b1, ref double PPFs, ref double loadedLength_LL, ref double loadedFactor_Y, ref double areaFactor_kz, ref double areaFactor_A1, ref double areaFactor_A1A, ref double areaFactor_A1B, ref double a4, ref double A4, ref double netWebThick_twn, ref double bf_min_net, ref double tf_slend_net, IRuleService Service = null)
        {
            spacing_s = stiffenerGeom.StiffenerSpacing_s;
            hWeb = prStiffener.WebHeight;
            yieldReH = prStiffener.Yield;
            // Only the Flatbar type counts as a flat bar. The flag feeds the web and flange rules
            // and later cancels the flange criteria.
            isFlatbar = (prStiffener.StiffenerType == StiffenerTypeEnum.Flatbar);
            
            // The net plate thickness is read from the geometry object, so the geometry must
            // already hold the gross plate thickness and the plating corrosion addition.
            netPlateThick_tpn = stiffenerGeom.NetPlateThickness_tpn;
            
            //** Check section modulus
            sectModZp_act = stiffenerGeom.ActualPlasticSectionModulus_Zp;
            
            //** Check shear area
            shearAreaAsh_act = stiffenerGeom.ActualShearArea_Aw;
            
            //** Check web slenderness
            tw_slend_gr = PolarClassRulesStructuralRequirements.PolarClassSlendernessWebThickknessRequirement(hWeb, isFlatbar, yieldReH) + ts_internal;
            
            //** Check web buckling
            tw_min_gr = PolarClassRulesStructuralRequirements.PolarClassMinimumWebThicknessRequirement(netPlateThick_tpn, yieldReH) + ts_internal;
            
            //** Calculate required shear area
            shearAreaAsh_req = PolarClassRulesStructuralRequirements.PolarClassStiffenerShearAreaRequirement(iceClass, iceBelt, spacing_s, stiffenerGeom.StiffenerSpan_Sw, polarPressureOutput.LoadPatchHeight,polarPressureOutput.LoadPatchWidth, span_a, yieldReH, options, polarPressureOutput.AveragePatchPressure,  ref b1);
            
            //** Calculate required section modulus
            sectModZp_req = PolarClassRulesStructuralRequirements.PolarClassStiffenerPlasticSectModRequirement(iceClass, iceBelt,  polarPressureOutput.LoadPatchHeight, polarPressureOutput.LoadPatchWidth, span_a, yieldReH, options,  polarPressureOutput.AveragePatchPressure, stiffenerGeom, ref PPFs, ref loadedLength_LL, ref loadedFactor_Y, ref  areaFactor_kz, ref areaFactor_A1, ref areaFactor_A1A, ref areaFactor_A1B, ref a4, ref A4);
            
            //** Check flange outstand
            bf_out_act = 0;
            // The flange outstand is the free flange breadth beyond the web. Types not listed,
            // such as flat bars or bulbs, keep the outstand at 0.
            if (prStiffener.StiffenerType == StiffenerTypeEnum.Anglebar)
            {
                bf_out_act = prStiffener.FlangeBreadth - prStiffener.WebThickness;
            }
            else if (prStiffener.StiffenerType == StiffenerTypeEnum.Tbar)
            {
                // A symmetric T-bar flange stands out on both sides of the web, so half the free
                // breadth counts, e.g. (150 - 12) / 2 = 69. Anglebars and unsymmetric T-bars
                // subtract only the web, e.g. 150 - 12 = 138.
                bf_out_act = (prStiffener.FlangeBreadth - prStiffener.WebThickness) / 2;
            }
            else if (prStiffener.StiffenerType == StiffenerTypeEnum.Unsymmetric_Tbar)
            {
                // An unsymmetric T-bar's flange stands out on one side only, so it is treated like
                // an angle bar.
                bf_out_act = prStiffener.FlangeBreadth - prStiffener.WebThickness;
            }
            else if (prStiffener.StiffenerType == StiffenerTypeEnum.Hbar)
            {
                // An H-bar is halved like a symmetric T-bar, e.g. (200 - 10) / 2 = 95.
                bf_out_act = (prStiffener.FlangeBreadth - prStiffener.WebThickness) / 2;
            }

            // A flange narrower than the web thickness would give a negative outstand, e.g. 10 -
            // 12 = -2. It is clamped to 0 before the flange rule uses it.
            if (bf_out_act < 0)
            {
                bf_out_act = 0;
            }
            
            //** Check flange slenderness and buckling
            netWebThick_twn = stiffenerGeom.NetWebThickness_twn;
            
            // The flange rule uses the net web thickness and the clamped outstand. It returns net
            // values for the minimum flange breadth and the flange slenderness thickness.
            Rules.PolarClassFlangeRequirementForWeldedProfiles(netWebThick_twn, isFlatbar, yieldReH, bf_out_act, out bf_min_net, out tf_slend_net);
            
            // The net values become gross by adding the flange corrosion addition, not the web
            // addition, e.g. a net value of 9.2 with ts_internal_flange = 2.0 gives 11.2.
            bf_min_gr = bf_min_net + ts_internal_flange;
            
            tf_slend_gr = tf_slend_net + ts_internal_flange;
            
            return (true);
        }

        /// <summary>
        /// Builds one result record from the values computed earlier. Every per-criterion flag
        /// starts as "Yes" and becomes "No!" when the actual value falls below the requirement, and
        /// any failure also sets the overall isOK to "No!". The record is added to the stiffener's
        /// results container at the end.
        /// </summary>
        public static bool Store_ice_belt_data25e9c535_1d7c_4a20_a511_e922097b8f66(ref double XPositionInmm, ref PrStiffener prStiffener, ref int iceClass, ref PolarClassSpecialOptions options,  ref IceBeltRegion iceBelt, ref MPoint pointToCheck, ref double wlAngle_alfa, ref double frameAngle_Betta,  ref PolarClassRulesIcePressure.PressureOutput polarPressureOutput, ref double sectModZp_act, ref double sectModZp_req, ref double shearAreaAsh_act, ref double shearAreaAsh_req, ref double bf_min_gr, ref double tf_slend_gr,  ref double spacing_s, ref double span_a, ref bool isFlatbar, ref double bf_out_act, ref double ts_internal, ref double ts_internal_flange, ref double tw_slend_gr, ref double tw_min_gr, ref double b1, ref double PPFs, ref double loadedLength_LL, ref double loadedFactor_Y, ref double areaFactor_kz, ref double areaFactor_A1, ref double areaFactor_A1A, ref double areaFactor_A1B, ref double   a4, ref double A4, ref  PolarClassFrameResult iceData, IRuleService Service = null)
        {
            iceData = new PolarClassFrameResult();
            // The panel and stiffener names and script ids identify which member the result row
            // belongs to.
            iceData.Panel = prStiffener.prPanel.Panel.Name;
            iceData.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            iceData.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            iceData.Name = prStiffener.Stiffener.Name;
            iceData.XPos = XPositionInmm;
            iceData.YPos = pointToCheck.Y;
            iceData.ZPos = pointToCheck.Z;
            
            iceData.ProfileType = prStiffener.ProfileTypeName;
            iceData.Dimension = prStiffener.DimensionsString;
            iceData.ts_w = ts_internal;
            iceData.ts_f = ts_internal_flange;
            
            iceData.isOK = "Yes";
            iceData.Z_isOK = "Yes";
            iceData.A_isOK = "Yes";
            iceData.tw_isOK = "Yes";
            iceData.tf_isOK = "Yes";
            iceData.bf_isOK = "Yes";
            
            if (true)
            {
                iceData.Z_act = sectModZp_act;
                
                iceData.Z_req = sectModZp_req;
                
                // The ratio is a percentage, e.g. Z_act 900 and Z_req 1000 give 90. Double
                // division by a zero requirement gives infinity, or NaN when both are zero, rather
                // than an exception.
                iceData.RelZ = iceData.Z_act / iceData.Z_req * 100;
                
                // The comparison is strictly less than, so an actual value equal to the
                // requirement passes.
                if (iceData.Z_act < iceData.Z_req)
                {
                    iceData.isOK = "No!";
                    
                    iceData.Z_isOK = "No!";
                }
            }
            
            if (true)
            {
                iceData.A_act = shearAreaAsh_act;
                
                iceData.A_req = shearAreaAsh_req;
                
                // Same percentage rule as for Z, e.g. an actual area of 12 against a required 10
                // gives 120.
                iceData.RelA = iceData.A_act / iceData.A_req * 100;
                
                if (iceData.A_act < iceData.A_req)
                {
                    iceData.isOK = "No!";
                    
                    iceData.A_isOK = "No!";
                }
            }
            
            if (true)
            {
                iceData.tw_act = prStiffener.WebThickness;
                
                // The web requirements are rounded with RoundToHalf before the comparison, but the
                // actual web thickness is not rounded.
                iceData.tw_slend = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DoubleExtensions.RoundToHalf(tw_slend_gr);
                
                iceData.tw_min = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DoubleExtensions.RoundToHalf(tw_min_gr);
                
                // The web fails if it is thinner than either the slenderness or the
                // minimum-thickness requirement.
                if (iceData.tw_act < iceData.tw_slend || iceData.tw_act < iceData.tw_min)
                {
                    iceData.isOK = "No!";
                    
                    iceData.tw_isOK = "No!";
                }
            }
            
            if (true)
            {
                iceData.tf_act = prStiffener.FlangeThickness;
                
                iceData.tf_slend = tf_slend_gr;
                
                // Bulbs and flat bars have no real flange to check, so the requirement is set to 0
                // and this check passes whenever tf_act is non-negative.
                if (prStiffener.IsBulbProfile || isFlatbar)
                {
                    iceData. tf_slend = 0;
                }
                
                if (iceData.tf_act < iceData.tf_slend)
                {
                    iceData.isOK = "No!";
                    
                    iceData.tf_isOK = "No!";
                }
            }
            
            if (true)
            {
                iceData.bf_act = prStiffener.FlangeBreadth;
                
                iceData.bf_min = bf_min_gr;
                
                // The same reasoning applies here: the breadth requirement is set to 0 for bulbs
                // and flat bars, while bf_act still shows the stiffener's stored flange breadth.
                if (prStiffener.IsBulbProfile || isFlatbar)
                {
                    iceData.bf_min = 0;
                }
                
                if (iceData.bf_act < iceData.bf_min)
                {
                    iceData.isOK = "No!";
                    
                    iceData.bf_isOK = "No!";
                }
            }
            
            iceData.Pavg = polarPressureOutput.AveragePatchPressure;
            
            iceData.PPF = PPFs;
            
            // The area factor comes from the polar hull area factor table for the class, region,
            // propulsion type and astern operation.
            iceData.AF = PolarClassRulesStructuralRequirements.PolarTableForHullAreaFactors(iceClass, iceBelt, options.HasTrusterOrPoddedPropulsion, options.IsIntendedForAsternOperation);
            
            // Consideration for IceBreaker
            if (options.IsIceBreaker)
            {
                // For an icebreaker the icebreaker table overwrites the polar factor just
                // computed. The extra numeric argument is passed through as given.
                iceData.AF = PolarClassRulesStructuralRequirements.IceBreakerTableForHullAreaFactors(iceClass, iceBelt, options.HasTrusterOrPoddedPropulsion, options.IsIntendedForAsternOperation, 201707);
            }
            
            iceData.ReH = prStiffener.Yield;
            
            iceData.s = spacing_s;
            
            iceData.a = span_a;
            
            iceData.b1 = b1;
            
            iceData.LL = loadedLength_LL;
            
            iceData.Y = loadedFactor_Y;
            
            iceData.kz = areaFactor_kz;
            
            iceData.A1 = areaFactor_A1;
            
            iceData.A1A = areaFactor_A1A;
            
            iceData.A1B = areaFactor_A1B;
            
            iceData.ShearAreaFactor = a4;
            
            iceData.A4 = A4;
            
            iceData.bf_out = bf_out_act;
            
            iceData.b = polarPressureOutput.LoadPatchHeight;
            
            iceData.w = polarPressureOutput.LoadPatchWidth;
            
            iceData.fa = polarPressureOutput.BowShapeCoefficient;
            
            iceData.F = polarPressureOutput.IceForce;
            
            iceData.AR = polarPressureOutput.BowLoadPatchAspectRatio;
            
            iceData.Q = polarPressureOutput.IceLineLoad;
            
            iceData.P = polarPressureOutput.BowIcePressure;
            
            iceData.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            
            iceData.beta_prime = frameAngle_Betta;
            
            iceData.alpha = wlAngle_alfa;
            
            // The region text is looked up from the enum's integer value.
            iceData.Region = GALDALOR.ShipRules.Common.IceClassRulesRegionBorders.GetIceBeltRegionDescription((int)iceBelt);
            
            // j starts at 1 and becomes 2 when the framing has no simple supports, which
            // Update_options always sets before this step.
            iceData.j = 1;
            
            if (options.FramingHasNoSimpleSupports)
            {
                iceData.j = 2;
            }
            
            // A result is added only on the non-Error path, so a stiffener outside the ice belt
            // gets no row.
            prStiffener.ResultsContainer.AddResult(iceData);
            
            return (true);
        }

        /// <summary>
        /// Entry point that runs the steps in sequence. If no service is given, it falls back to
        /// GlobalService and passes that to every step. shipDisplacement and errList are ref
        /// parameters, and any change made to them inside reaches the caller.
        /// </summary>
        public static bool RunLinkCompiled(ref IceRegionBorders allIceBeltRegions, ref double XPositionInmm, ref PrStiffener prStiffener, ref Allegro.TaskExecution.RuleErrorList errList, ref double shipDisplacement, ref int iceClass, ref PolarClassSpecialOptions options, ref double shipRuleLength, ref CsisShipData shipData, IRuleService Service = null)
        {
            Service = Service ?? GlobalService;

            // The 0 placed here is only a placeholder, because Init_vars overwrites it with Error
            // before anything reads it.
            IceBeltRegion iceBelt = 0;
            double xPosInMeter = 0;
            MPoint pointToCheck = null;
            double xFromFP = 0;
            double shipLength_Lwl = 0;
            double wlAngle_alfa = 0;
            double frameAngle_Betta = 0;
            bool hasBulbousBow = false;
            bool asternOperation = false;
            PolarClassRulesIcePressure.PressureOutput polarPressureOutput = null;

            double sectModZp_act = 0;
            double sectModZp_req = 0;
            double shearAreaAsh_act = 0;
            double shearAreaAsh_req = 0;
            double bf_min_gr = 0;
            double tf_slend_gr = 0;
            double spacing_s = 0;
            double span_a = 0;
            bool isFlatbar = false;
            double yieldReH = 0;
            double hWeb = 0;
            double netPlateThick_tpn = 0;
            double bf_out_act = 0;
            double ts_internal = 0;
            double ts_internal_flange = 0;
            double tw_slend_gr = 0;
            double tw_min_gr = 0;
            double b1 = 0;
            double PPFs = 0;
            double loadedLength_LL = 0;
            double loadedFactor_Y = 0;
            double areaFactor_kz = 0;
            double areaFactor_A1 = 0;
            double areaFactor_A1A = 0;
            double areaFactor_A1B = 0;
            double a4 = 0;
            double A4 = 0;
            double netWebThick_twn = 0;
            double bf_min_net = 0;
            double tf_slend_net = 0;

            // Init_vars must come first, because the region lookup below reads xPosInMeter and
            // pointToCheck, which it sets.
            Init_vars72c136fd_6c00_47ed_8846_343a0bb9da4b(ref XPositionInmm, ref prStiffener, ref options, ref shipRuleLength, ref iceBelt, ref xPosInMeter, ref pointToCheck, ref xFromFP, ref shipLength_Lwl, ref wlAngle_alfa, ref frameAngle_Betta, ref hasBulbousBow, ref asternOperation, Service);
            
            // The region task does not get the values directly. Each value is stored in the
            // context under a key, and the matching task property holds that key as a string. The
            // key strings and property assignments must therefore match, or the task reads and
            // writes the wrong entries.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext getIceBeltRegionForPointExecutionContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint getIceBeltRegionForPointTask = new GALDALOR.ShipRules.Common.Tasks.GetIceBeltRegionForPoint();
            getIceBeltRegionForPointExecutionContext["allIceBeltRegions"] = allIceBeltRegions;
            getIceBeltRegionForPointTask.IceRegionBorders = "allIceBeltRegions";
            getIceBeltRegionForPointExecutionContext["xPosInMeter"] = xPosInMeter;
            getIceBeltRegionForPointTask.CrossSectionFramePositionInMeter = "xPosInMeter";
            getIceBeltRegionForPointExecutionContext["pointToCheck"] = pointToCheck;
            getIceBeltRegionForPointTask.PointToCheck = "pointToCheck";
            getIceBeltRegionForPointExecutionContext["iceBelt"] = iceBelt;
            getIceBeltRegionForPointTask.IceBeltRegion = "iceBelt";
            getIceBeltRegionForPointExecutionContext["errList"] = errList;
            getIceBeltRegionForPointTask.ErrorList = "errList";
            // After Execute, the task's outputs are in the context under the same keys and are
            // read back below.
            getIceBeltRegionForPointTask.Execute(getIceBeltRegionForPointExecutionContext);
            // The region read back here decides the branch that follows. If the task leaves the
            // entry at Error, no checks run.
            iceBelt = (GALDALOR.ShipRules.Common.IceBeltRegion)getIceBeltRegionForPointExecutionContext["iceBelt"];
            // errList is read back from the context, so any errors the task recorded reach the
            // caller through the ref parameter.
            errList = (Allegro.TaskExecution.RuleErrorList)getIceBeltRegionForPointExecutionContext["errList"];

            // For a point outside the ice belt, the method skips every calculation and stores
            // nothing, yet still returns true.
            if (iceBelt != IceBeltRegion.Error)
            {
                PolarClassFigure4StiffenerGeometry stiffenerGeom = null;
                double tcFromPt3Ch3Sec3 = 0;
                double ts_plating = 0;

                PolarClassFrameResult iceData = null;
                
                double shipDisplacement_inT;
                double shipLength_Lwl_inMeter;
                double xFromFP_inMeter;
                double wlAngle_alfa_inDegrees;
                double frameAngle_Betta_inDegrees;
                bool isIntendedForAsternOperation;
                // ---
                shipDisplacement_inT = shipDisplacement;
                // These values are copied into the local _in variables before the pressure call
                // and copied back afterwards. Any change the pressure model makes through its ref
                // parameters therefore reaches the variables here.
                shipLength_Lwl_inMeter = shipLength_Lwl;
                xFromFP_inMeter = xFromFP;
                wlAngle_alfa_inDegrees = wlAngle_alfa;
                frameAngle_Betta_inDegrees = frameAngle_Betta;
                isIntendedForAsternOperation = asternOperation;
                Call_CCSRHPrescriptive_PolarClassIcePressureTaskModel_190001e31d26ee_e1c4_468e_b7a1_6179ae8952ee(ref iceClass, ref shipData, ref iceBelt, ref hasBulbousBow, ref polarPressureOutput, ref shipDisplacement_inT, ref shipLength_Lwl_inMeter, ref xFromFP_inMeter, ref wlAngle_alfa_inDegrees, ref frameAngle_Betta_inDegrees, ref isIntendedForAsternOperation, Service);
                // Because shipDisplacement is itself a ref parameter, a value changed by the
                // pressure model also reaches RunLinkCompiled's caller.
                shipDisplacement = shipDisplacement_inT;
                shipLength_Lwl = shipLength_Lwl_inMeter;
                xFromFP = xFromFP_inMeter;
                wlAngle_alfa = wlAngle_alfa_inDegrees;
                frameAngle_Betta = frameAngle_Betta_inDegrees;
                asternOperation = isIntendedForAsternOperation;
                // ---
                
                
                //**Setting up stiffener object and increasing thickness with corrosion additions
                Set_up_stiffener_geometry_object(ref prStiffener, ref iceClass, ref options, ref iceBelt, ref stiffenerGeom, ref tcFromPt3Ch3Sec3, ref ts_plating, ref ts_internal, ref ts_internal_flange, Service);
                
                //**Update options
                Update_options(ref prStiffener, ref options, Service);
                
                //**Get idealized effective span
                Get_idealized_effective_span(ref span_a, ref stiffenerGeom, Service);
                
                //**Get the ice belt requirements
                Get_ice_belt_requirements(ref prStiffener, ref iceClass, ref options, ref iceBelt, ref polarPressureOutput, ref sectModZp_act, ref sectModZp_req, ref shearAreaAsh_act, ref shearAreaAsh_req, ref bf_min_gr,  ref tf_slend_gr, ref spacing_s, ref span_a, ref isFlatbar, ref yieldReH, ref hWeb, ref netPlateThick_tpn, ref bf_out_act, ref stiffenerGeom, ref ts_internal, ref ts_internal_flange, ref tw_slend_gr, ref tw_min_gr, ref b1, ref PPFs, ref loadedLength_LL, ref loadedFactor_Y, ref areaFactor_kz, ref areaFactor_A1, ref areaFactor_A1A, ref areaFactor_A1B, ref a4, ref A4, ref netWebThick_twn, ref bf_min_net, ref tf_slend_net, Service);
                
                //**Store results to iceData object
                Store_ice_belt_data25e9c535_1d7c_4a20_a511_e922097b8f66(ref XPositionInmm, ref prStiffener, ref iceClass, ref options, ref iceBelt, ref pointToCheck, ref wlAngle_alfa, ref frameAngle_Betta, ref polarPressureOutput, ref sectModZp_act, ref sectModZp_req, ref shearAreaAsh_act, ref shearAreaAsh_req, ref bf_min_gr,  ref tf_slend_gr, ref spacing_s, ref span_a, ref isFlatbar, ref bf_out_act, ref ts_internal, ref ts_internal_flange, ref tw_slend_gr, ref tw_min_gr, ref b1, ref PPFs, ref loadedLength_LL, ref loadedFactor_Y, ref areaFactor_kz, ref areaFactor_A1, ref areaFactor_A1A, ref areaFactor_A1B, ref a4, ref A4, ref iceData, Service);
            }

            // The method returns true whether or not a result was stored. Whether a result exists
            // shows only in prStiffener.ResultsContainer.
            return (true);
        }
        
    }
}
