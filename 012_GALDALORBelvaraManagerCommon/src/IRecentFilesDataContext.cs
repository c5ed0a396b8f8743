/*
 * Declares the tag-grouped store of recent files; unlike the manager, it adds RecentFile objects
 * instead of path strings.
 */
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
	public interface IRecentFilesDataContext
	{
		IEnumerable<RecentFile> GetRecentFiles(string tag);

        RecentFile GetMostRecentFile(string tag);

		void AddRecentFile(string tag, RecentFile recentFile);
	}
}
