using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Message used when recent workspaces log have been updated.
    /// </summary>
    public class RecentWorkspacesUpdatedMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecentWorkspacesUpdatedMessage"/> class.
        /// </summary>
        /// <param name="workspaces">The workspaces that are recent.</param>
        public RecentWorkspacesUpdatedMessage(IEnumerable<string> workspaces)
        {
            // Stores the sequence as given, null included; a lazy sequence is evaluated again each
            // time it is enumerated.
            this.Workspaces = workspaces;
        }

        /// <summary>
        /// Gets the workspaces.
        /// </summary>
        public IEnumerable<string> Workspaces { get; private set; }
    }
}
