/*
 * Reads only the major and minor diameters of an ellipse element, both converted to meters. The
 * read is exposed as a delegate so that other readers can pass it to ReadXmlItem.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlEllipseReader : OcxSchemaReaderBase
    {
        private XmlQuantityReader QuantityReader { get; }
        /// <summary>
        /// Reads no other child elements and copies no XML attributes. The result carries just the
        /// two diameters.
        /// </summary>
        private Ellipse ReadInMeters(XmlNode ellipse)
        {
            var result = new Ellipse
            {
                MajorDiameter = ReadXmlItem(ellipse, "ocx:MajorDiameter", QuantityReader.ReadLengthInMetersAction),
                MinorDiameter = ReadXmlItem(ellipse, "ocx:MinorDiameter", QuantityReader.ReadLengthInMetersAction)
            };

            return result;
        }
        
        public Func<XmlNode, Ellipse> ReadInMetersAction => ReadInMeters;

        public XmlEllipseReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
