using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Provides access to loaded extensions
    /// </summary>
    public interface IExtensionService
    {
        /// <summary>
        /// Gets or sets the extension folders.
        /// </summary>
        /// <value>The extension folders.</value>
        string[] ExtensionFolders { get; set; }

        void Compose();

        /// <summary>
        /// Returns only loaded extensions that are of type T; T must implement IExtension.
        /// </summary>
        IEnumerable<T> Get<T>() where T : IExtension;
    }
}
