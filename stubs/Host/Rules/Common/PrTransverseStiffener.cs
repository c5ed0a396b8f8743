// Stand-in for the hull application's prescriptive transverse stiffener (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrTransverseStiffener; absent host): a prescriptive stiffener (the tasks go over transverse ones as PrStiffener), plain data a run or test fills, and the result lists the rule tasks add to.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrTransverseStiffener : PrStiffener
    {
        /// <summary>The stiffener is a main frame of a single side bulk carrier hold.</summary>
        public bool IsMainFrame { get; set; }
        public List<object> MinThicknessResults { get; } = new List<object>();
        public List<object> SlendernessResults { get; } = new List<object>();

        public void AddMinThicknessResult(object result) => MinThicknessResults.Add(result);
        public void AddSlendernessResult(object result) => SlendernessResults.Add(result);

        public List<object> MainFrameYieldingResults { get; } = new List<object>();
        public List<object> MainFrameBracketYieldingResults { get; } = new List<object>();

        public void AddMainFrameYieldingResult(object result) => MainFrameYieldingResults.Add(result);
        public void AddMainFrameBracketYieldingResult(object result) => MainFrameBracketYieldingResults.Add(result);

        /// <summary>The least and greatest transverse and vertical coordinate of the stiffener [mm].</summary>
        public double MinY { get; set; }
        public double MinZ { get; set; }
        public double MaxY { get; set; }
        public double MaxZ { get; set; }

        /// <summary>The spans of the transverse stiffener, as the results writer reads them: the PanelCalc component's
        /// stiffener spans (109's IPcStiffenerSpan, which builds on this host, so the elements are typed at run time).</summary>
        public List<dynamic> StiffenerSpans { get; } = new List<dynamic>();
    }
}
