/*
 * Works out which OCX schema generation a model file uses. CheckSchemaVersion loads the file as
 * XML and finds the first schemaVersion attribute. It parses that attribute with GetSchemaVersion
 * into a three-part Version and picks V32, V31 or V3 by the highest lower bound reached, falling
 * back to V2. For the three newer versions it also compares the xmlns:ocx attribute with the
 * expected schema location, and logs an error on a mismatch without changing the result.
 * GetSplitSchemaVersion does the text cleanup shared by the Version and the integer forms.
 */
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.Interfaces;
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace OcxConceptModel.OcxConceptModel.Methods
{
    public class SchemaVersionHandler
    {
        /// <summary>
        /// Expected namespace locations, compared by exact string equality in CheckSchemaVersion.
        /// </summary>
        private static readonly string OcxPrefixFor320 = "https://3docx.org/fileadmin//ocx_schema//V320rc8//OCX_Schema.xsd";
        private static readonly string OcxPrefixFor310 = "https://3docx.org/fileadmin//ocx_schema//V310//OCX_Schema.xsd";
        private static readonly string OcxPrefixFor300 = "https://3docx.org/fileadmin//ocx_schema//V300//OCX_Schema.xsd";

        public static OcxSchemaVersion CheckSchemaVersion(string ocxFilePath, IOcxLogger ocxLogger)
        {
            var xmlDoc = new XmlDocument();
            // Load throws on a missing file or malformed XML, and nothing in this method catches
            // that.
            xmlDoc.Load(ocxFilePath);

            var schemaVersion         = GetSchemaVersion(FindAttribute(xmlDoc.ChildNodes, "schemaVersion"));
            // The bands are tested from the top down, so the three flags never overlap. For
            // example, 3.1.5 is below 3.2.0 but at least 3.1.0, giving V31. Version compares
            // numerically, so 3.10.0 counts as above 3.2.0.
            var isSchemaVersion320    = schemaVersion != null && schemaVersion >= new Version(3, 2, 0);
            var isSchemaVersion310    = !isSchemaVersion320 && schemaVersion != null && schemaVersion >= new Version(3, 1, 0);
            var isSchemaVersion300    = !isSchemaVersion320 && !isSchemaVersion310 && schemaVersion != null && schemaVersion >= new Version(3, 0, 0);
            
            if (isSchemaVersion320)
            {
                var ocxSchemaPrefix320 = FindAttribute(xmlDoc.ChildNodes, "xmlns:ocx");
                if (ocxSchemaPrefix320 != OcxPrefixFor320)
                {
                    ocxLogger.LogError("Invalid value of the xmlns:ocx attribute in the model. The correct value is " + OcxPrefixFor320, null);
                }
                return OcxSchemaVersion.V32;
            }
            else if (isSchemaVersion310)
            {
                // Every occurrence of the text rc4 is removed before comparing, so a namespace
                // carrying that tag still matches the 3.1 constant.
                var ocxSchemaPrefix310 = FindAttribute(xmlDoc.ChildNodes, "xmlns:ocx")?.Replace("rc4", string.Empty);
                if (ocxSchemaPrefix310 != OcxPrefixFor310)
                {
                    ocxLogger.LogError("Invalid value of the xmlns:ocx attribute in the model. The correct value is " + OcxPrefixFor310, null);
                }
                return OcxSchemaVersion.V31;
            }
            else if (isSchemaVersion300)
            {
                var ocxSchemaPrefix300 = FindAttribute(xmlDoc.ChildNodes, "xmlns:ocx");
                if (ocxSchemaPrefix300 != OcxPrefixFor300)
                {
                    ocxLogger.LogError("Invalid value of the xmlns:ocx attribute in the model. The correct value is " + OcxPrefixFor300, null);
                }
                return OcxSchemaVersion.V3;
            }
            
            // Execution reaches this line when schemaVersion is missing, cannot be parsed, or is
            // below 3.0.0.
            return OcxSchemaVersion.V2;
        }

        // Parses the OCX version
        public static Version? GetSchemaVersion(string versionString)
        {
            try
            {
                var splitSchemaVersion = GetSplitSchemaVersion(versionString);

                // Anything other than exactly three parts gives null, as "3.1" does.
                if (splitSchemaVersion is null || splitSchemaVersion.Length != 3)
                {
                    return null;
                }

                // An empty part, as in "3..0", makes int.Parse throw a FormatException, which is
                // caught below so that null is returned.
                return new Version(int.Parse(splitSchemaVersion[0]),
                                   int.Parse(splitSchemaVersion[1]),
                                   int.Parse(splitSchemaVersion[2]));
            }
            catch (Exception)
            {
                // do nothing
            }

            return null;
        }

        private static string[]? GetSplitSchemaVersion(string versionString)
        {
            if (string.IsNullOrWhiteSpace(versionString))
            {
                return null; // early out
            }

            // Everything from the first letter onward is cut away, so "3.2.0rc8" becomes "3.2.0".
            // A string that starts with a letter becomes empty, splits into one part and gives
            // null.
            var regex = new Regex("[a-zA-Z]");
            var match = regex.Match(versionString);

            int charIndex = -1;
            if (match.Success)
            {
                charIndex = match.Index;
            }

            if (charIndex > -1)
            {
                versionString = versionString.Remove(charIndex);
            }

            var split = versionString.Split('.');
            if (split.Length is 3)
            {
                return split;
            }

            return null;
        }

        /// <returns>-1 in case of format error in <param name="versionString"></param>, otherwise 0-999</returns>
        public static int GetSchemaVersionAsInteger(string versionString)
        {
            var versionParts = GetSplitSchemaVersion(versionString);
            if (versionParts is null || versionParts.Length != 3)
            {
                return -1;
            }

            // The parts are joined as text rather than weighted, so "3.1.0" becomes "310" and
            // returns 310.
            if (int.TryParse(versionParts[0] + versionParts[1] + versionParts[2], out var result))
            {
                return result;
            }

            return -1;
        }

        /// <summary>
        /// Searches depth-first in document order and returns the first value found. It descends
        /// into a node's children only when that node has attributes but lacks the one sought, so
        /// the subtree under an element with no attributes is not searched.
        /// </summary>
        private static string? FindAttribute(XmlNodeList list, string attributeName)
        {
            if (list.Count > 0)
            {
                foreach (XmlNode? node in list)
                {
                    if (node != null)
                    {
                        if (node.Attributes?.Count > 0)
                        {
                            var val = node?.Attributes?[attributeName]?.Value;
                            if (val is not null)
                            {
                                return val;
                            }
                            else if (node.HasChildNodes)
                            {
                                val = FindAttribute(node.ChildNodes, attributeName);
                                if (val is not null)
                                {
                                    return val;
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }
    }
}
