// Stand-in for the hull application's prescriptive stiffener (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrStiffener; absent host), the members the CSR-H rule project reads: plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrStiffener
    {
        /// <summary>The stiffener is checked for buckling (it supports plating in compression).</summary>
        public bool IsBucklingStiffener { get; set; }
        /// <summary>Steel grade name of the stiffener's material.</summary>
        public string Steel { get; set; }
        /// <summary>Actual net and gross section modulus of the stiffener with attached plating for yielding [cm3].</summary>
        public double ActualNetSectionModulusYielding { get; set; }
        public double ActualGrossSectionModulusYielding { get; set; }
        /// <summary>The connection strength result rows the tasks add.</summary>
        public System.Collections.Generic.List<object> ConnectionStrengthResults { get; } = new System.Collections.Generic.List<object>();

        public void AddConnectionStrengthResult(object result) => ConnectionStrengthResults.Add(result);
        /// <summary>The stiffener has a valid end connection at its aft and fore end.</summary>
        public bool AftEndConnectionValid { get; set; }
        public bool FwdEndConnectionValid { get; set; }
    }

    public partial class PrGeneralStiffener
    {
        /// <summary>Web height of the stiffener [mm].</summary>
        public double WebHeight { get; set; }
        /// <summary>Flange of the flanged profile equivalent to a bulb profile, gross and net [mm].</summary>
        public double EquivalentBulbFlangeBreadth { get; set; }
        public double EquivalentBulbFlangeBreadthNet { get; set; }
        public double EquivalentBulbFlangeThickness { get; set; }
        public double EquivalentBulbFlangeThicknessNet { get; set; }
        /// <summary>Bending moment factor f_bdg the user set in place of the rule value.</summary>
        public bool IsFbdgOverridden { get; set; }
        public double FbdgOverridden { get; set; }
    }
}
