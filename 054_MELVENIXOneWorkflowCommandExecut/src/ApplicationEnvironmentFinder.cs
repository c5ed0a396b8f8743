namespace MELVENIX.One.Workflow.CommandExecution
{
    using System.IO;
    using System.Linq;
    using OBBEBEX.One.TaskExecution.ExecutionModel.Core;
    using global::MELVENIX.One.Compute.Core.Worker;

    /// <summary>Provides application deployment paths and executable locations by querying the application environment.</summary>
    /// <param name="applicationEnvironment">The application environment that stores application version information and deployment paths.</param>
    public class ApplicationEnvironmentFinder(IApplicationEnvironment applicationEnvironment) : IApplicationFinder
    {
        /// <summary>Gets the deployment directory path for a specific application version.</summary>
        /// <param name="applicationId">The unique identifier of the application whose deployment directory to retrieve.</param>
        /// <param name="versionId">The version identifier of the application to locate.</param>
        /// <returns>The deployment directory path if found.</returns>
        public string FindApplicationDeploymentDirectory(string applicationId, string versionId)
        {
            // A null environment or an unknown application version gives null rather than
            // throwing, so callers must check the result before using it as a path.
            var appInfo = applicationEnvironment?.GetApplicationVersionInfo(applicationId, versionId);
            return appInfo?.DeploymentPath;
        }

        /// <summary>Locates the full file path of an application's executable file.</summary>
        /// <param name="applicationId">The unique identifier of the application containing the executable.</param>
        /// <param name="versionId">The version identifier of the application.</param>
        /// <param name="executableName">The name of the executable file to locate. If null, defaults to "{applicationId}.exe".</param>
        /// <returns>The full file path of the executable if found; otherwise, null if the application or executable is not found.</returns>
        public string FindApplicationExecutable(string applicationId, string versionId, string executableName = null)
        {
            // If no executable name is provided, use the ApplicationId.exe convention
            executableName ??= $"{applicationId}.exe";

            // Same null handling as the deployment lookup: no environment or no version info means
            // no executable is reported.
            var appInfo = applicationEnvironment?.GetApplicationVersionInfo(applicationId, versionId);
            if (appInfo is null)
            {
                return null;
            }

            // Look for the executable file in the application's deployment directory
            var files = Directory.GetFiles(appInfo.DeploymentPath, executableName, SearchOption.AllDirectories);
            // The search covers every subdirectory, so when several files share the name,
            // whichever the file system lists first is returned; with no match the result is null.
            return files.FirstOrDefault();
        }
    }
}
