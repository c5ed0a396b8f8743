using System;
using System.Diagnostics;

namespace GALDALOR.Belvara.Manager.Common
{
	/// <summary>
	/// Recent File in the Recent File list
	/// </summary>
	public class RecentFile : IEquatable<RecentFile>
	{
		#region public properties.
		/// <summary>
		/// The file date time
		/// </summary>
		public DateTime DateTime { get; private set; }

		/// <summary>
		/// The file path of the file.
		/// </summary>
		public string Path { get; private set; }
		#endregion
		#region constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RecentFile"/> class.
		/// </summary>
		/// <param name="path">The file path.</param>
		public RecentFile(string path) : this(path, DateTime.Now)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecentFile"/> class.
		/// </summary>
		/// <param name="path">The file path.</param>
		/// <param name="dateTime">The file date time.</param>
		public RecentFile(string path, DateTime dateTime)
		{
			Path = path;
			DateTime = dateTime;
		}

		#endregion
		#region public methods

		/// <summary>
		/// Equalses the specified other.
		/// </summary>
		/// <param name="other">The other.</param>
		/// <returns></returns>
		[DebuggerStepThrough()]
		public bool Equals(RecentFile other)
		{
			// Only the path decides equality and the date time is ignored, so a reopened file
			// matches its older entry. A null other gives false.
			return other != null && Path.Equals(other.Path, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Equalses the specified obj.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <returns></returns>
		[DebuggerStepThrough()]
		public override bool Equals(object obj)
		{
			// An object that is not a RecentFile becomes null here and so compares unequal.
			return Equals(obj as RecentFile);
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object" />.
		/// </returns>
		[DebuggerStepThrough()]
		public override int GetHashCode()
		{
			// Hashing the upper-cased path lets paths that differ only in letter case, such as
			// "a.txt" and "A.TXT", share one hash code, in line with Equals.
			return Path.ToUpper().GetHashCode();
		}
		#endregion
	}
}
