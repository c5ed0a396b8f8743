/*
 * Three settable doubles, X, Y and Z, form the point type that the other interfaces return.
 */
namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcPoint
    {
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }
    }
}
