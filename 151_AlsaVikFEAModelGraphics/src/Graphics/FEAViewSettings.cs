namespace AlsaVik.FEAModelGraphics.Graphics;

using AlsaVik.FEAModelGraphics.NET10;
using GALDALOR.Commons.Plugin.Interfaces;

/// <summary>
/// Represents the settings applicable to an FEA view plugin.
/// </summary>
public class FEAViewSettings : IViewSettings
{
    // FEA case selection
    public string LoadCaseName { get; set; } = string.Empty;
    public string LoadType { get; set; } = string.Empty;

    /// <summary>
    /// Controls whether load labels are visible in the view.
    /// </summary>
    public bool LoadLabelsVisible { get; set; } = false;

    /// <summary>
    /// Controls whether all element labels are visible in the view.
    /// </summary>
    public bool ElementLabelsVisible { get; set; } = false;

    /// <summary>
    /// These two are public fields, not properties, so members that look for properties only will
    /// not see them.
    /// </summary>
    public double DisplacementScaling = FEADisplayOptions.DefaultDisplacementScaling;
    public double LoadScaling = FEADisplayOptions.DefaultLoadScaling;

    /// <summary>
    /// Controls whether beam elements are visible in the view.
    /// </summary>
    public bool BeamsVisible { get; set; } = true;

    /// <summary>
    /// Controls whether truss elements are visible in the view.
    /// </summary>
    public bool TrussesVisible { get; set; } = true;

    /// <summary>
    /// Controls whether flat shell elements are visible in the view.
    /// </summary>
    public bool FlatShellsVisible { get; set; } = true;

    /// <summary>
    /// Controls whether the displacement result is visible in the view.
    /// </summary>
    public bool DisplacementResultVisible { get; set; } = false;

    /// <summary>
    /// Controls whether the undeformed (original) mesh wireframe is shown ghosted behind the deformed result.
    /// Only meaningful when DisplacementResultVisible is true.
    /// </summary>
    public bool UndeformedWireframeVisible { get; set; } = false;

    // Worst load case configuration
    public WorstLoadCaseConfiguration? WorstLoadCaseConfiguration { get; set; }

    // Result case types
    public FEMModelResultColorCase CurrentResultColorCase { get; set; } = FEMModelResultColorCase.None;
    public FEMModelColorCase CurrentMeshColorCase { get; set; } = FEMModelColorCase.None;

    public bool MeshVisible { get; set; } = true;

    /// <summary>
    /// Clones this FEA View Settings.
    /// </summary>
    /// <returns>The clone of this FEAViewSettings</returns>
    public IViewSettings Clone()
    {
        FEAViewSettings viewSettings = new();
        viewSettings.Copy(this);
        return viewSettings;
    }

    /// <summary>
    /// Copies properties from a source FEAViewSettings object to this instance.
    /// </summary>
    /// <param name="source">The source <see cref="IViewSettings"/> object from which properties will be copied.</param>
    /// <remarks>This method is also used as our deep clone method for the FEA view settings.
    /// </remarks>
    public void Copy(IViewSettings source)
    {
        // Any source that is not an FEAViewSettings, including null, resets this instance to
        // defaults instead of throwing.
        if (source is not FEAViewSettings)
        {
            // Reset to default values
            SetDefaults();
            return;
        }

        FEAViewSettings srcSettings = source as FEAViewSettings;

        // FEA case selection
        LoadCaseName = srcSettings.LoadCaseName;
        LoadType = srcSettings.LoadType;

        // FEM Model properties
        LoadLabelsVisible = srcSettings.LoadLabelsVisible;
        ElementLabelsVisible = srcSettings.ElementLabelsVisible;
        DisplacementScaling = srcSettings.DisplacementScaling;
        LoadScaling = srcSettings.LoadScaling;
        BeamsVisible = srcSettings.BeamsVisible;
        TrussesVisible = srcSettings.TrussesVisible;
        FlatShellsVisible = srcSettings.FlatShellsVisible;
        MeshVisible = srcSettings.MeshVisible;
        DisplacementResultVisible = srcSettings.DisplacementResultVisible;
        UndeformedWireframeVisible = srcSettings.UndeformedWireframeVisible;
        // The worst load case configuration is cloned so the copy and the source never share one
        // mutable instance.
        WorstLoadCaseConfiguration = srcSettings.WorstLoadCaseConfiguration?.Clone();

        CurrentResultColorCase = srcSettings.CurrentResultColorCase;
        CurrentMeshColorCase = srcSettings.CurrentMeshColorCase;
    }

    /// <summary>
    /// Sets all properties to their default values
    /// </summary>
    public void SetDefaults()
    {
        LoadCaseName = string.Empty;
        LoadType = string.Empty;

        LoadLabelsVisible = false;
        ElementLabelsVisible = false;
        DisplacementScaling = FEADisplayOptions.DefaultDisplacementScaling;
        LoadScaling = FEADisplayOptions.DefaultLoadScaling;
        BeamsVisible = true;
        TrussesVisible = true;
        FlatShellsVisible = true;
        MeshVisible = true;
        DisplacementResultVisible = false;
        UndeformedWireframeVisible = false;

        CurrentResultColorCase = FEMModelResultColorCase.None;
        CurrentMeshColorCase = FEMModelColorCase.None;

    }
}
