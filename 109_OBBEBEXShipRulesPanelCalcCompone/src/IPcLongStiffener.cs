namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    /// <summary>
    /// A longitudinal stiffener of a panel; IPcPanel lists these apart from its general stiffeners.
    /// </summary>
    public interface IPcLongStiffener : IPcStiffener
    {
    }
}
