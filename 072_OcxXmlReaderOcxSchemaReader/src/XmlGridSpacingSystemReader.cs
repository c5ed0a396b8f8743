/*
 * Reads a grid spacing system element. It takes the first grid number and the grid count from
 * integer attributes, and the grid position and spacing from child quantities converted to meters.
 * The generic XML attributes are then copied onto the result.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlGridSpacingSystemReader : OcxSchemaReaderBase
    {
        private XmlQuantityReader QuantityReader { get; }

        public GridSpacingSystem Read(XmlNode spacingSystemNode)
        {
            var gridSpacingSystem = new GridSpacingSystem
            {
                FirstGridNumber = ReadIntAttribute(spacingSystemNode, "firstGridNumber"),
                Count = ReadIntAttribute(spacingSystemNode, "count"),
                GridPositionInM =
                    ReadXmlItem(spacingSystemNode, "ocx:GridPosition", QuantityReader.ReadLengthInMetersAction),
                SpacingInM = ReadXmlItem(spacingSystemNode, "ocx:Spacing", QuantityReader.ReadLengthInMetersAction)
            };

            ReadXmlAttributes(spacingSystemNode, gridSpacingSystem);

            return gridSpacingSystem;
        }

        public Func<XmlNode, GridSpacingSystem> ReadAction => Read;

        public XmlGridSpacingSystemReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
            dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        }
    }
}
