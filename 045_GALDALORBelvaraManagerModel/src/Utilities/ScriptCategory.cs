/*
 * Declares four internal named constants, valued 0 to 3 in declaration order.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum ScriptCategory
    {
        DisablePreExecuteScript,
        PreExecuteScript,
        DisablePostExecuteScript,
        PostExecuteScript
    }
}
