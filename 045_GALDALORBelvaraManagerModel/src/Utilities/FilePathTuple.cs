using System;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    /// <summary>
    ///     Container class encapsulating file properties with respect to workspace
    /// </summary>
    public class FilePathTuple
    {
        /// <summary>
        ///     Gets or sets the path in workspace.
        /// </summary>
        /// <value>The path in workspace.</value>
        public string PathInWorkspace { get; set; }

        /// <summary>
        ///     Gets or sets the actual file path
        /// </summary>
        /// <value>The actual path.</value>
        public string ActualPath { get; set; }

        /// <summary>
        ///     Determines if the specified file {ActualPath} is in workspace.
        /// </summary>
        /// <returns><c>true</c> if the specified file is in workspace otherwise, <c>false</c>.</returns>
        /// <remarks>
        ///     The actual path might be already in workspace, however, it may not have been added to it.
        /// </remarks>
        public bool IsInWorkspaceFolder()
        {
            // This is an ordinal, case-sensitive comparison with no path normalisation. Paths that
            // differ only by case, separators or relative segments count as not in the workspace.
            // If both paths are null, the result is true.
            return string.Equals(PathInWorkspace, ActualPath);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact runtime type is compared, so a derived instance is never equal to a base
            // instance with the same paths.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((FilePathTuple) obj);
        }

        protected bool Equals(FilePathTuple other)
        {
            // The same ordinal, case-sensitive comparison is used, which keeps this consistent
            // with GetHashCode.
            return string.Equals(PathInWorkspace, other.PathInWorkspace) && string.Equals(ActualPath, other.ActualPath);
        }

        public override int GetHashCode()
        {
            // Overflow from the multiply wraps instead of throwing, even under a checked build.
            unchecked
            {
                // A null path hashes as 0, matching string.Equals treating two nulls as equal.
                return ((PathInWorkspace != null ? PathInWorkspace.GetHashCode() : 0)*397) ^ (ActualPath != null ? ActualPath.GetHashCode() : 0);
            }
        }
    }
}
