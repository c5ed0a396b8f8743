/*
 * Declares lookups for a value by name and for the installed AVM version as text.
 */
using GALDALOR.ApplicationVersionManager.Core;

namespace GALDALOR.Belvara.Manager.Win
{
    public interface IAvmRegistryService
    {
        object GetValue(string name);
        string GetInstalledAvmVersion();
    }
}
