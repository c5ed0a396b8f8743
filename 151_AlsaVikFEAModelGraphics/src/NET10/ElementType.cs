/*
 * Names element kinds with explicit, non-contiguous integer codes.
 */
namespace AlsaVik.FEAModelGraphics.NET10;

public enum ElementType
{
    TESS = 10,
    BEAS = 15,
    GSPR = 18,

    BTSS = 23,
    FQUS = 24,
    FTRS = 25,
    SCTS = 26,
    SCQS = 28
}
