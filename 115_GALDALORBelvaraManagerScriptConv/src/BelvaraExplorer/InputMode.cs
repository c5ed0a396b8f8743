/*
 * Two input modes: Interactive is zero and Background is one.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum InputMode
    {
        Interactive = 0,
        Background
    }
}
