/*
 * Writes a reference to another OCX item. The element's name and its refType attribute are both
 * derived from the pointer's RefType, and the element also carries the item's XML attributes and
 * optional contour bounds. An unrecognised RefType is logged as an error and nothing is written.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class XmlOcxItemPtrWriter : OcxEntityWriterBase<OcxItemPtr>
    {
        public XmlOcxItemPtrWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) 
            : base(writerFactory, logger, parentNode)
        {
        }

        protected override void WriteData(OcxItemPtr ocxItemPtr, string nodeName)
        {
            if (!RefTypeParser.TryParseToNodeName(ocxItemPtr.RefType, out string refSectionName))
            {
                Logger.LogError($"Invalid RefType: {ocxItemPtr.RefType}");
                return;
            }

            // The element name comes from the parsed RefType, so the nodeName argument is not used
            // in this method.
            var node = GetChildNode(refSectionName);

            WriteAttribute(node, "refType", RefTypeParser.ParseToRefTypeName(ocxItemPtr.RefType));
            WriteXmlAttributes(node, ocxItemPtr);

            if (ocxItemPtr.ContourBounds != null)
                WriterFactory.Create<XmlContourBoundsWriter>(node).Write(ocxItemPtr.ContourBounds, "ContourBounds");
        }
    }
}
