/*
 * Provides static helpers that parse date strings and resolve relative paths, map source file-name
 * patterns to destination names, and find files whose names match wildcard patterns.
 * TranslateWildcards turns wildcards into regular expressions: '?' matches one character, '*'
 * matches any run, '#' matches one or more digits and '.' is literal. The EnumerateFiles overloads
 * chain together: a list of patterns fans out to single "name.ext" patterns, and each one is split
 * into a name part and an extension part. The directory is then listed and filtered by two
 * case-insensitive regexes, and the date overloads filter that result again. Results are LINQ
 * queries, so files are read as the caller iterates.
 */
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Manager.Model
{
  public abstract class FileManagerHelper
  {
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static DateTime ParseDateTime(string dateTimeStr)
    {
      // Empty or whitespace input returns DateTime.MinValue instead of throwing.
      DateTime dateTime = DateTime.MinValue;
      if (!string.IsNullOrWhiteSpace(dateTimeStr))
      {
        // The format needs a 24-hour time with seconds, and AllowWhiteSpaces lets surrounding
        // spaces through.
        if (!DateTime.TryParseExact(dateTimeStr, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.AllowWhiteSpaces, out dateTime))
        {
          throw new InvalidOperationException(string.Format("The format of date time '{0}' is invalid.", dateTimeStr));
        }
      }
      return dateTime;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static string GetAbsolutePath(string root, string path)
    {
      // Root is checked first, so a missing root throws even when path is already rooted.
      if (string.IsNullOrWhiteSpace(root))
      {
        throw new InvalidOperationException("The relative path is not supported, the root directory is not specified.");
      }
      if (Path.IsPathRooted(path))
      {
        // A rooted path goes to AppendBackslash without Path.GetFullPath normalization.
        return path.AppendBackslash();
      }
      // Path.GetFullPath resolves "..\" segments against root.
      return Path.GetFullPath(Path.Combine(root, path)).AppendBackslash();
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static Tuple<string, string> GetAbsoluteDirectoryAndFileName(string root, string path)
    {
      // Forward slashes are normalized so that the LastIndexOf('\\') below finds the split.
      path = path.Replace('/', '\\');
      // A path with no dot anywhere is treated as a directory, e.g. "logs\daily" gives (absolute
      // path, "").
      if (!path.Contains('.'))
      {
        return new Tuple<string, string>(GetAbsolutePath(root, path), string.Empty);
      }
      var index = path.LastIndexOf('\\');
      if (index == -1)
      {
        // A bare file name returns root exactly as passed, not made absolute.
        return new Tuple<string, string>(root, path);
      }
      var directory = path.Substring(0, index + 1);
      // A trailing separator leaves the file name empty.
      var fileName = index >= path.Length - 1 ? string.Empty : path.Substring(index + 1);
      // In a path containing ".\", the dot may belong to a relative prefix, e.g. "..\data" has a
      // dot but its last segment has none, so the whole path is a directory.
      if (path.Contains(@".\"))
      {
        if (fileName.Contains('.'))
        {
          return new Tuple<string, string>(GetAbsolutePath(root, directory), fileName);
        }
        return new Tuple<string, string>(GetAbsolutePath(root, path), string.Empty);
      }
      return new Tuple<string, string>(GetAbsolutePath(root, directory), fileName);
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static string GetDestFileNameWithoutExtention(string sourceFileName, string sourcePattern, string destPattern)
    {
      if (sourcePattern.Equals(destPattern, StringComparison.OrdinalIgnoreCase))
      {
        return sourceFileName;
      }
      // The destination is a prefix plus the source pattern: source "*" with destination "bak_*"
      // gives index 4, so "report" becomes "bak_report".
      if (destPattern.EndsWith(sourcePattern, StringComparison.OrdinalIgnoreCase))
      {
        var index = destPattern.IndexOf(sourcePattern, StringComparison.OrdinalIgnoreCase);
        return destPattern.Substring(0, index) + sourceFileName;
      }
      // The source is a prefix plus the destination pattern: source "old_*" with destination "*"
      // builds "^old_(.*)$", so "old_report" yields group 1, "report". Unlike TranslateWildcards,
      // '.' is not escaped here, so it matches any character.
      if (sourcePattern.EndsWith(destPattern, StringComparison.OrdinalIgnoreCase))
      {
        var index = sourcePattern.IndexOf(destPattern, StringComparison.OrdinalIgnoreCase);
        var regex = new Regex(string.Format("^{0}({1})$", sourcePattern.Substring(0, index), destPattern).Replace("?", ".{1}").Replace("*", ".*").Replace("#", @"\d{1,}"), RegexOptions.IgnoreCase);
        var match = regex.Match(sourceFileName);
        if (match.Success)
        {
          return match.Groups[1].Value;
        }
      }
      // Returned when no rule applies or the name fails the regex.
      return string.Empty;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<string> GetFiles(IEnumerable<string> allFiles, string searchPattern)
    {
      // Only the file-name part is matched, and the anchors require the whole name to match.
      var regex = new Regex("^" + TranslateWildcards(searchPattern) + "$", RegexOptions.IgnoreCase);
      return from file in allFiles
             select new
             {
               File = file,
               FileName = Path.GetFileName(file),
             } into a
             where a.FileName != null && regex.IsMatch(a.FileName)
             select a.File;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<FileInfo> EnumerateOldFiles(string directory, IEnumerable<string> filePatterns, SearchOption searchOption, DateTime dateTime)
    {
      // Uses the later of write and creation time and keeps files strictly earlier than dateTime.
      return from f in EnumerateFiles(directory, filePatterns, searchOption)
             where Math.Max(f.LastWriteTime.Ticks, f.CreationTime.Ticks) < dateTime.Ticks
             select f;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<FileInfo> EnumerateNewFiles(string directory, IEnumerable<string> filePatterns, SearchOption searchOption, DateTime dateTime)
    {
      // Keeps files strictly later than dateTime, so a file whose time equals dateTime is returned
      // by neither method.
      return from f in EnumerateFiles(directory, filePatterns, searchOption)
             where Math.Max(f.LastWriteTime.Ticks, f.CreationTime.Ticks) > dateTime.Ticks
             select f;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<FileInfo> EnumerateFiles(string directory, IEnumerable<string> filePatterns, SearchOption searchOption)
    {
      // A file matching several patterns is yielded once per pattern.
      return from p in filePatterns
             from f in EnumerateFiles(directory, p, searchOption)
             select f;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<FileInfo> EnumerateFiles(string directory, string filePattern, SearchOption searchOption)
    {
      // GetExtension takes the last dot segment with its dot: "data_*.csv" gives ".csv" and the
      // name pattern "data_*". A pattern such as "*" has no extension and throws.
      var extension = Path.GetExtension(filePattern) ?? string.Empty;
      var namePattern = filePattern.Substring(0, filePattern.Length - extension.Length);
      if (string.IsNullOrWhiteSpace(extension))
      {
        throw new InvalidOperationException("The extension of source or destination should not be empty.");
      }
      return EnumerateFiles(directory, namePattern, extension, searchOption);
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<FileInfo> EnumerateFiles(string directory, string namePattern, string extensionPattern, SearchOption searchOption)
    {
      // Existence is checked at call time, while the listing itself waits until the result is
      // iterated.
      if (!Directory.Exists(directory))
      {
        throw new InvalidOperationException(string.Format("The directory '{0}' is not found.", directory));
      }
      var nameRegex = new Regex("^" + TranslateWildcards(namePattern) + "$", RegexOptions.IgnoreCase);
      var extensionRegex = new Regex("^" + TranslateWildcards(extensionPattern) + "$", RegexOptions.IgnoreCase);
      var directoryInfo = new DirectoryInfo(directory);
      // Every file is listed with "*" and filtered by regex, so '#' works. The name regex sees the
      // name without its last extension, and the extension regex sees FileInfo.Extension including
      // the dot.
      return from a in
               from a in
                 from @file in directoryInfo.EnumerateFiles("*", searchOption)
                 select new
                 {
                   File = @file,
                   NameWithoutExtension = Path.GetFileNameWithoutExtension(@file.Name),
                 }
               where nameRegex.IsMatch(a.NameWithoutExtension)
               select a
             where extensionRegex.IsMatch(a.File.Extension)
             select a.File;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static IEnumerable<FileInfo> EnumerateFiles(string directory, string namePattern, string extensionPattern, DateTime lastWriteTime, FileFilter fileFilter, SearchOption searchOption)
    {
      // Keeps files strictly newer than lastWriteTime, then with IgnoreTimestampPrefix drops names
      // that start with digits and an underscore.
      return from f in EnumerateFiles(directory, namePattern, extensionPattern, searchOption)
             where Math.Max(f.LastWriteTime.Ticks, f.CreationTime.Ticks) > lastWriteTime.Ticks
             select f into f
             where fileFilter != FileFilter.IgnoreTimestampPrefix || !IsFileWithTimestampPrefix(Path.GetFileNameWithoutExtension(f.Name))
             select f;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static string TranslateWildcards(string pattern)
    {
      // '.' is escaped first so the dots added for '?' and '*' stay unescaped; other regex
      // metacharacters pass through unchanged.
      return pattern.Replace(".", "\\.").Replace("?", ".{1}").Replace("*", ".*").Replace("#", "\\d{1,}");
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
    public static bool IsFileWithTimestampPrefix(string fileName)
    {
      // "123_log" matches; "log_123" and "_log" do not.
      var regex = new Regex(@"^[0-9]+_.*$", RegexOptions.IgnoreCase);
      return regex.IsMatch(fileName);
    }
  }
}
