/*
 * Declares a typed preference get with a fallback default, a set, and a save.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    public interface IPreferencesService
    {
        T Get<T>(string key, T defaultValue);

        void Save();

        void Set<T>(string key, T value);
    }
}
