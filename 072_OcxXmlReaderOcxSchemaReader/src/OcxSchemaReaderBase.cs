/*
 * Shared base for the OCX XML readers. It finds child elements and attributes by name while
 * tolerating different namespace prefixes, and parses attribute text into strings, numbers and
 * booleans with caller-supplied defaults. It also runs item-reading delegates so that an exception
 * becomes a logged warning and a fallback value instead of stopping the read. ReadXmlItem and
 * ReadXmlCollection combine these steps: they locate the matching children, then invoke the
 * delegate through XmlInvokeAndHandleExceptions. The logger and the function-type filter are
 * static, so one SetLogger call or filter assignment applies to every reader instance.
 */
using System.Linq;
using System;
using OBBEBEX.One.Geometry;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader.AttributesReaders;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader
{
    public abstract class OcxSchemaReaderBase : ILoggable
    {
        /// <summary>
        /// Checked before every read. When true, item reads give their fallback, collection reads
        /// give an empty list or null, and invoked delegates are skipped with default(TOut).
        /// </summary>
        protected virtual bool IsExcluded()
        {
            return false;
        }

        /// <summary>
        /// Fixed at construction from the inverse of the SkipGeometry import option and not re-read
        /// afterwards.
        /// </summary>
        protected bool ReadGeo { get; }

        protected const double DefaultControlPointWeight = 1;

        /// <summary>
        /// Static, so the logger set through any instance's SetLogger is the one every reader uses
        /// for exception warnings.
        /// </summary>
        protected static IOcxLogger OcxLogger { get; private set; }

        private const string ExceptionMessagePrefix = "OCX Reader Exception while reading ";

        /// <summary>
        /// Static filter consulted by FilterByFunctionType; while it is null, no element is
        /// filtered out.
        /// </summary>
        protected static IFiltering Filtering;

        protected OcxSchemaReaderBase(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory readerFactory)
        {
            DexDocumentContainer = dexDocumentContainer;
            ReaderFactory = readerFactory;
            // Each reader starts with its own name provider; InjectUniqueNameProvider can later
            // replace it with a shared one.
            UniqueNameProvider = new UniqueNameProvider();
            ReadGeo = !DexDocumentContainer.ImportOptions.SkipGeometry;
        }

        public void SetLogger(IOcxLogger logger)
        {
            OcxLogger = logger;
        }

        protected OcxDocumentContainer DexDocumentContainer { get; }
        protected IOcxReaderFactory ReaderFactory { get; }

        /// <summary>
        /// Returns valueIfDoesNotExist when the node is null, the reader is excluded or no child
        /// matches, and only the first matching child is read. If the delegate throws, the result
        /// is default(TOut) rather than valueIfDoesNotExist, because no exception fallback is
        /// passed on.
        /// </summary>
        protected TOut ReadXmlItem<TOut>(XmlNode node, string itemName, Func<XmlNode, TOut> readItemAction,
            TOut valueIfDoesNotExist = default)
        {
            if (node == null || IsExcluded() )
            {
                return valueIfDoesNotExist;
            }

            var childNode = FirstOrDefaultChildNode(node, itemName);
            if (childNode == null)
            {
                return valueIfDoesNotExist;
            }
            
            return XmlInvokeAndHandleExceptions(readItemAction, childNode);
        }

        /// <summary>
        /// Reads all matching children and drops items whose delegate throws or returns null.
        /// returnNullIfEmpty applies only when no child matches: if three children match and all
        /// fail, the result is an empty list, not null.
        /// </summary>
        protected List<TOut> ReadXmlCollection<TOut>(XmlNode node, string itemName, Func<XmlNode, TOut> readItemAction, bool returnNullIfEmpty = false)
        {
            List<TOut> returnValueIfZeroItems = returnNullIfEmpty ? null : new List<TOut>();

            if (node == null || IsExcluded() )
            {
                return returnValueIfZeroItems;
            }

            var xmlNodelist  = GetChildNodes(node, itemName);
            return xmlNodelist?.Count > 0 
                ? xmlNodelist.Select(n => XmlInvokeAndHandleExceptions (readItemAction, n)).Where(x => x != null).ToList()
                : returnValueIfZeroItems;
        }

        protected virtual string ErrorMessageObjectType()
        {
            return  $"(Item type is not defined in the derived class.)";
        }

        /// <summary>
        /// Exceptions from func are caught, logged with the element and its two ancestors, and
        /// replaced by returnValueOnException. When the reader is excluded, func is not called and
        /// default(TOut) is returned instead.
        /// </summary>
        protected TOut XmlInvokeAndHandleExceptions<TOut>(Func<XmlNode, TOut> func, XmlNode argument,
            TOut returnValueOnException = default )
        {
            if (IsExcluded())
            {
                return default;
            }
            
            try
            {
                return func(argument);
            }
            catch (Exception e)
            {
                return OnException(argument, returnValueOnException, e);
            }
        }

        /// <summary>
        /// A null node or missing attribute gives defaultValue, while an attribute that is present
        /// but empty gives an empty string.
        /// </summary>
        protected string ReadStringAttribute(XmlNode node, string attributeName, string defaultValue = "")
        {
            return GetAttributeAsString(node, attributeName) ?? defaultValue;
        }

        protected string ReadInnerText(XmlNode node, string defaultValue = "")
        {
            var innerText = node?.InnerText;
            return innerText ?? defaultValue;
        }

        /// <summary>
        /// Parses with invariant culture and NumberStyles.Any, so "1.5E3" gives 1500 and "1,000"
        /// gives 1000. A missing or unparseable value gives defaultValue.
        /// </summary>
        protected double ReadDoubleAttribute(XmlNode node, string attributeName, double defaultValue = 0)
        {
            return double.TryParse(GetAttributeAsString(node, attributeName), NumberStyles.Any,
                NumberFormatInfo.InvariantInfo, out var doubleValue)
                ? doubleValue
                : defaultValue;
        }

        protected int ReadIntAttribute(XmlNode node, string attributeName, int defaultValue = 0)
        {
            // Uses int.TryParse with its default integer style, so "2.0" or a missing attribute
            // yields defaultValue.
            return int.TryParse(GetAttributeAsString(node, attributeName), out var intValue)
                ? intValue
                : defaultValue;
        }

        protected bool ReadBoolAttribute(XmlNode node, string attributeName, bool defaultValue = false)
        {
            // bool.TryParse accepts only "true" or "false" in any letter case, so "1" or "0"
            // yields defaultValue.
            return bool.TryParse(GetAttributeAsString(node, attributeName), out var boolValue)
                ? boolValue
                : defaultValue;
        }

        private static string GetAttributeAsString(XmlNode node, string attributeName)
        {
            if (node == null)
            {
                return null;
            }

            var attributes = node.Attributes;
            if (attributes == null)
            {
                return null;
            }

            // Each attribute is compared with the requested name rewritten for that attribute's
            // own prefix. So "ocx:guid" matches ocx:guid, an unprefixed guid, and o:guid for a
            // prefix "o".
            return attributes.Cast<XmlAttribute>()
                .FirstOrDefault(a =>
                {
                    var adjustedAttributeName = AdjustNamePrefix(attributeName, a.Prefix);
                    return a.Name == adjustedAttributeName;
                }
            )?.Value;
        }

        protected XmlNode FirstOrDefaultChildNode(XmlNode node, string nodeName)
        {
            // Searches direct children only and returns null when the node is null or nothing
            // matches.
            return node?.ChildNodes.Cast<XmlNode>().FirstOrDefault(n => IsNodeMatch(n, nodeName));
        }

        protected bool TryToGetChildNode(XmlNode node, string nodeName, out XmlNode childNode)
        {
            childNode = node?.ChildNodes.Cast<XmlNode>().FirstOrDefault(n => IsNodeMatch(n, nodeName));
            return childNode != null;
        }

        protected List<XmlNode> GetChildNodes(XmlNode node, string nodeName)
        {
            // Never returns null: a null node gives an empty list.
            var xmlNodeList = node?.ChildNodes.Cast<XmlNode>().Where(n => IsNodeMatch(n, nodeName)).ToList();
            xmlNodeList = xmlNodeList ?? new List<XmlNode>();
            return xmlNodeList;
        }

        protected List<XmlNode> GetChildNodes(XmlNode node, List<string> nodeNames)
        {
            // A child is kept when it matches any of the names, and the children stay in document
            // order.
            var xmlNodeList = node?.ChildNodes.Cast<XmlNode>().Where(n => nodeNames.Any(name => IsNodeMatch(n, name))).ToList();
            xmlNodeList = xmlNodeList ?? new List<XmlNode>();
            return xmlNodeList;
        }

        protected RefType GetRefType(XmlNode dexOcxItemPtr)
        {
            // A missing or unparseable ocx:refType attribute gives default(RefType).
            if (!RefTypeParser.TryParse(ReadStringAttribute(dexOcxItemPtr, "ocx:refType", string.Empty), out var refType))
            {
                return default (RefType);
            }

            return refType;
        }

        protected bool ForViewerLight()
        {
            // Null ImportOptions counts as not reading for the light viewer.
            return DexDocumentContainer.ImportOptions?.ForLightViewer ?? false;
        }

        private static bool IsNodeMatch(XmlNode node, string name)
        {
            return node.Name == AdjustNamePrefix(name, node.Prefix);
        }

        /// <summary>
        /// Names without exactly one colon are returned unchanged. For "ocx:Plate", prefix "o"
        /// gives "o:Plate" and an empty prefix gives "Plate". Prefix "ocx" or "xmlns" leaves
        /// "ocx:Plate", so elements written with another prefix or none still match.
        /// </summary>
        private static string AdjustNamePrefix(string name, string prefix)
        {
            const char divider = ':';
            if (name.Count(c => c == divider) != 1)
            {
                return name;
            }

            var isPrefixFromNameSpecified = !string.IsNullOrEmpty(prefix) && prefix  != "ocx" && prefix != "xmlns";
            if (isPrefixFromNameSpecified)
            {
                var parts = name.Split(divider);
                return prefix + divider + parts[1];
            }

            return string.IsNullOrEmpty(prefix) ? name.Split(divider)[1] : name;
        }

        private TOut OnException<TOut>(XmlNode argument, TOut returnValueOnException, Exception e)
        {
            LogOnException(argument, e);
            return returnValueOnException;
        }

        /// <summary>
        /// Builds a warning naming the failing element, its parent and its grandparent, plus the
        /// inner exception message, and passes the exception to the static logger.
        /// </summary>
        private void LogOnException(XmlNode argument, Exception e)
        {
            var node = argument;
            var parentNode = node?.ParentNode;
            var parentParentNode = parentNode?.ParentNode;
            var message = ExceptionMessagePrefix
                          + $"Element: {GetNodeInfo(node)})\n"
                          + $"Parent element: {GetNodeInfo(parentNode)})\n"
                          + $"Grandparent element: {GetNodeInfo(parentParentNode)})\n"
                          + GetInnerExceptionDescription(e);
            OcxLogger.LogWarning(message, e);
        }

        private static string GetNodeInfo(XmlNode node)
        {
            if (node == null)
            {
                return "null";
            }

            // Name, an opening parenthesis, then the outer XML without backslashes, cut after the
            // first '>'. So <ocx:Plate id="p1"><a/></ocx:Plate> becomes ocx:Plate(<ocx:Plate
            // id="p1">, and the message appends the closing ')'.
            var info = node.Name + '(';
            info += node.OuterXml.Replace("\\", string.Empty);
            var firstTagEndPosition = info.IndexOf('>') + 1;
            return firstTagEndPosition < info.Length ? info.Remove(firstTagEndPosition) : info;
        }

        private static string GetInnerExceptionDescription(Exception exception)
        {
            // Adds only the inner exception's message; without an inner exception nothing is
            // appended.
            var innerExceptionMessage = exception?.InnerException?.Message;
            return innerExceptionMessage != null ? 
                $"Inner Exception: {innerExceptionMessage}. " :
                string.Empty;
        }

        /// <summary>
        /// Hands the work to the attribute reader that the factory picks for this input and output
        /// pair. Exceptions are logged rather than thrown, and a null input or output does nothing.
        /// </summary>
        protected void ReadXmlAttributes(XmlNode input, object output)
        {
            if (input == null || output == null)
            {
                return;
            }

            try
            {
                var attributesReaderFactory = new XmlAttributeReaderFactory(ReaderFactory, DexDocumentContainer);
                attributesReaderFactory.Create(input, output).Read();
            }
            catch (Exception e)
            {
                LogOnException(input, e);
            }
        }
        
        protected UniqueNameProvider UniqueNameProvider { get; private set; }

        /// <summary>
        /// Lets several readers share one provider instead of the one each constructor creates.
        /// </summary>
        public void InjectUniqueNameProvider(UniqueNameProvider provider)
        {
            this.UniqueNameProvider = provider;
        }

        protected IEnumerable<XmlNode> FilterByFunctionType(List<XmlNode> plates)
        {
            // The Where is lazy, so Filtering and the ocx:functionType attributes are read only
            // when the result is enumerated. A null Filtering keeps every plate.
            return plates.Where(x =>
                Filtering?.IsIncluded(FunctionTypeParser.Parse(ReadStringAttribute(x, "ocx:functionType", ""))) ?? true);
        }
    }
}
