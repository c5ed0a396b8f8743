// Stand-in for the hull application's ice class and polar class structural requirement rules
// (GALDALOR.ShipRules.Common.IceClassStructuralRequirements / PolarClassRulesStructuralRequirements, absent host), its
// Baltic and polar ice pressures and ice belt region look-ups, and the data types they hand (pressure output, frame
// geometry, region borders, structure type).
// The requirements are the host's rule library calculations, which are not here: each call fails plainly and
// the calling rule base logs it as a failed action.
using System;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.ShipRules.Common
{
    public static class IceClassStructuralRequirements
    {
        public static double IceBalticPlateRequirement(int iceClass, bool isTransverse, double spacing, double pressure,
            double yieldReH, double tcInMillimeter, int tcid, RuleErrorList errList)
        {
            throw NotHere();
        }

        public static double IceBalticPlateRequirement(int iceClass, bool isTransverse, double spacing, double pressure,
            double yieldReH, double tcInMillimeter, int tcid, GALDALOR.Common.MessageLog errList)
        {
            throw NotHere();
        }

        public static double IceBalticAdditionalReqForIce1AxF(int iceClass, IceBeltRegion region, double spacingInMillimeter,
            double shipRuleLengthInMeter, double yieldReH)
        {
            throw NotHere();
        }

        public static double IceWebThicknessReq(int iceClass, IceBeltRegion region, double pressure, double spacingInMillimeter,
            double hwInMillimeter, bool isTransverse, bool isFlatBar, double yieldReH, double tcInMillimeter, int tcid,
            RuleErrorList errList)
        {
            throw NotHere();
        }

        public static double IceWebThicknessReq(int iceClass, IceBeltRegion region, double pressure, double spacingInMillimeter,
            double hwInMillimeter, bool isTransverse, bool isFlatBar, double yieldReH, double tcInMillimeter, int tcid,
            GALDALOR.Common.MessageLog errList)
        {
            throw NotHere();
        }

        public static double IceFactorTc(CsisShipData shipData)
        {
            throw NotHere();
        }

        internal static Exception NotHere()
        {
            return new NotSupportedException("The ice class structural requirements are calculated by the hull application.");
        }
    }

    public static class PolarClassRulesStructuralRequirements
    {
        public static double PolarClassTransverseStiffenerShearAreaRequirement(int iceClass, IceBeltRegion iceBelt,
            double spacing_s, double loadPatchHeight_b, double frameSpan_a, double yield_ReH,
            PolarClassSpecialOptions options, double averagePatchPressure_Pavg)
        {
            throw IceClassStructuralRequirements.NotHere();
        }

        public static double PolarClassReqStructuralStabilityFlangeWidthReq(double netWebThick_twn, bool isFlatBar)
        {
            throw IceClassStructuralRequirements.NotHere();
        }

        public static double PolarClassReqStructuralStabilityMinNetFlangeThickness(double bf_out_act, double yieldStress_ReH)
        {
            throw IceClassStructuralRequirements.NotHere();
        }
    }
}

namespace GALDALOR.ShipRules.Common
{
    /// <summary>The kind of member an ice belt requirement is taken for (plating or frame, longitudinal or transverse).</summary>
    public enum IceClassStructureType
    {
        Undefined,
        Plate,
        Frame,
        Longitudinal,
        Transverse
    }

    /// <summary>The ice belt region borders of a ship, as the host's region tasks find and hand on (opaque to the rule bases).</summary>
    public class IceRegionBorders
    {
    }

    /// <summary>The host's Baltic ice class design pressure.</summary>
    public static class IceClassRulesIcePressure
    {
        public static double IcePressureBaltic(int iceClass, IceBeltRegion iceBelt, double shipDisplacement, double minMachineryPower,
            double actMachineryPower, bool isTransverse, double spacingInMeter, double spanInMeter, IceClassStructureType structure,
            int ruleVersion, out double ps, out double cd, out double c1, out double ca, out double k1, out double a1, out double b1,
            out double la)
        {
            throw IceClassStructuralRequirements.NotHere();
        }
    }

    /// <summary>The host's ice belt region look-ups.</summary>
    public static class IceClassRulesRegionBorders
    {
        public static string GetIceBeltRegionDescription(int iceBelt)
        {
            throw IceClassStructuralRequirements.NotHere();
        }

        public static double GetUpperIceWaterLineDraftForThisCrossSection(double xPosInMeter, GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData)
        {
            throw IceClassStructuralRequirements.NotHere();
        }
    }

    /// <summary>The host's polar class design ice load: the load patch and its pressure.</summary>
    public static class PolarClassRulesIcePressure
    {
        /// <summary>The design ice load of a hull area [m, MN, MN/m, MPa].</summary>
        public class PressureOutput
        {
            public double AveragePatchPressure { get; set; }
            public double BowIcePressure { get; set; }
            public double BowLoadPatchAspectRatio { get; set; }
            public double BowShapeCoefficient { get; set; }
            public double IceForce { get; set; }
            public double IceLineLoad { get; set; }
            public double LoadPatchHeight { get; set; }
            public double LoadPatchWidth { get; set; }
        }

        public static bool IsBowAreaLoadPatch(int iceClass, IceBeltRegion iceBelt)
        {
            throw IceClassStructuralRequirements.NotHere();
        }

        public static PressureOutput IcePressureForPolarBowWithSubRegions(CsisShipData shipData, int iceClass, IceBeltRegion iceBelt,
            double shipDisplacement_inT, double shipLength_Lwl_inMeter, bool hasBulbousBow)
        {
            throw IceClassStructuralRequirements.NotHere();
        }

        public static PressureOutput IcePressureForPolarSternWithSubRegionsAndAsternOperation(CsisShipData shipData, int iceClass,
            IceBeltRegion iceBelt, double shipDisplacement_inT, double shipLength_Lwl_inMeter)
        {
            throw IceClassStructuralRequirements.NotHere();
        }

        public static PressureOutput IcePressurePolarNonBow(int iceClass, IceBeltRegion iceBelt, double shipDisplacement_inT)
        {
            throw IceClassStructuralRequirements.NotHere();
        }
    }

    /// <summary>A polar class frame's geometry as the host's polar class frame requirements take it (Figure 4) [mm, cm2, cm3, deg].</summary>
    public class PolarClassFigure4StiffenerGeometry
    {
        public double ActualPlasticSectionModulus_Zp { get; set; }
        public double ActualShearArea_Aw { get; set; }
        public double CorrosionAddition_ts_internal { get; set; }
        public double CorrosionAddition_ts_plating { get; set; }
        public double FlangeBreadth_bf { get; set; }
        public double FlangeEccentricity_bw { get; set; }
        public double FlangeThickness_tf { get; set; }
        public double NetPlateThickness_tpn { get; set; }
        public double NetWebThickness_twn { get; set; }
        public double PlateReqNetThickness { get; set; }
        public double PlateThickness_tp { get; set; }
        public double PlateToStiffWebAngle_psiw { get; set; }
        public double StiffenerHeight_h { get; set; }
        public double StiffenerSpacing_s { get; set; }
        public double StiffenerSpan_Sw { get; set; }
        public double WebThickness_tw { get; set; }
    }
}
