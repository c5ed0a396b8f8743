/*
 * Reads the header node's attributes into a DocumentHeader and returns an empty header when the
 * node is missing.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlDocumentHeaderReader : OcxEntityReaderBase<DocumentHeader>
    {
        
        public XmlDocumentHeaderReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer,factory)
        {
        }

        protected override DocumentHeader ReadData(XmlNode header)
        {
            // A missing header node gives an empty DocumentHeader instead of an attempt to read
            // its attributes.
            if (header == null)
            {
                return new DocumentHeader();
            }

            return new DocumentHeader
            {
                TimeStamp = ReadStringAttribute(header, "time_stamp", ""),
                Name = ReadStringAttribute(header, "name", ""),
                Author = ReadStringAttribute(header, "author", ""),
                Organization = ReadStringAttribute(header, "organization", ""),
                ApplicationVersion = ReadStringAttribute(header, "application_version", ""),
                OriginatingSystem = ReadStringAttribute(header, "originating_system", ""),
                Documentation = ReadStringAttribute(header, "documentation", "")
           };
        }

        protected override string ErrorMessageObjectType()
        {
            // Names the header in the base class's error messages.
            return "Document Header";
        }
    }
}
