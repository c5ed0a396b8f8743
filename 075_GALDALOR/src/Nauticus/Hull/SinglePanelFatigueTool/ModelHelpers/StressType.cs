namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>The six stress components of a hot spot: membrane and surface.</summary>
    public enum StressType
    {
        Sigma_x_membrane, Sigma_y_membrane, Tau_xy_membrane, Sigma_x_surface, Sigma_y_surface, Tau_xy_surface
    }
}
