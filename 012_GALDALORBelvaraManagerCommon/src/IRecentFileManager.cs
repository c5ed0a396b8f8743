/*
 * Declares recent-file tracking grouped by a tag string, including a most-recent directory with a
 * caller-supplied fallback.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
	public interface IRecentFileManager
    {
        IEnumerable<RecentFile> GetRecentFiles(string tag);

		RecentFile GetMostRecentFile(string tag);

        string GetMostRecentDirectoryOrDefault(string tag, string defaultDir);

		void AddRecentFile(string tag, string recentFile);
    }
}
