/*
 * Two script kinds: PreExecuteScript is zero, PostExecuteScript is one.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum ScriptType
    {
        PreExecuteScript = 0,
        PostExecuteScript
    }
}
