/*
 * Declares read-only application settings: local paths for the default workspace, recent-jobs
 * file, user and built-in templates, tutorials and documents, plus web addresses for contact,
 * downloads, support, examples, status, events, news and update configuration.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    public interface IApplicationPreferences
    {
        string DefaultWorkspace { get; }

        string RecentJobsFile { get; }

        string UserDefinedTemplatePath { get; }

        string UserDefinedJobTemplatesFolder { get; }
        string BuiltinJobTemplatesFolder { get; }

        string TutorialPath { get; }

        string DocumentPath { get; }

        string ContactUsUrl { get; }

        string DownloadsAndUpdatesUrl { get; }

        string SoftwareSupportUrl { get; }

        string SoftwareExamplesUrl { get; }

        string StatusListUrl { get; }

        string EventsUrl { get; }

        string NewsMagzineUrl { get; }

        string SoftwareUpdatesConfigFileUrl { get; }
    }
}
