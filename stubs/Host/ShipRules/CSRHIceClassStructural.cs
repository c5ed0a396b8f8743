// Stand-in for the hull application's ice class and polar class structural requirement rules
// (GALDALOR.ShipRules.Common.IceClassStructuralRequirements / PolarClassRulesStructuralRequirements, absent host).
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
