using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Shared base for the schema writers, the counterpart of the reader's OcxSchemaReaderBase:
    /// creates "ocx:" child elements under the parent node and writes attributes, so a failing
    /// item is logged as a warning and the export carries on.
    /// </summary>
    public abstract class OcxSchemaWriterBase
    {
        private const string OcxPrefix = "ocx";
        private const string ExceptionMessagePrefix = "OCX Writer Exception while writing ";

        /// <summary>
        /// Attributes the OCX schema declares globally, so they carry the ocx prefix
        /// (ocx:GUIDRef); all other attributes (id, name, unit, ...) are unqualified. These are
        /// the names the reader looks up with the "ocx:" prefix.
        /// </summary>
        private static readonly HashSet<string> OcxQualifiedAttributes = new()
        {
            "GUIDRef", "functionType", "refType", "tightness", "is2D", "grade", "geometryFormat", "externalRef",
            "reinforcementType", "hasEdgeReinforcement", "isMainSystem",
            "callSign", "designer", "flagState", "freeboardType", "hasBilgeKeel", "hasDeadweightLessThan", "hull",
            "iceClass", "machinery", "numberIMO", "numberOfDecksAbove", "owner", "portRegistration", "serviceArea",
            "serviceFactor", "shipName", "shipType", "yard", "yearOfBuild"
        };

        protected OcxSchemaWriterBase(IOcxWriterFactory writerFactory, XmlNode parentNode, IOcxLogger logger)
        {
            WriterFactory = writerFactory;
            ParentNode = parentNode;
            Logger = logger;
        }

        protected IOcxWriterFactory WriterFactory { get; }
        protected IOcxLogger Logger { get; }

        /// <summary>The node new child elements are appended to.</summary>
        protected XmlNode ParentNode { get; }

        /// <summary>The document container being written.</summary>
        protected OcxDocumentContainer OcxConceptModel => WriterFactory.OcxConceptModel;

        /// <summary>
        /// Appends a new element "ocx:nodeName" to parentNode (or ParentNode) and returns it; every
        /// call creates a new element.
        /// </summary>
        protected XmlNode GetChildNode(string nodeName, XmlNode parentNode = null)
        {
            parentNode ??= ParentNode;
            var document = parentNode.OwnerDocument ?? (XmlDocument)parentNode;
            var childNode = document.CreateElement(OcxPrefix, nodeName, parentNode.GetNamespaceOfPrefix(OcxPrefix));
            parentNode.AppendChild(childNode);
            return childNode;
        }

        /// <summary>
        /// Null or empty values write no attribute. Numbers are written in the invariant culture
        /// and booleans in lower case, as XML schema expects.
        /// </summary>
        protected void WriteAttribute(XmlNode node, string attributeName, object value)
        {
            var text = value is bool b ? (b ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            var document = node.OwnerDocument;
            var attribute = OcxQualifiedAttributes.Contains(attributeName)
                ? document.CreateAttribute(OcxPrefix, attributeName, node.GetNamespaceOfPrefix(OcxPrefix))
                : document.CreateAttribute(attributeName);
            attribute.Value = text;
            node.Attributes.SetNamedItem(attribute);
        }

        /// <summary>
        /// Writes the id, name, description and reference attributes of the concept. Errors are
        /// logged and never rethrown, so a failing attribute leaves the node partly filled.
        /// </summary>
        protected void WriteXmlAttributes(XmlNode node, object concept)
        {
            if (node == null || concept == null)
            {
                return;
            }

            try
            {
                new XmlAttributeWriterFactory(WriterFactory, Logger).Create(concept, node).Write();
            }
            catch (Exception e)
            {
                LogOnException(node, e);
            }
        }

        /// <summary>
        /// Writes each item with writeItemAction under the given element name; an item whose
        /// writer throws is logged and skipped, so the remaining items are still written.
        /// </summary>
        protected void WriteOcxCollection<T>(IEnumerable<T> items, string nodeName, Action<T, string> writeItemAction)
        {
            if (items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                try
                {
                    writeItemAction(item, nodeName);
                }
                catch (Exception e)
                {
                    LogOnException(ParentNode, e);
                }
            }
        }

        private void LogOnException(XmlNode node, Exception e)
        {
            Logger?.LogWarning(ExceptionMessagePrefix + $"Element: {node?.Name}, {e.Message}", e);
        }
    }
}
