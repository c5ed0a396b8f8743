namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// DISPLACEMENT, STRESS, FORCE, SPCFORCE, MPCFORCE, and STRAIN Set undefined Options
/// </summary>
public enum ResType
{
    /// <summary>
    /// Default value of the enum, so an unset option means output for everything.
    /// </summary>
    All,  // Output requested for all points on this grid or element
    None, // No requests output for this grid point or element
    /// <summary>
    /// Tells the caller to read a separate set identifier; this member does not hold the number
    /// itself.
    /// </summary>
    N     // Set identification of a previous Case Control command that 
          // requested the combinations in Code
}
