// RU_NAV's design load set adds to the HSLC row the pressure parts and partial safety factors the RU_NAV
// design-load tasks (004) store from the RU-NAV pressure predicates (Pt3 Ch1 Sec5: static/dynamic pressure,
// fQ, gamma_S, gamma_W, gamma_M).
namespace RuleInterfaces.RU_NAV
{
    public partial class DesignLoadSet
    {
        public double Pstat { get; set; }
        public double Pdyn { get; set; }
        public double fQ { get; set; }
        public double GammaS { get; set; }
        public double GammaW { get; set; }
        public double GammaM { get; set; }
    }
}
