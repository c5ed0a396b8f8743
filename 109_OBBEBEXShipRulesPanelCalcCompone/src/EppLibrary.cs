/*
 * Holds per-panel pressure data and small container types for panel calculations.
 * EppPressureDataTBHD computes a combined pressure range for one rectangular panel under a given
 * loading condition and load case, gathering the pressures from PcLoadCalculator and reducing them
 * to a start and end value.
 */
using GALDALOR.Nauticus.Hull.Model;
using System.Collections.Generic;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public class EppPressureDataTBHD
    {
        public string DesignLoadSet;
        public double StartValue;
        public double EndValue;

        /// <summary>
        /// All inputs come from static PcLoadCalculator calls, so the object is fully set once
        /// construction returns. The ship's applicable rules are cast to ShipRule, so they must be
        /// of that type.
        /// </summary>
        public EppPressureDataTBHD(IPcRectPanel pcRectPanel, DNVRV5LoadingCondition loadingcondition, CSRHLoadCaseEnum loadcase)
        {
            double pth = 0;
            double pgmax = 0;
            double pgmin = 0;
            double pfor = 0;
            double paft = 0;
            double pheel = 0;
            double pts = 0;
            PcLoadCalculator.CalculateExternalPressuresForPlating(loadingcondition, pcRectPanel, loadcase, out pth, out pgmax, out pgmin, out pfor, out paft, out pheel, out pts);
            double pb = PcLoadCalculator.GetPbValue(loadingcondition, pcRectPanel, loadcase);
            double pped = PcLoadCalculator.GetPPD(loadingcondition, pcRectPanel, loadcase);

            var sideSuc = PcLoadCalculator.GetSIDE_SUCTION(loadingcondition, loadcase);
            var suction = PcLoadCalculator.GetSUCTION(loadingcondition, loadcase);
            ShipRule rule = (ShipRule)(pcRectPanel.PcPlate.PcPanel.PcStructurePart.HullModelShip.ApplicableRules);
            DesignLoadSet = PcCalculatorHelper.GetDesignLoadSetVersion1(loadcase, loadingcondition.CsrhLoadConditionOption, rule.UseCurrentRulesForHullGirder);
            bool dlsIsVersion1 = DesignLoadSet[0] == '1';
            // The value range is built from the suction and side-suction bounds plus pth, pb,
            // pgmax, pgmin and paft. A leading '1' in the design load set string sets the version
            // flag true.
            var range = PcLoadCalculator.CreateValueRange(suction.Up, suction.Low,
                                                                pth, sideSuc.Up, sideSuc.Low,
                                                                pb, pgmax, pgmin, paft, dlsIsVersion1);

            var combinedPressureRange = range.GetCombinedPressureRange();
            StartValue = combinedPressureRange.StartValue;
            EndValue = combinedPressureRange.EndValue;
        }

        /// <summary>
        /// Swaps StartValue and EndValue so the range reads in the opposite direction; calling it
        /// twice restores the original order.
        /// </summary>
        public void Reverse()
        {
            var tmp = StartValue;
            StartValue = EndValue;
            EndValue = tmp;
        }

    }


    /// <summary>
    /// Adds no members beyond List&lt;IPcLoadCalculationPoint&gt;; the same holds for ListIPcPlate.
    /// </summary>
    public class ListIPcLoadCalculationPoint : List<IPcLoadCalculationPoint>
    {
        public ListIPcLoadCalculationPoint() : base() { }
    }

    public class ListIPcPlate : List<IPcPlate>
    {
        public ListIPcPlate() : base() { }
    }

    /// <summary>
    /// Plain settable container: three flags select which member kinds to iterate, and the other
    /// properties carry identifiers and dimensions for one member, with no validation or links
    /// between them.
    /// </summary>
    public class IterateSingleMember
    {
        public bool IterateEPP { get; set; }
        public bool IterateStiffener { get; set; }
        public bool IterateTrvStiffener { get; set; }

        public string Panel { get; set; }
        public string PanelScriptId { get; set; }

        public string Plate { get; set; }

        public string PlateScriptId { get; set; }

        public string ElementId { get; set; }

        public string ElementScriptId { get; set; }

        public double YieldStress { get; set; }

        public double ShortSide { get; set; }

        public double LongSide { get; set; }

        public double EffectiveBendingSpan { get; set; }

        public double EffectiveShearSpan { get; set; }

        public string Profile { get; set; }
    }
}
