using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Access to the application preferences
    /// </summary>
    public interface IApplicationPreferences
    {
        /// <summary>
        /// Gets the default workspace folder.
        /// </summary>
        string DefaultWorkspaceFolder { get; }

        /// <summary>
        /// Gets the default template folder
        /// </summary>
        string DefaultTemplateFolder { get; }

        /// <summary>
        /// Gets the extensions folder
        /// </summary>
        string ExtensionsFolder { get; set; }

        /// <summary>
        /// Gets the top folder in which the executable resides in.
        /// </summary>
        string ExecutableFolder { get; }

        /// <summary>
        /// Gets or sets the installed templates.
        /// </summary>
        /// <value>The templates.</value>
        IEnumerable<PackageSpec> Templates { get; set; }

        /// <summary>
        /// Gets or sets the extensions.
        /// </summary>
        /// <value>The extensions.</value>
        IEnumerable<PackageSpec> Extensions { get; set; }
    }
}
