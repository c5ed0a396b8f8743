/*
 * Single-method contract that maps one content string to another string.
 */
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Core
{
    public interface IResolve
    {
        string Resolve(string content);
    }
}
