/*
 * Three scope options: All is zero, Include one, Exclude two.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum SuperelementScopeGlobalModel
    {
        All = 0,
        Include,
        Exclude
    }
}
