/*
 * Reads a symmetrical hole's height and width from ocx:Height and ocx:Width into a
 * SymmetricalHole, in meters, using the quantity reader. Other readers call it through
 * ReadInMetersAction.
 */
using System;
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlSymmetricalHoleReader : OcxSchemaReaderBase
    {
        private XmlQuantityReader QuantityReader { get; }

        private SymmetricalHole ReadInMeters(XmlNode hole)
        {
            var symmetricalHoles = new SymmetricalHole
            {
                Height = ReadXmlItem(hole, "ocx:Height", QuantityReader.ReadLengthInMetersAction),
                Width = ReadXmlItem(hole, "ocx:Width", QuantityReader.ReadLengthInMetersAction)
            };
            
            return symmetricalHoles;
        }

        public Func<XmlNode, SymmetricalHole> ReadInMetersAction => ReadInMeters;

        public XmlSymmetricalHoleReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
            // The quantity reader is created once per hole reader and used for both dimensions.
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
