/*
 * Reads a super-elliptical shape from XML into a SuperElliptical with its lengths in meters. Other
 * readers use it through the ReadInMetersAction delegate.
 */
using System;
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlSuperEllipticalReader : OcxSchemaReaderBase
    {
        private XmlQuantityReader QuantityReader { get; }

        private SuperElliptical ReadInMeters(XmlNode superElliptical)
        {
            // A and B depend on the schema version. From V32 on they are half of MajorDiameter and
            // MinorDiameter, so a major diameter of 2.0 m gives A = 1.0. Before V32, Height and
            // Width are taken as given, with no halving. Exponent comes from an unprefixed
            // attribute.
            var superEllipsesPart = new SuperElliptical
            {
                A = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadXmlItem(superElliptical, "ocx:MajorDiameter", QuantityReader.ReadLengthInMetersAction) / 2
                : ReadXmlItem(superElliptical, "ocx:Height", QuantityReader.ReadLengthInMetersAction),                
                B = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadXmlItem(superElliptical, "ocx:MinorDiameter", QuantityReader.ReadLengthInMetersAction) / 2
                : ReadXmlItem(superElliptical, "ocx:Width", QuantityReader.ReadLengthInMetersAction),
                Exponent = ReadDoubleAttribute(superElliptical, "exponent"),

            };
            
            return superEllipsesPart;
        }

        public Func<XmlNode, SuperElliptical> ReadInMetersAction => ReadInMeters;

        public XmlSuperEllipticalReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
