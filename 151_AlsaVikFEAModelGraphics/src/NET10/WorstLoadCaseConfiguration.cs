using AlsaVik.FEAModelGraphics.Graphics;
using System.Collections.Generic;

namespace AlsaVik.FEAModelGraphics.NET10;

/// <summary>
/// Worst load case computation mode
/// </summary>
public enum WorstLoadCaseMode
{
    Min = 0,
    Max = 1,
    AbsMax = 2
}

/// <summary>
/// This class represent the worst load case configuration
/// </summary>
public class WorstLoadCaseConfiguration
{
    /// <summary>
    /// The setter accepts null; IsValid treats a null list as invalid.
    /// </summary>
    public List<int> SelectedLoadCaseNumbers { get; set; }
    /// <summary>
    /// This mode will be used to calculate the worst load case
    /// </summary>
    public WorstLoadCaseMode Mode { get; set; }
    /// <summary>
    /// This color case is the active one when the user was configure the worst config
    /// We use it to switch back when the user is using the worst load case.
    /// </summary>
    public FEMModelResultColorCase CurrentColorCase { get; set; }

    public WorstLoadCaseConfiguration()
    {
        SelectedLoadCaseNumbers = new List<int>();
        // Defaults to Max with no load cases, so a new configuration is not valid until at least
        // one is added.
        Mode = WorstLoadCaseMode.Max;
        CurrentColorCase = FEMModelResultColorCase.None;
    }

    /// <summary>
    /// Clone method do Deep copy
    /// </summary>
    /// <returns>A new instance of WorstLoadCaseConfiguration</returns>
    public WorstLoadCaseConfiguration Clone()
    {
        var config = new WorstLoadCaseConfiguration()
        {
            SelectedLoadCaseNumbers = new List<int>(SelectedLoadCaseNumbers),
            Mode = Mode,
            CurrentColorCase = CurrentColorCase
        };
        return config;
    }

    /// <summary>
    /// Check if the configured values are valid
    /// </summary>
    /// <returns>true if valid</returns>
    public bool IsValid()
    {
        // Needs at least one load case; duplicate numbers are not rejected.
        return SelectedLoadCaseNumbers != null && SelectedLoadCaseNumbers.Count > 0;
    }
}
