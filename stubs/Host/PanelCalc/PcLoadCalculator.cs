// Stand-in for the hull application's PanelCalc load calculator (PcLoadCalculator and PcCalculatorHelper of the
// hull application's PanelCalc implementation, absent host): plain holders of the plating pressures, suction
// limits and design-load-set names that a run (or test) fills per panel, loading condition and load case.
// Panels are taken as object so the host does not depend on the PanelCalc component's interfaces.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class DNVRV5LoadingCondition
    {
        public string CsrhLoadConditionOption { get; set; }
    }
}

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public static class PcLoadCalculator
    {
        /// <summary>External plating pressures of one panel under one loading condition and load case [kN/m2].</summary>
        public class PlatingPressures
        {
            public double Pth, Pgmax, Pgmin, Pfor, Paft, Pheel, Pts, Pb, Ppd;
        }

        /// <summary>Upper and lower limit of a suction pressure.</summary>
        public class SuctionLimits
        {
            public double Up { get; set; }
            public double Low { get; set; }
        }

        /// <summary>The pressures entering one range, and the range they span.</summary>
        public class PressureValueRange
        {
            public double StartValue { get; set; }
            public double EndValue { get; set; }
            public double[] Values { get; set; } = new double[0];

            /// <summary>The envelope of the pressures: lowest to highest.</summary>
            public PressureValueRange GetCombinedPressureRange()
            {
                return new PressureValueRange { StartValue = Values.Min(), EndValue = Values.Max(), Values = Values };
            }
        }

        public static readonly Dictionary<(object Panel, DNVRV5LoadingCondition Condition, CSRHLoadCaseEnum LoadCase), PlatingPressures> Plating =
            new Dictionary<(object, DNVRV5LoadingCondition, CSRHLoadCaseEnum), PlatingPressures>();

        public static readonly Dictionary<(DNVRV5LoadingCondition Condition, CSRHLoadCaseEnum LoadCase), SuctionLimits> Suction =
            new Dictionary<(DNVRV5LoadingCondition, CSRHLoadCaseEnum), SuctionLimits>();

        public static readonly Dictionary<(DNVRV5LoadingCondition Condition, CSRHLoadCaseEnum LoadCase), SuctionLimits> SideSuction =
            new Dictionary<(DNVRV5LoadingCondition, CSRHLoadCaseEnum), SuctionLimits>();

        public static void CalculateExternalPressuresForPlating(DNVRV5LoadingCondition loadingCondition, object pcRectPanel, CSRHLoadCaseEnum loadCase,
            out double pth, out double pgmax, out double pgmin, out double pfor, out double paft, out double pheel, out double pts)
        {
            var p = Plating[(pcRectPanel, loadingCondition, loadCase)];
            pth = p.Pth; pgmax = p.Pgmax; pgmin = p.Pgmin; pfor = p.Pfor; paft = p.Paft; pheel = p.Pheel; pts = p.Pts;
        }

        public static double GetPbValue(DNVRV5LoadingCondition loadingCondition, object pcRectPanel, CSRHLoadCaseEnum loadCase)
            => Plating[(pcRectPanel, loadingCondition, loadCase)].Pb;

        public static double GetPPD(DNVRV5LoadingCondition loadingCondition, object pcRectPanel, CSRHLoadCaseEnum loadCase)
            => Plating[(pcRectPanel, loadingCondition, loadCase)].Ppd;

        public static SuctionLimits GetSUCTION(DNVRV5LoadingCondition loadingCondition, CSRHLoadCaseEnum loadCase)
            => Suction[(loadingCondition, loadCase)];

        public static SuctionLimits GetSIDE_SUCTION(DNVRV5LoadingCondition loadingCondition, CSRHLoadCaseEnum loadCase)
            => SideSuction[(loadingCondition, loadCase)];

        public static PressureValueRange CreateValueRange(double suctionUp, double suctionLow, double pth, double sideSuctionUp, double sideSuctionLow,
            double pb, double pgmax, double pgmin, double paft, bool designLoadSetIsVersion1)
        {
            return new PressureValueRange { Values = new[] { suctionUp, suctionLow, pth, sideSuctionUp, sideSuctionLow, pb, pgmax, pgmin, paft } };
        }
    }

    public static class PcCalculatorHelper
    {
        /// <summary>Design load set names per load case and loading-condition option, as the run sets them.</summary>
        public static readonly Dictionary<(CSRHLoadCaseEnum LoadCase, string Option), string> DesignLoadSets =
            new Dictionary<(CSRHLoadCaseEnum, string), string>();

        public static string GetDesignLoadSetVersion1(CSRHLoadCaseEnum loadCase, string loadConditionOption, bool useCurrentRulesForHullGirder)
            => DesignLoadSets[(loadCase, loadConditionOption)];
    }
}
