namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Service for accessing the user preferences.
    /// </summary>
    public interface IPreferencesService
    {
        /// <summary>
        /// Gets the value specified by the key.
        /// </summary>
        /// <typeparam name="T">The type</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>The value</returns>
        T Get<T>(string key, T defaultValue);

        /// <summary>
        /// Saves the user preferences.
        /// </summary>
        void Save();

        /// <summary>
        /// Sets the specified value.
        /// </summary>
        /// <typeparam name="T">The type of the preference</typeparam>
        /// <param name="key">The preference key to store the value against.</param>
        /// <param name="value">The preference value.</param>
        void Set<T>(string key, T value);
    }
}
