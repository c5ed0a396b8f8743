/*
 * Builds a generic Grid for the Y axis from every YSpacingGroup child, read by the grid spacing
 * reader, then applies the node's common attributes.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlYGridReader : OcxSchemaReaderBase
{
    private XmlGridSpacingSystemReader GridSpacingSystemReader { get; }

    public Grid Read(XmlNode yGridNode)
    {
        // The result is a plain Grid, with none of the reversal, main-system or distance values
        // that are read for X.
        var yGrid = new Grid
        {
            SpacingGroup = ReadXmlCollection(yGridNode, OcxSchemaTag.YSpacingGroup, GridSpacingSystemReader.ReadAction)
        };
        ReadXmlAttributes(yGridNode, yGrid);
        return yGrid;
    }

    public Func<XmlNode, Grid> ReadAction => Read;

    public XmlYGridReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        GridSpacingSystemReader = ReaderFactory.Create<XmlGridSpacingSystemReader>();
    }
}
