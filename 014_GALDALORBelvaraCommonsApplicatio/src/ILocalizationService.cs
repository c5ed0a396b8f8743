using System;
using System.Collections.Generic;
using System.Resources;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Interface for localization of applications.
    /// </summary>
    public interface ILocalizationService
    {
        /// <summary>
        /// Gets or sets the current culture.
        /// </summary>
        /// <value>
        /// The current culture.
        /// </value>
        string CurrentCulture { get; set; }

        /// <summary>
        /// Return all the supported cultures.
        /// </summary>
        /// <returns>
        /// All the cultures in ISO639-1 format. 
        /// </returns>
        IEnumerable<String> GetCultures();

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="scope">The scope.</param>
        /// <returns>A string</returns>
        /// <exception cref="ArgumentOutOfRangeException">key - no such string found in string table</exception>
        string GetString(string key, Type scope);
        /// <summary>
        /// Non-throwing counterpart of GetString. It returns false when key has no entry for scope,
        /// where GetString throws ArgumentOutOfRangeException. Use it where a missing string is
        /// expected and fallback text will be shown.
        /// </summary>
        bool TryGetString(string key, Type scope, out string localizedString);
    }
}
