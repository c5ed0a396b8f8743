using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Use this interface to display application general information to end user
    /// and for locating various foldery in the environment
    /// </summary>
    public interface IApplicationConstants
    {
        /// <summary>
        /// Values that differ per application in the family. The interface has no setters, so each
        /// one is fixed by the implementation and is read-only to callers.
        /// </summary>
        string JsCommandDocument { get;  }
        string TemplateExtension { get;  }
        string ConceptTemplateExtension { get; }
        string CustomerPortalUrl { get; }
        string HelpTopics { get;  }
        string UserManual { get; }
        string WorkspaceExtension { get;  }
        Type WorkspaceType { get; }
        string UserFolder { get; }
        string WorkspaceFolder { get; }
        string StatusListFeedUri { get; }
        string StatusListUri { get; }
        string CompanyFolderName { get; }
        string ProductFolderName { get; }
        string[] DefaultPackageSources { get; }
        IEnumerable<string> SupportedFrameworkMonikers { get; }
        string DefaultNewWorkspaceName { get; }

        bool HideVisualizationViewRotationModes { get; }
    }
}
