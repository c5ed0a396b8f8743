// Stand-in for the hull application's prescriptive transverse stiffener (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrTransverseStiffener; absent host), the further members the CSR-H result writers and the main frame bracket task read: end points, the
// main frame's bracket scantlings and section moduli, and the result
// lists its spans' rows are added to (plain data a run or test fills).
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrTransverseStiffener
    {
        /// <summary>Start and end point of the stiffener in the cross section [mm].</summary>
        public double StartY { get; set; }
        public double StartZ { get; set; }
        public double EndY { get; set; }
        public double EndZ { get; set; }
        public List<object> YieldingResults { get; } = new List<object>();
        public List<object> BucklingResults { get; } = new List<object>();
        public List<object> BucklingInterMediateResults { get; } = new List<object>();
        public List<object> MainFrameBucklingResults { get; } = new List<object>();
        public List<object> MainFrameBucklingIntermediateResults { get; } = new List<object>();
        public List<object> BowImpactResults { get; } = new List<object>();

        public void AddYieldingResult(object result) => YieldingResults.Add(result);
        public void AddBucklingResult(object result) => BucklingResults.Add(result);
        public void AddBucklingIntermediateResult(object result) => BucklingInterMediateResults.Add(result);
        public void AddMainFrameBucklingResult(object result) => MainFrameBucklingResults.Add(result);
        public void AddMainFrameBucklingIntermediateResult(object result) => MainFrameBucklingIntermediateResults.Add(result);
        public void AddBowImpactResult(object result) => BowImpactResults.Add(result);

        /// <summary>The main frame's end brackets (lower and upper): gross scantlings, net web thickness and corrosion
        /// addition [mm], plain data a run or test fills.</summary>
        public double WebDepthLowerBracket { get; set; }
        public double WebThicknessLowerBracket { get; set; }
        public double WebThicknessLowerBracketNet { get; set; }
        public double FlangeBreadthLowerBracket { get; set; }
        public double FlangeThicknessLowerBracket { get; set; }
        public double CorrosionAdditionLowerBracket { get; set; }
        public double WebDepthUpperBracket { get; set; }
        public double WebThicknessUpperBracket { get; set; }
        public double WebThicknessUpperBracketNet { get; set; }
        public double FlangeBreadthUpperBracket { get; set; }
        public double FlangeThicknessUpperBracket { get; set; }
        public double CorrosionAdditionUpperBracket { get; set; }
        public bool SymmetricalFlange { get; set; }
        /// <summary>The main frame lies in the hold immediately abaft the collision bulkhead.</summary>
        public bool IsImmediatelyAbaftCollisionBulkhead { get; set; }
        /// <summary>The main frame's required net section modulus [cm3] the host's yielding check found.</summary>
        public double RequiredSectionModulusMainFrame { get; set; }
        /// <summary>The host's actual net section modulus [cm3] of the lower and upper bracket with attached plating;
        /// the run fills them (the host computes them from the corrosion addition, plate net thickness and effective
        /// breadth the caller passes).</summary>
        public double ActualSectionModulusLB { get; set; }
        public double ActualSectionModulusUB { get; set; }

        public double CalculateActualSectionModulusLB(double corrosionAddition, double plateNetThickness, double effectiveBreadth)
        {
            return ActualSectionModulusLB;
        }

        public double CalculateActualSectionModulusUB(double corrosionAddition, double plateNetThickness, double effectiveBreadth)
        {
            return ActualSectionModulusUB;
        }
    }
}
