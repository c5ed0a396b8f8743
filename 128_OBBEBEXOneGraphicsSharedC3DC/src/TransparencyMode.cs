/*
 * Named transparency modes: Auto, depth-peeling variants, weighted average, and simple.
 */
namespace OBBEBEX.One.Graphics.Shared.C3DC;

public enum TransparencyMode
{
    Auto,
    DepthPeeling,
    DepthPeelingFront,
    WeightedAverage,
    Simple
}
