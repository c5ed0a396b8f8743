// Stand-in for the hull application's capacity-model helper (GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH,
// absent host): the ULS engine's area of a panel inside a damage box. The engine is not rebuilt; a run or
// test sets the calculation (AreaInBoxCalculation), and AreaInBox hands its result to the caller.
using System;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    public static class CapacityModelHelper
    {
        /// <summary>The host's area [mm2] of the panel (mirrored or not) inside the box y/z [mm], its net thickness
        /// reduced by the corrosion fraction; the two last flags are passed on as the callers give them.</summary>
        public delegate double AreaInBoxFunction(MPanel panel, bool mirrored, double yMin, double yMax, double zMin, double zMax,
            double corrosionFraction, bool flag1, bool flag2);

        public static AreaInBoxFunction AreaInBoxCalculation { get; set; }

        public static void AreaInBox(MPanel panel, bool mirrored, double yMin, double yMax, double zMin, double zMax,
            double corrosionFraction, ref double area, RuleErrorList errorList, bool flag1, bool flag2)
        {
            if (AreaInBoxCalculation == null)
                throw new InvalidOperationException("CapacityModelHelper.AreaInBoxCalculation (the host's panel area in a damage box) is not set.");
            area = AreaInBoxCalculation(panel, mirrored, yMin, yMax, zMin, zMax, corrosionFraction, flag1, flag2);
        }
    }
}

namespace GALDALOR.ShipRules.CommonServices.Utility
{
    /// <summary>The host rule service's helper library: WriteLine logs a line of the run.</summary>
    public class RuleServiceLibrary
    {
        public void WriteLine(string text) => Console.WriteLine(text);
    }
}
