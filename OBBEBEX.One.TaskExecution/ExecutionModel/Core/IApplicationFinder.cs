namespace OBBEBEX.One.TaskExecution.ExecutionModel.Core
{
    /// <summary>Where a deployed version of an application lies.</summary>
    public class ApplicationVersionInfo
    {
        public string ApplicationId { get; set; }

        public string VersionId { get; set; }

        public string DeploymentPath { get; set; }
    }

    /// <summary>Knows the applications deployed on this machine.</summary>
    public interface IApplicationEnvironment
    {
        /// <summary>The deployed version, or null when it is not deployed.</summary>
        ApplicationVersionInfo GetApplicationVersionInfo(string applicationId, string versionId);
    }

    /// <summary>Finds deployed applications and their executables.</summary>
    public interface IApplicationFinder
    {
        string FindApplicationDeploymentDirectory(string applicationId, string versionId);

        string FindApplicationExecutable(string applicationId, string versionId, string executableName = null);
    }
}
