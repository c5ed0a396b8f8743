/*
 * Resolves application settings and folder locations once, at construction, and exposes them as
 * read-only string properties through IApplicationPreferences. The workspace and the web addresses
 * come from the appSettings section of the configuration file. Per-user folders sit under the
 * roaming application data directory. Shipped template, example and documentation folders are
 * resolved relative to the executable's base directory. Every setter is private and only the
 * constructor assigns them, so the values do not change after construction.
 */
#pragma warning disable
using System;
using System.IO;
using System.Configuration;

namespace GALDALOR.Belvara.Manager.Common
{
    using Log;
    /// <summary>
    /// The attribute is given a namespace filter equal to this class's own namespace and sets
    /// ApplyToStateMachine to false; the constructor and every property accessor below are the
    /// methods it can apply to.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    public class ApplicationPreferences : IApplicationPreferences
    {
        /// <summary>
        /// Backing fields for the properties below; each is written once by the constructor through
        /// a private setter and only read afterwards.
        /// </summary>
        private string defaultWorkspace;
        private string recentJobsFile;
        private string userDefinedTemplatePath;
        private string builtinJobTemplatesFolder;
        private string tutorialPath;
        private string documentPath;
        private string contactUsUrl;
        private string downloadsAndUpdatesUrl;
        private string softwareSupportUrl;
        private string softwareExamplesUrl;
        private string statusListUrl;
        private string eventsUrl;
        private string newsMagzineUrl;
        private string softwareUpdatesConfigFileUrl;
        private string userDefinedJobTemplatesFolder;
        /// <summary>
        /// All work happens here, so creating an instance reads configuration and touches the file
        /// system; any exception from those calls surfaces from the constructor itself.
        /// </summary>
        public ApplicationPreferences()
        {
            // AppSettings returns null for a missing key, so DefaultWorkspace and every URL
            // property are null when their key is absent; no fallback value is applied.
            DefaultWorkspace = ConfigurationManager.AppSettings["Workspace"];
            // The trailing backslash makes the folder a directory path; Path.Combine on the next
            // lines appends file and folder names under it, e.g.
            // "...\BelvaraManager\BelvaraManager.xml".
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"MELVENIX\BelvaraManager\");
            // The base folder is passed to EnsureFolderExists before any path beneath it is
            // derived, so the subfolders handled below are checked under an already-checked
            // parent.
            IOHelper.EnsureFolderExists(folder);
            // This is a file path, not a folder, so it is not passed to EnsureFolderExists; only
            // its parent folder is checked on the line above. GetFullPath makes the stored value
            // absolute.
            RecentJobsFile = Path.GetFullPath(Path.Combine(folder, @"BelvaraManager.xml"));
            // The user template folder is set first and then passed to EnsureFolderExists on the
            // next line, so the property never holds a folder that skipped that check.
            UserDefinedTemplatePath = Path.GetFullPath(Path.Combine(folder, @"UserDefinedTemplates"));
            IOHelper.EnsureFolderExists(UserDefinedTemplatePath);
            // Same pattern as the user template folder, under the JobTemplates subfolder of the
            // same base folder.
            UserDefinedJobTemplatesFolder = Path.GetFullPath(Path.Combine(folder, @"JobTemplates"));
            IOHelper.EnsureFolderExists(UserDefinedJobTemplatesFolder);

            // GetFullPath collapses the "..": with a base directory of "C:\App\bin\" this gives
            // "C:\App\Templates\". These shipped folders are only resolved, not passed to
            // EnsureFolderExists, unlike the per-user folders above.
            BuiltinJobTemplatesFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\Templates\"));
            TutorialPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\Examples\"));
            DocumentPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"..\Doc\"));

            // The remaining values are copied from appSettings one key per property, so each key
            // name in the configuration file must match the string used here.
            ContactUsUrl = ConfigurationManager.AppSettings["ContactUsUrl"];
            DownloadsAndUpdatesUrl = ConfigurationManager.AppSettings["DownloadsAndUpdatesUrl"];
            SoftwareSupportUrl = ConfigurationManager.AppSettings["SoftwareSupportUrl"];
            SoftwareExamplesUrl = ConfigurationManager.AppSettings["SoftwareExamplesUrl"];
            StatusListUrl = ConfigurationManager.AppSettings["StatusListUrl"];
            EventsUrl = ConfigurationManager.AppSettings["EventsUrl"];
            // The configuration key is spelled "NewsMagazineUrl" while the property is
            // NewsMagzineUrl; the configuration file has to use the key spelling shown here.
            NewsMagzineUrl = ConfigurationManager.AppSettings["NewsMagazineUrl"];
            SoftwareUpdatesConfigFileUrl = ConfigurationManager.AppSettings["SoftwareUpdatesConfigFileUrl"];
        }

        /// <summary>
        /// Gets the default workspace
        /// </summary>
        public string DefaultWorkspace { [System.Diagnostics.DebuggerStepThrough]get { return defaultWorkspace; }  [System.Diagnostics.DebuggerStepThrough]private set { defaultWorkspace = value; } }

        /// <summary>
        /// Gets the path of recent jobs file
        /// </summary>
        public string RecentJobsFile { [System.Diagnostics.DebuggerStepThrough]get { return recentJobsFile; }  [System.Diagnostics.DebuggerStepThrough]private set { recentJobsFile = value; } }

        /// <summary>
        /// Gets the path of user defined templates
        /// </summary>
        public string UserDefinedTemplatePath { [System.Diagnostics.DebuggerStepThrough]get { return userDefinedTemplatePath; }  [System.Diagnostics.DebuggerStepThrough]private set { userDefinedTemplatePath = value; } }

        /// <summary>
        /// Gets the path of built in job templates folder
        /// </summary>
        public string BuiltinJobTemplatesFolder { [System.Diagnostics.DebuggerStepThrough]get { return builtinJobTemplatesFolder; }  [System.Diagnostics.DebuggerStepThrough]private set { builtinJobTemplatesFolder = value; } }

        /// <summary>
        /// Gets the path of tutorial
        /// </summary>
        public string TutorialPath { [System.Diagnostics.DebuggerStepThrough]get { return tutorialPath; }  [System.Diagnostics.DebuggerStepThrough]private set { tutorialPath = value; } }

        /// <summary>
        /// Gets the path of document
        /// </summary>
        public string DocumentPath { [System.Diagnostics.DebuggerStepThrough]get { return documentPath; }  [System.Diagnostics.DebuggerStepThrough]private set { documentPath = value; } }

        /// <summary>
        /// Gets the ContactUs Url
        /// </summary>
        public string ContactUsUrl { [System.Diagnostics.DebuggerStepThrough]get { return contactUsUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { contactUsUrl = value; } }

        /// <summary>
        /// Gets the DownloadsAndUpdates Url
        /// </summary>
        public string DownloadsAndUpdatesUrl { [System.Diagnostics.DebuggerStepThrough]get { return downloadsAndUpdatesUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { downloadsAndUpdatesUrl = value; } }

        /// <summary>
        /// Gets the SoftwareSupport Url
        /// </summary>
        public string SoftwareSupportUrl { [System.Diagnostics.DebuggerStepThrough]get { return softwareSupportUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { softwareSupportUrl = value; } }

        /// <summary>
        /// Gets the SoftwareExamples Url
        /// </summary>
        public string SoftwareExamplesUrl { [System.Diagnostics.DebuggerStepThrough]get { return softwareExamplesUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { softwareExamplesUrl = value; } }

        /// <summary>
        /// Gets the StatusList Url
        /// </summary>
        public string StatusListUrl { [System.Diagnostics.DebuggerStepThrough]get { return statusListUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { statusListUrl = value; } }

        /// <summary>
        /// Gets the Events Url
        /// </summary>
        public string EventsUrl { [System.Diagnostics.DebuggerStepThrough]get { return eventsUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { eventsUrl = value; } }

        /// <summary>
        /// Gets the NewsMagzine Url
        /// </summary>
        public string NewsMagzineUrl { [System.Diagnostics.DebuggerStepThrough]get { return newsMagzineUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { newsMagzineUrl = value; } }

        /// <summary>
        /// Gets the SoftwareUpdatesConfigFile Url
        /// </summary>
        public string SoftwareUpdatesConfigFileUrl { [System.Diagnostics.DebuggerStepThrough]get { return softwareUpdatesConfigFileUrl; }  [System.Diagnostics.DebuggerStepThrough]private set { softwareUpdatesConfigFileUrl = value; } }

        /// <summary>
        /// The path of the user defined job templates
        /// </summary>
        public string UserDefinedJobTemplatesFolder { [System.Diagnostics.DebuggerStepThrough]get { return this.userDefinedJobTemplatesFolder; }  [System.Diagnostics.DebuggerStepThrough]private set { this.userDefinedJobTemplatesFolder = value; } }
    }
}
