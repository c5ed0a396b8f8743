// RuleInterfaces.MELVENIX_RV5: the stiffener minimum thickness row is built on CSR-H's, whose watertight boundary
// column is a 0/1 flag; the RV5 rule bases (087 minimum thickness tasks) set it as text ("No"). The RV5 row shows
// the column as text; the base column keeps the flag (No: 0, Yes: 1).
namespace RuleInterfaces.MELVENIX_RV5
{
    public partial class StiffenerMinThicknessResults
    {
        public new string WaterTightBoundary
        {
            get => base.WaterTightBoundary == 1 ? "Yes" : "No";
            set => base.WaterTightBoundary = value == "No" ? 0 : 1;
        }
    }
}
