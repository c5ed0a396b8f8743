// Stand-in for the hull application's prescriptive plate and elementary plate panel (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent.PrPlate, PrEPP; absent host), the members the CSR-H bottom slamming and prescriptive
// calculation tasks read: plain data a run or test fills and the result lists the tasks add to.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrPlate
    {
        /// <summary>Steel grade name of the plate's material.</summary>
        public string Steel { get; set; }
        /// <summary>The plate is bilge plating with no longitudinal stiffening.</summary>
        public bool IsBilgePlatingWithoutLongStiffening { get; set; }
        /// <summary>The minimum net thickness the tasks set [mm].</summary>
        public double MinNetThickness { get; set; }
        public List<object> SlendernessResults { get; } = new List<object>();

        public void AddSlendernessResult(object result) => SlendernessResults.Add(result);
    }

    public partial class PrEPP
    {
        public List<object> SeaImpactResults { get; } = new List<object>();

        public void AddSeaImpactResult(object result) => SeaImpactResults.Add(result);

        /// <summary>The side the panel's pressures are plotted on.</summary>
        public int PressurePlotSide { get; set; }
        public List<object> BowImpactResults { get; } = new List<object>();

        public void AddBowImpactResult(object result) => BowImpactResults.Add(result);

        /// <summary>Corrosion addition the user set in place of the rule value [mm].</summary>
        public double CorrosionAdditionOverrideValue { get; set; }
        /// <summary>Corrugation of a corrugated bulkhead panel: vertical or horizontal, flange width, web width and
        /// the web's projected width [mm].</summary>
        public bool VerticallyCorrugatedBhd { get; set; }
        public bool HorizontallyCorrugatedBhd { get; set; }
        public double CorrugationFlangeWidth { get; set; }
        public double CorrugationWebWidth { get; set; }
        public double CorrugationWebWidthProjected { get; set; }

        /// <summary>The breadth of a horizontally corrugated bulkhead's corrugation [mm].</summary>
        public double HorizontalCorrugationBreadth { get; set; }
        /// <summary>The minimum gross, net and effective net thickness of the plates the panel spans [mm].</summary>
        public double MinGrossThickness { get; set; }
        public double MinNetThickness { get; set; }
        public double MinNetThicknessEffective { get; set; }
        /// <summary>The fraction of the panel's length that is curved.</summary>
        public double CurvedLengthFraction { get; set; }
        /// <summary>The largest buckling utilisation the plate buckling task found, its rule interface and result rows,
        /// and whether it came from the curved panel check.</summary>
        public double MaxBucklingUtilisation { get; set; }
        public object MaxBucklingUtilisationRuleInterfaceObject { get; set; }
        public object MaxBucklingUtilisationResultsObject { get; set; }
        public bool MaxBucklingUtilisationCurvedPanel { get; set; }

        /// <summary>Whether the panel is part of a vertically corrugated bulkhead; if so, its flange and web widths.</summary>
        public bool IsVerticallyCorrugatedBhd(ref double b_f, ref double b_w)
        {
            double b_w_proj = 0;
            return IsVerticallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
        }

        /// <summary>Whether the panel is part of a horizontally corrugated bulkhead; if so, its corrugation's breadth.</summary>
        public bool IsHorizontallyCorrugatedBhd(ref double b)
        {
            if (!HorizontallyCorrugatedBhd)
                return false;
            b = HorizontalCorrugationBreadth;
            return true;
        }

        /// <summary>Whether the panel is part of a vertically corrugated bulkhead; if so, its corrugation's widths.</summary>
        public bool IsVerticallyCorrugatedBhd(ref double b_f, ref double b_w, ref double b_w_proj) =>
            VerticallyCorrugatedBhd && Corrugation(ref b_f, ref b_w, ref b_w_proj);

        /// <summary>Whether the panel is part of a horizontally corrugated bulkhead; if so, its corrugation's widths.</summary>
        public bool IsHorizontallyCorrugatedBhd(ref double b_f, ref double b_w, ref double b_w_proj) =>
            HorizontallyCorrugatedBhd && Corrugation(ref b_f, ref b_w, ref b_w_proj);

        private bool Corrugation(ref double b_f, ref double b_w, ref double b_w_proj)
        {
            b_f = CorrugationFlangeWidth;
            b_w = CorrugationWebWidth;
            b_w_proj = CorrugationWebWidthProjected;
            return true;
        }
    }
}
