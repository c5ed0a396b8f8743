/*
 * Passes recent-file reads and writes for a tag straight to the injected data context. It also
 * derives a starting directory from the tag's most recent file, falling back to the given default
 * and then to the user's Personal folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Common
{
	public class RecentFileManager : IRecentFileManager
	{
		private readonly IRecentFilesDataContext _dataContext;

		public RecentFileManager(IRecentFilesDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		public IEnumerable<RecentFile> GetRecentFiles(string tag)
		{
			return _dataContext.GetRecentFiles(tag);
		}

		public RecentFile GetMostRecentFile(string tag)
		{
			return _dataContext.GetMostRecentFile(tag);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public string GetMostRecentDirectoryOrDefault(string tag, string defaultDir)
		{
			RecentFile recentFile = GetMostRecentFile(tag);
			// Example: a most recent path of C:\Data\a.xml yields C:\Data if that folder still
			// exists. A null file, blank path, root-only path or deleted folder falls through to
			// the default.
			if (recentFile != null && !string.IsNullOrWhiteSpace(recentFile.Path))
			{
				// If we have a file, use it's folder
				var folder = Path.GetDirectoryName(recentFile.Path);
				if (!string.IsNullOrWhiteSpace(folder) && Directory.Exists(folder))
				{
					// If the folder exists, return it
					return folder;
				}
			}

			// If the default directory exists, return it.
            //  Otherwise return the user's MyDocuments folder.
			return Directory.Exists(defaultDir) ? defaultDir
                : System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void AddRecentFile(string tag, string recentFile)
		{
			// The raw path is wrapped in a new RecentFile; how repeats are treated is left to the
			// data context.
			_dataContext.AddRecentFile(tag, new RecentFile(recentFile));
		}
	}
}
