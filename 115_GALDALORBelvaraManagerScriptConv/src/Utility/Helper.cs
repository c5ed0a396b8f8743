using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using GALDALOR.Belvara.Manager.ScriptConverter.Core.Exception;
using Newtonsoft.Json.Linq;

namespace GALDALOR.Belvara.Manager.ScriptConverter.Utility {
    public static class Helper {
        public static IEnumerable<string> GetFileExtensionName(this string input) {
            // Keeps only "*."-patterns from a filter string, e.g. "Text|*.txt" gives ".txt".
            return input.Split(new[] {'|'}, StringSplitOptions.RemoveEmptyEntries)
                .Where(s => s.Trim().StartsWith("*."))
                .Select(s => s.Substring(1).Trim());
        }

        public static Stream ReadFile(this string fileName, Assembly assembly = null, FileMode mode = FileMode.Open, FileAccess access = FileAccess.Read) {
            // Only rooted paths are checked up front; relative names fall through to the resource
            // or file lookup.
            if (Path.IsPathRooted(fileName) && !File.Exists(fileName)) {
                throw new FileNotFoundException(string.Format("The file {0} cannot be found. Please check it again.", fileName), fileName);
            }
            var fileInfo = new FileInfo(fileName);
            // A bare file name with no directory part is looked up as an embedded resource;
            // GetManifestResourceStream returns null when the name is absent, and that null is
            // returned.
            if (assembly != null && fileName.Equals(fileInfo.Name)) {
                try {
                    return assembly.GetManifestResourceStream(fileName);
                }
                catch (FileNotFoundException) {
                    // ignore
                }
            }
            return File.Open(fileName, mode, access);
        }

        public static bool IsValidXml(this XDocument document, string xsdFile) {
            var isValid = true;
            var xsdStream = ReadFile(xsdFile, typeof(Helper).Assembly, FileMode.Open, FileAccess.Read);
            var schema = XmlSchema.Read(xsdStream, null);
            var schemaSet = new XmlSchemaSet();
            schemaSet.Add(schema);
            try {
                
                document.Validate(schemaSet, null);
            }
            catch (XmlSchemaValidationException) {
                xsdStream.Close();
                throw;
            }
            catch (Exception) {
                isValid = false;
            }
            finally {
                xsdStream.Close();
            }
            return isValid;
        }

        public static string GetExtension(this string fileName) {
            var fileInfo = new FileInfo(fileName);
            return fileInfo.Extension;
        }

        /// <summary>
        /// Splits the string according to those delimiter and qualifier.
        /// Please pay attention to the case sensitive
        /// </summary>
        /// <param name="expression">The input string for parsing</param>
        /// <param name="delimiter">The delimiter list</param>
        /// <param name="qualifier">The quote list</param>
        /// <param name="ignoreCase">If we need to ignore the case sensitive</param>
        /// <param name="removeEmptyPart">If removes empty string from the result</param>
        /// <returns>The parsed result from input expression</returns>
        public static IList<string> SplitString(this string expression, string[] delimiter, string[] qualifier, bool ignoreCase = false, bool removeEmpty = true, bool removeQuotes = false) {
            var ignoreOrNot = ignoreCase ? StringComparison.InvariantCultureIgnoreCase : StringComparison.InvariantCulture;
            var resultList = new List<string>();
            var sb = new StringBuilder();
            var hitCount = 0;
            for (var i = 0; i < expression.Length; i++) {
                // A qualifier at index k closes only when hitCount equals k+1, so a quote closes
                // only the quote type that opened it; GetPositionInArray returns int.MinValue on
                // no match, which never yields zero here.
                if (GetPositionInArray(qualifier, expression[i], ignoreOrNot) + 1 - hitCount == 0) {
                    // if matched a closer
                    if (i + 1 < expression.Length && GetPositionInArray(delimiter, expression[i + 1], ignoreOrNot) < 0) {
                        // exception if the next char is not a delimiter
                        throw new InvalidExpressionException();
                    }
                    sb.Append(expression[i].ToString(CultureInfo.InvariantCulture));
                    hitCount = 0;
                }
                else if (hitCount == 0 && GetPositionInArray(delimiter, expression[i], ignoreOrNot) + 1 > 0) {
                    // if matched a splitter and we are not in the qualifier
                    resultList.Add(sb.ToString());
                    sb.Clear();
                }
                else {
                    // else just append all characters in the given string
                    sb.Append(expression[i].ToString(CultureInfo.InvariantCulture));
                    // found is the qualifier index plus one, so zero means no qualifier and
                    // hitCount 1 means the first qualifier opened.
                    var found = GetPositionInArray(qualifier, expression[i], ignoreOrNot) + 1;
                    if (hitCount == 0 && found > 0) {
                        // if we find a opener and the opener is valid, eg. " This is string
                        if (i == 0 || (i > 0 && GetPositionInArray(delimiter, expression[i - 1], ignoreOrNot) + 1 > 0)) {
                            hitCount = found;
                        }
                    }
                }
            }
            // if we can not find the close after all characters visited,
            // so we must find a missing close double quotes.
            if (hitCount != 0) {
                throw new MissingCloseQuotesException(expression);
            }
            // The text after the last delimiter is added even when empty, so "a," yields "a" and
            // "" before filtering.
            resultList.Add(sb.ToString());
            if (removeEmpty) {
                // Whitespace-only parts are dropped too, not just empty strings.
                resultList.RemoveAll(string.IsNullOrWhiteSpace);
            }
            if (removeQuotes) {
                // A part opened and closed by the same qualifier loses both, e.g. 'a b' gives a b.
                resultList = resultList.Select(s => s.Length > 1 && qualifier.Any(q => s.StartsWith(q) && s.EndsWith(q)) ? s.Substring(1, s.Length - 2) : s).ToList();
            }
            return resultList;
        }

        public static IDictionary<string, string> ParseJsonObject(string obj) {
            var jObject = JObject.Parse(obj);
            var jObjectDict = new Dictionary<string, string>();
            foreach (var keyValuePair in jObject) {
                if (keyValuePair.Value.Type == JTokenType.String) {
                    // Duplicate keys in the JSON make Add throw.
                    jObjectDict.Add(keyValuePair.Key, keyValuePair.Value.ToString());
                }
                else {
                    // Numbers, booleans, nulls and nested values are all rejected, so only flat
                    // string-valued objects parse.
                    throw new NotSupportedException("Only string is supported. Other JSON type is invalid.");
                }
            }
            return jObjectDict;
        }

        public static string FormStatements(this IEnumerable<string> statements, int startIndex, string delimiter) {
            // Materialises the sequence once so it is not enumerated on every index access.
            var args = statements as string[] ?? statements.ToArray();
            var sb = new StringBuilder();
            for (var i = startIndex; i < args.Count(); i++) {
                var arg = args[i];
                // A part starting with the delimiter begins a new line and loses that prefix;
                // parts are joined with single spaces, e.g. ["a", ";b"] from 0 gives "a\r\n b"
                // after trimming.
                if (arg.StartsWith(delimiter)) {
                    sb.Append("\r\n");
                    arg = arg.Substring(delimiter.Count());
                }
                sb.AppendFormat(" {0}", arg);
            }
            return sb.ToString().Trim();
        }

        private static int GetPositionInArray(string[] qualifier, char c, StringComparison caseSensitive) {
            for (var i = 0; i < qualifier.Length; i++) {
                if (qualifier[i].Equals(c.ToString(CultureInfo.InvariantCulture), caseSensitive)) {
                    return i;
                }
            }
            return int.MinValue;
        }
    }
}
