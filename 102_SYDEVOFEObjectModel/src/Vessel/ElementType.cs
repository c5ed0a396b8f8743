/*
 * Maps element type names to explicit, non-contiguous integer codes, so their values are fixed.
 */
namespace SYDEVO.FE.ObjectModel.Vessel;

public enum ElementType
{
    TESS = 10,
    BEAS = 15,
    BTSS = 23,
    FQUS = 24,
    FTRS = 25,
    SCTS = 26,
    SCQS = 28
}
