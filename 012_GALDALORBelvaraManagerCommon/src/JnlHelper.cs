/*
 * Reads command files line by line to recover the file name each kind of command refers to, and
 * writes the short input text that opens a result file. Every reader throws if the file is
 * missing, then scans for the first line whose leading keyword matches its pattern. It splits that
 * line with Split on spaces and tabs, leaving quoted sections whole, and builds a name from the
 * quoted path, the token after it and a three-letter type token. GetInputFileContent writes an
 * open line in the same token layout that GetResultFileForFileOpenCommand parses back. All members
 * are static and share no state.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Common
{
  /// <summary>
  /// Holds only static helpers, so it is used through the type name and never instantiated.
  /// </summary>
  public abstract class JnlHelper
  {
    /// <summary>
    /// Takes the first FILE OPEN line that splits into exactly five tokens; others are skipped.
    /// "FILE OPEN SIN 'C:\run\job' R1" gives "C:\run\job" + "R1" + ".SIN" = "C:\run\jobR1.SIN". A
    /// type token under three characters makes Substring throw.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetResultFileForFileOpenCommand(string jnlFile)
    {
      if (!File.Exists(jnlFile))
        throw new System.InvalidOperationException("File does not exist: " + jnlFile);
      Regex re = new Regex(@"^\s*FILE\s+OPEN", RegexOptions.IgnoreCase);
      using (StreamReader file = new StreamReader(jnlFile))
      {
        string line;
        while ((line = file.ReadLine()) != null)
        {
          if (re.IsMatch(line))
          {
            // The path token keeps its quotes, which are trimmed off below.
            var result = Split(line, " \t", "'\"", true);
            if (result.Count == 5)
            {
              return result[3].Trim(new[] { '\'', '"' }).Trim() + result[4] + "." + result[2].Substring(0, 3);
            }
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Same as the FILE OPEN reader, but the keyword is one token, so four tokens are required and
    /// every index shifts down by one.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetResultFileForReadCommand(string jnlFile)
    {
      if (!File.Exists(jnlFile))
        throw new System.InvalidOperationException("File does not exist: " + jnlFile);
      Regex re = new Regex(@"^\s*READ", RegexOptions.IgnoreCase);
      using (StreamReader file = new StreamReader(jnlFile))
      {
        string line;
        while ((line = file.ReadLine()) != null)
        {
          if (re.IsMatch(line))
          {
            var result = Split(line, " \t", "'\"", true);
            if (result.Count == 4)
            {
              return result[2].Trim(new[] { '\'', '"' }).Trim() + result[3] + "." + result[1].Substring(0, 3);
            }
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Takes the first OPEN or READ line with at least four tokens, ignoring any past the fourth.
    /// Unlike the other readers it returns string.Empty, not null, when no line matches.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetInputFileForPrepost(string jnlFile)
    {
      if (!File.Exists(jnlFile))
        throw new System.InvalidOperationException("File does not exist: " + jnlFile);
      Regex re = new Regex(@"^\s*(?:OPEN|READ)\s+", RegexOptions.IgnoreCase);
      using (StreamReader file = new StreamReader(jnlFile))
      {
        string line;

        while ((line = file.ReadLine()) != null)
        {
          if (re.IsMatch(line))
          {
            var result = Split(line, " \t", "'\"", true);
            if (result.Count >= 4)
            {
              string filetype = result[1].Substring(0, 3);
              // A HYD type is returned with a SIF extension, so "READ HYD 'a' R2" gives "aR2.SIF".
              if (filetype.Equals("HYD", System.StringComparison.OrdinalIgnoreCase))
                filetype = "SIF";
              return result[2].Trim(new[] { '\'', '"' }).Trim() + result[3] + "." + filetype;
            }
          }
        }
      }

      return string.Empty;
    }

    /// <summary>
    /// Finds the first WRITE, MERGE or CREATE line with at least four tokens and maps HYD to SIF as
    /// the input reader does.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetOutputFileForPrepost(string jnlFile)
    {
      if (!File.Exists(jnlFile))
        throw new System.InvalidOperationException("File does not exist: " + jnlFile);
      Regex re = new Regex(@"^\s*(?:WRITE|MERGE|CREATE)\s+", RegexOptions.IgnoreCase);
      using (StreamReader file = new StreamReader(jnlFile))
      {
        string line;
        while ((line = file.ReadLine()) != null)
        {
          if (re.IsMatch(line))
          {
            var result = Split(line, " \t", "'\"", true);
            if (result.Count >= 4)
            {
              var filetype = result[1].Substring(0, 3);
              if (filetype.Equals("HYD", System.StringComparison.OrdinalIgnoreCase))
                filetype = "SIF";
              // Commas are trimmed from both name parts, so "WRITE SIN 'out', R1," gives
              // "outR1.SIN".
              return result[2].Trim(new[] { '\'', '"', ',' }).Trim() + result[3].Trim(new[] { ',' }) + "." + filetype;
            }
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Same five-token layout and result as the FILE OPEN reader, keyed on FILE READ lines instead.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetGFileForFileReadCommand(string jnlFile)
    {
      if (!File.Exists(jnlFile))
        throw new System.InvalidOperationException("File does not exist: " + jnlFile);
      Regex re = new Regex(@"^\s*FILE\s+READ", RegexOptions.IgnoreCase);
      using (StreamReader file = new StreamReader(jnlFile))
      {
        string line;
        while ((line = file.ReadLine()) != null)
        {
          if (re.IsMatch(line))
          {
            var result = Split(line, " \t", "'\"", true);
            if (result.Count == 5)
            {
              return result[3].Trim(new[] { '\'', '"' }).Trim() + result[4] + "." + result[2].Substring(0, 3);
            }
          }
        }

      }
      return null;
    }

    /// <summary>
    /// The pattern has no word boundary, so any line starting with "open" matches, but a "FILE
    /// OPEN" line does not. The third token is returned with quotes trimmed and no suffix or
    /// extension added.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetPrimaryFileForOpenCommand(string jnlFile)
    {
      if (!File.Exists(jnlFile))
        throw new System.InvalidOperationException("File does not exist: " + jnlFile);
      Regex re = new Regex(@"^\s*open", RegexOptions.IgnoreCase);
      using (StreamReader file = new StreamReader(jnlFile))
      {
        string line;
        while ((line = file.ReadLine()) != null)
        {
          if (re.IsMatch(line))
          {
            var result = Split(line, " \t", "'\"", true);
            if (result.Count == 3 || result.Count == 4)
            {
              return result[2].Trim(new[] { '\'', '"' }).Trim();
            }
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Returns empty text when the result file is missing; an unknown product throws
    /// NotSupportedException. For Stofat, "D:\x\jobR3.SIN", directory "E:\out\" and number 3, the
    /// prefix is "E:\out\job" and the lines are "FILE OPEN SIN 'E:\out\job' R3" and "FILE TRANSFER
    /// 1 ;".
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static string GetInputFileContent(string product, string resultFile, string resultFileDir, int superelementNumber, int superelementKey = 1)
    {
      if (!File.Exists(resultFile))
        return string.Empty;
      var sb = new StringBuilder();
      // The en-US culture makes the timestamp format independent of the machine's locale.
      sb.AppendLine("% Autogenerated by Belvara Manager at " + System.DateTime.Now.ToString(new System.Globalization.CultureInfo("en-US")));
      sb.AppendFormat("% {0} input file\r\n", product.ToUpper());
      sb.AppendLine("%");
      var restype = GetResultsFileType(product);
      System.IO.FileInfo fi = new System.IO.FileInfo(resultFile);
      // The directory is joined by plain concatenation, so it has to end with a separator. Replace
      // removes the type letter, number and extension wherever they occur in the name, not only at
      // its end.
      var resfile = resultFileDir + fi.Name.Replace(restype + superelementNumber.ToString() + fi.Extension, "");

      string openCmd = GetOpenFileCommand(product);
      // Extension.Substring(1) drops the leading dot; a result file without an extension would
      // make it throw.
      sb.AppendFormat("{0} {1} '{2}' {3}{4}\r\n", openCmd, fi.Extension.Substring(1).ToUpper(), resfile, restype, superelementNumber);

      // Only these two products get the FILE TRANSFER line carrying the superelement key.
      if (NeedToTransferSuperelement(product))
        sb.AppendFormat("FILE TRANSFER {0} ;\r\n", superelementKey);

      return sb.ToString();
    }


    #region private methods

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static bool NeedToTransferSuperelement(string productName)
    {
      // The comparison ignores case, so "STOFAT" and "stofat" both match.
      return productName.Equals("Stofat", System.StringComparison.OrdinalIgnoreCase) ||
             productName.Equals("Framework", System.StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Get type of I/O file used in jnl files. Cutres, Framework, Stofat, Platework and Postresp_time
    /// use R type, Postresp uses G type.
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string GetResultsFileType(string productName)
    {
      var product = productName.ToUpper();
      switch (product)
      {
        case "CUTRES":
        case "FRAMEWORK":
        case "STOFAT":
        case "PLATEWORK":
        case "POSTRESP_TIME":
          return "R";
        case "POSTRESP":
          return "G";
        default:
          throw new System.NotSupportedException("unknown product " + productName);
      }
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static string GetOpenFileCommand(string productName)
    {
      // This grouping differs from GetResultsFileType: the R-type products split between FILE OPEN
      // and READ, and Postresp uses FILE READ.
      switch (productName.ToUpper())
      {
        case "CUTRES":
        case "FRAMEWORK":
        case "STOFAT":
          return "FILE OPEN";
        case "PLATEWORK":
        case "POSTRESP_TIME":
          return "READ";
        case "POSTRESP":
          return "FILE READ";
        default:
          throw new System.NotSupportedException("unknown product " + productName);
      }
    }

    /// <summary>
    /// Split an expression while respecting text and other qualified sections
    /// </summary>
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static List<string> Split(string expression, string delimiter, string qualifier, bool ignoreCase)
    {
      // A delimiter character matches only if the rest of the line holds whole pairs of qualifier
      // characters and no stray one, which keeps spaces inside quotes from splitting. Single and
      // double quotes count together, so "a 'b c' d" splits into a, 'b c' and d.
      var regexExpression = $@"[{Regex.Escape(delimiter)}](?=(?:[^{Regex.Escape(qualifier)}]*[{Regex.Escape(qualifier)}][^{Regex.Escape(qualifier)}]*[{Regex.Escape(qualifier)}])*(?![^{Regex.Escape(qualifier)}]*[{Regex.Escape(qualifier)}]))";
      var regexOptions = RegexOptions.Multiline | RegexOptions.Compiled;
      if (ignoreCase)
        regexOptions |= RegexOptions.IgnoreCase;
      Regex regex = new Regex(regexExpression, regexOptions);
      var regex_split = regex.Split(expression).ToList();
      // Runs of spaces or tabs leave empty pieces, and removing them makes token counts match the
      // number of words.
      regex_split.RemoveAll(string.IsNullOrWhiteSpace);
      return regex_split;
    }

    #endregion
  }
}
