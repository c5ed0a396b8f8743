/*
 * Holds a tagged, described set of recent files. Adding a file equal to one already stored swaps
 * in the new instance, and removing an absent file does nothing.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Common
{
	public class RecentFileGroup
	{
		public string Tag { get; private set; }

		public string Description { get; private set; }

		public HashSet<RecentFile> Files { get; set; }

		/// <summary>
		/// All constructors chain to the three-argument one; the defaults are tag "Default", an
		/// empty description and a fresh empty set.
		/// </summary>
		public RecentFileGroup()
			: this("Default", string.Empty, new HashSet<RecentFile>())
		{
		}

		public RecentFileGroup(string tag)
			: this(tag, string.Empty, new HashSet<RecentFile>())
		{
		}

		public RecentFileGroup(string tag, string description)
			: this(tag, description, new HashSet<RecentFile>())
		{
		}

		public RecentFileGroup(string tag, string description, HashSet<RecentFile> files)
		{
			Tag = tag;
			Description = description;
			Files = files;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void Add(RecentFile file)
		{
			// HashSet.Add keeps the old element when an equal one exists, so removing first makes
			// the passed instance the stored one.
			if (Files.Contains(file))
			{
				Files.Remove(file);
			}
			Files.Add(file);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public void Remove(RecentFile file)
		{
			if (Files.Contains(file))
			{
				Files.Remove(file);
			}
		}
	}
}
