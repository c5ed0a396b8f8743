using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
    public partial class IOHelper
    {
        public const string RelativePathValidatePattern = @"(\\.\\.|\\.|[^\\\\<>:""|?*/]+)+";
        public const string FileNamePattern = @"^(?!^(PRN|AUX|CLOCK\$|NUL|CON|COM\d|LPT\d|\..*)(\..+)?$)[^\x00-\x1f\\?*:\"";|/]+$";

        /// <summary>
        /// make sure a folder with the given path exists
        /// </summary>
        /// <param name="dir">The directory name to check.</param>
        /// <exception cref="T:System.ArgumentException"><paramref name="dir" /> is not a valid path.</exception>
        /// <exception cref="T:NotSupportedException">The directory name is in a invalid format.</exception>
        /// <exception cref="T:System.IO.IOException">An I/O error occurred (for example, if a file or folder with the same name already exists at the specified path or the target drive is not ready).</exception>
        /// <exception cref="T:System.UnauthorizedAccessException">The caller does not have the required credential or ACL to perform the operation and complete successfully.</exception>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="dir" /> is null.</exception>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void EnsureFolderExists(string dir)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }

        /// <summary>
        /// Determine whether a path is valid.
        /// </summary>
        /// <param name="path">The full file system path (contain filename).</param>
        /// <param name="error">The detailed reason for invalid path.</param>
        /// <returns>True if path valid.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsValidPath(string path, out string error)
        {
            error = string.Empty;
            try
            {
                // Constructing a FileInfo only checks the path format and touches no disk, so an
                // existing file is not required.
                new FileInfo(path);
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Retrieves the relative path to a directory from a file path.
        /// </summary>
        /// <param name="destinationDir">The destination dir path.</param>
        /// <param name="path">The path of the file.</param>
        /// <returns>The relative path to the directory containing the file.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string RelativePathTo(string destinationDir, string path)
        {
            if (string.IsNullOrWhiteSpace(destinationDir) || string.IsNullOrWhiteSpace(path))
            {
                return string.Empty;
            }

            // The directory gets a trailing backslash so Uri treats it as a folder; without it the
            // last segment would be dropped. For example "C:\a\b" and "C:\a\b\c\d.txt" give
            // "c\d.txt".
            var relativeStr = Uri.UnescapeDataString(new Uri(AppendBackslash(destinationDir)).MakeRelativeUri(new Uri(path)).ToString());

            // the path were equal, then relative as current path
            return relativeStr == string.Empty ? @".\" : relativeStr.Replace("/", @"\");
        }


        /// <summary>
        /// Get the full path (drive-letter:\directory\filename) of the source file path.
        /// </summary>
        /// <param name="path">File path (relative or absolute)</param>
        /// <returns>drive-letter:\directory\filename on valid path, otherwise empty.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string NormalizePath(string path)
        {
            // Going through Uri turns "file:" URIs into local paths, while GetFullPath resolves
            // ".." segments; trailing separators are trimmed, so "C:\a\" becomes "C:\a".
            Uri uri;
            return Path.GetFullPath(Uri.TryCreate(path, UriKind.Absolute, out uri) ? uri.LocalPath : path)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ParseRelativePath(string root, string relative, bool isFile = true, bool autoCreated = false)
        {
            if (!string.IsNullOrWhiteSpace(root))
            {
                // The root folder is created if missing, even when the relative target is then not
                // found and null is returned.
                EnsureFolderExists(root);
            }
            else
            {
                return null;
            }

            try
            {
                // Combine ignores root when relative is itself rooted, so the result may lie
                // outside root.
                var path = Path.GetFullPath(Path.Combine(root, relative));
                if (isFile && !File.Exists(path))
                {
                    if (!autoCreated)
                    {
                        path = null;
                    }
                    else
                    {
                        // Close releases the handle at once so the new empty file can be opened by
                        // the caller.
                        File.Create(path).Close();
                    }
                }
                else if (!isFile && !Directory.Exists(path))
                {
                    if (!autoCreated)
                    {
                        path = null;
                    }
                    else
                    {
                        Directory.CreateDirectory(path);
                    }
                }
                return path;
            }
            catch (Exception)
            { 
            }

            // Any exception from an invalid path or failed creation is reported as null rather
            // than thrown.
            return null;
        }



        // Parses an xml path argument into a string path containing the
        // absolute path of the given file.
        // filename - xml path argument
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string ParsePath(string root, string filename)
        {
            if (string.IsNullOrWhiteSpace(filename))
            {
                return null;
            }
            // Rooted and UNC paths bypass root and are returned only if the file already exists.
            if (Path.IsPathRooted(filename) || filename.StartsWith(@"\\")) //absolute root or Unc path
            {
                try
                {
                    var fileInfo = new FileInfo(filename);
                    return fileInfo.Exists ? fileInfo.FullName : null;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            // Relative names are resolved against root and must exist, because automatic creation
            // is off.
            return ParseRelativePath(root, filename, true, false);
        }

        /// <summary>
        /// Validatess file name.
        /// </summary>
        /// <param name="filename">The file name.</param>
        /// <returns>True if filename is valid</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool ValidateFileName(string filename)
        {
            // The character check runs first; the regex below then rejects reserved device names
            // such as CON or COM1, with or without an extension, and names starting with a dot.
            if (filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return false;
            }
            var regex = new Regex(FileNamePattern);
            return regex.IsMatch(filename);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IEnumerable<string> GetFileExtensionsFromFilter(string filter)
        {
            string[] items = filter.Split('|');
            // Filter strings alternate description and pattern, so only the odd-indexed entries
            // hold extensions; "Text|*.txt;*.log" yields ".txt" and ".log".
            for (int i = 1; i < items.Length; i += 2)
            {
                string[] parts = items[i].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int j = 0; j < parts.Length; j++)
                {
                    var part = parts[j];
                    //remove '*' from '*.ext'
                    yield return part.Trim().Substring(1);
                }
            }
        }

        /// <summary>
        /// Appends the backslash.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>the path ending with a backslash</returns>
        public static string AppendBackslash(string path)
        {
            // The folder separator of the platform the program runs on.
            if (!path.EndsWith(Path.DirectorySeparatorChar))
            {
                return path + Path.DirectorySeparatorChar;
            }
            return path;
        }

        /// <summary>
        /// Removes the read only attribute.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void RemoveReadOnlyAttribute(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException("The file name should not be null or blank.");
            }
            var fileInfo = new FileInfo(fileName);
            if (fileInfo.Exists && fileInfo.IsReadOnly)
            {
                fileInfo.IsReadOnly = false;
                // Refresh makes later reads of this FileInfo see the cleared attribute instead of
                // the cached state.
                fileInfo.Refresh();
            }
        }

        /// <summary>
        /// Deletes the file info.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void DeleteFileInfo(FileInfo fileInfo)
        {
            if (!fileInfo.Exists)
            {
                return;
            }

            if (fileInfo.IsReadOnly)
            {
                // A read-only file cannot be deleted, so the attribute is cleared first.
                fileInfo.IsReadOnly = false;
            }

            fileInfo.Delete();
        }

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void DeleteFile(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return;
            }
            DeleteFileInfo(new FileInfo(fileName));
        }

        /// <summary>
        /// Deletes the dir info.
        /// </summary>
        /// <param name="dirInfo">The dir info.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void DeleteDirInfo(DirectoryInfo dirInfo)
        {
            if (!dirInfo.Exists)
            {
                return;
            }
            // resursive walkthrough
            foreach (var info in dirInfo.EnumerateDirectories())
            {
                // Children are deleted depth-first so each folder is empty by the time it is
                // deleted.
                DeleteDirInfo(info);
            }

            foreach (var info in dirInfo.EnumerateFiles())
            {
                DeleteFileInfo(info);
            }

            try
            {
                // Subfolders and files were removed first, so a non-recursive delete is enough;
                // the retry after yielding covers a handle still being released, and a second
                // IOException propagates.
                dirInfo.Delete(false);
            }
            catch (IOException)
            {
                // yield and retry once
                Thread.Sleep(0);
                dirInfo.Delete(false);
            }
        }

        /// <summary>
        /// Deletes the dir.
        /// </summary>
        /// <param name="dirName">Name of the dir.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void DeleteDir(string dirName)
        {
            if (string.IsNullOrWhiteSpace(dirName))
            {
                return;
            }
            DeleteDirInfo(new DirectoryInfo(dirName));
        }

        /// <summary>
        /// Safelies the enumerate directories.
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="searchPattern">The search pattern.</param>
        /// <param name="searchOption">The search option.</param>
        /// <returns>rutrn all diretories</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static IEnumerable<DirectoryInfo> SafelyEnumerateDirectories(DirectoryInfo root, string searchPattern,
            SearchOption searchOption)
        {
            try
            {
                var firstDirs = Enumerable.Empty<DirectoryInfo>();
                if (searchOption == SearchOption.AllDirectories)
                {
                    firstDirs = root.EnumerateDirectories(searchPattern)
                        .SelectMany(x => SafelyEnumerateDirectories(x, searchPattern, searchOption));
                }
                // Nested results come first, then the direct children; the enumeration is lazy, so
                // an access error raised while iterating is not caught here, only errors raised
                // while building the query.
                return firstDirs.Concat(root.EnumerateDirectories(searchPattern));
            }
            // Ignore folder access errors
            catch (UnauthorizedAccessException)
            {
                return Enumerable.Empty<DirectoryInfo>();
            }
        }

        /// <summary>
        /// Copies the folder.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="destination">The destination.</param>
        /// <param name="exclusiveFileFormat">The exclusive file format.</param>
        /// <param name="overwrite">Is overwrite.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void CopyFolder(string source, string destination, string[] exclusiveFileFormat, bool overwrite)
        {
            if (string.IsNullOrWhiteSpace(source) || string.IsNullOrWhiteSpace(destination))
            {
                return;
            }

            string error;
            if (!IOHelper.IsValidPath(source, out error) || !IOHelper.IsValidPath(destination, out error))
            {
                return;
            }
            source = IOHelper.AppendBackslash(source);
            destination = IOHelper.AppendBackslash(destination);
            // Both sides end with a backslash at this point, so "C:\a" and "C:\a\" compare equal
            // and copying a folder onto itself is skipped.
            if (string.Equals(source, destination, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // Create the destination directory
            EnsureFolderExists(destination);
            foreach (var dir in Directory.EnumerateDirectories(source, "*", SearchOption.AllDirectories)
                .Where(x => Directory.EnumerateFiles(x).Any()).ToArray())
            {
                // Only folders that directly hold files are created, so empty folders in the
                // source are not recreated in the destination; the file copy below relies on these
                // folders existing.
                Directory.CreateDirectory(dir.Replace(source, destination));
            }
            // Copy all the files & Replaces any files with the same name
            var ignoreFiles = new List<string>();
            if (exclusiveFileFormat != null)
            {
                foreach (var format in exclusiveFileFormat)
                {
                    // The excluded files are matched with the same search option and root as the
                    // copy list, so Except removes them by exact full-path string.
                    ignoreFiles.AddRange(Directory.EnumerateFiles(source, format, SearchOption.AllDirectories).ToArray());
                }
            }
            foreach (var file in Directory.EnumerateFiles(source, "*.*", SearchOption.AllDirectories).Except(ignoreFiles).ToArray())
            {
                // The source prefix is swapped for the destination prefix; because both end with a
                // backslash, a folder named like the source but longer is not matched as the root.
                var targetFile = file.Replace(source, destination);
                // Without overwrite, an existing target is left alone instead of letting File.Copy
                // throw.
                if (overwrite || !File.Exists(targetFile))
                {
                    File.Copy(file, targetFile, overwrite);
                }
            }
        }

        /// <summary>
        /// Renames the file.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void RenameFile(string source, string target)
        {
            // Copy then delete, so a rename across volumes works; if the delete fails, both files
            // remain.
            File.Copy(source, target, true);
            File.Delete(source);
        }

    }
}
