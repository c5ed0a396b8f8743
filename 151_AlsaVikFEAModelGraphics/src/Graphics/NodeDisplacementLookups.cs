using System;
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.NET10;

namespace AlsaVik.FEAModelGraphics.Graphics;

/// <summary>
/// Pre-built node-id -> NodeDisplacementResult dictionary plus the scalarizing selector for
/// a displacement result sweep.
/// </summary>
internal sealed class NodeDisplacementLookups
{
    public FEMModelResultColorCase ColorCase { get; set; }
    public Dictionary<int, NodeDisplacementResult> DisplacementByNodeId { get; set; }
    /// <summary>
    /// Reduces a node's displacement to the single scalar that gets coloured.
    /// </summary>
    public Func<NodeDisplacement, double> Selector { get; set; }
    public bool IsRotation { get; set; }
}
