/*
 * Two Submod analysis kinds: Specify is zero, UserDefined is one.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum SubmodAnalysisType
    {
        Specify = 0,
        UserDefined
    }
}
