using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.NET10;

namespace AlsaVik.FEAModelGraphics.Graphics;

/// <summary>
/// Pre-built element-id -> result dictionaries for a single (loadCase, colorCase) pair.
/// </summary>
internal sealed class ResultLookups
{
    /// <summary>
    /// Each instance covers one load case number and one result colour case; the dictionaries are
    /// keyed by element id.
    /// </summary>
    public int LoadCaseNo { get; set; }
    public FEMModelResultColorCase ColorCase { get; set; }
    public Dictionary<int, ElmentStressResult> StressByElementId { get; set; }
    public Dictionary<int, ElementForceResult> ForceByElementId { get; set; }
}
