/*
 * Two database states: Old is zero and New is one.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum DatabaseStatus
    {
        Old = 0,
        New
    }
}
