namespace AlsaVik.FEAModelGraphics.Graphics;

using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Graphics;

/// <summary>
/// Coordinates FEM mesh opacity for selection vs. highlighting workflows.
/// An active selection always uses the selection opacity; otherwise highlighting
/// uses the highlight opacity and the default opacity applies when neither is active.
/// </summary>
internal class FEMMeshOpacityManager
{
    private readonly FEMDataProvider _femDataProvider;

    public FEMMeshOpacityManager(FEMDataProvider femDataProvider)
    {
        _femDataProvider = femDataProvider;
    }

    public bool HasActiveSelection { get; private set; }
    public bool IsHighlighting { get; private set; }

    /// <summary>
    /// Selection takes precedence: while a selection is active, highlighting has no effect on the
    /// opacity.
    /// </summary>
    public double EffectiveOpacity
    {
        get
        {
            if (HasActiveSelection)
                return FEADisplayOptions.SelectionOpacity;

            return IsHighlighting
                ? FEADisplayOptions.HighlightOpacity
                : FEADisplayOptions.Opacity;
        }
    }

    /// <summary>
    /// Stores selection state and re-evaluates opacity.
    /// </summary>
    public void SetSelectionActive(bool hasActiveSelection)
    {
        HasActiveSelection = hasActiveSelection;
        Apply();
    }

    /// <summary>
    /// Stores highlight state and re-evaluates opacity.
    /// </summary>
    public void SetHighlighting(bool isHighlighting)
    {
        IsHighlighting = isHighlighting;
        Apply();
    }

    /// <summary>
    /// Applies the EffectiveOpacity to the unstruct model facade.
    /// </summary>
    public void Apply()
    {
        // With no facade present, the states are still stored and take effect on the next Apply
        // once a facade exists.
        if (_femDataProvider.UnstructModelFacade != null)
            _femDataProvider.UnstructModelFacade.Opacity = EffectiveOpacity;
    }
}
