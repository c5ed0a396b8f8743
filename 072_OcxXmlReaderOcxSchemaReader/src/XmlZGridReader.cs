/*
 * Builds a generic Grid for the Z axis from every ZSpacingGroup child, read by the grid spacing
 * reader, then applies the node's common attributes.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlZGridReader : OcxSchemaReaderBase
{
    private XmlGridSpacingSystemReader GridSpacingSystemReader { get; }

    public Grid Read(XmlNode zGridNode)
    {
        var zGrid = new Grid
        {
            SpacingGroup = ReadXmlCollection(zGridNode, OcxSchemaTag.ZSpacingGroup, GridSpacingSystemReader.ReadAction)
        };
        ReadXmlAttributes(zGridNode, zGrid);
        return zGrid;
    }

    public Func<XmlNode, Grid> ReadAction => Read;

    public XmlZGridReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        // The spacing reader is created once through the factory and reused for every Z grid node.
        GridSpacingSystemReader = ReaderFactory.Create<XmlGridSpacingSystemReader>();
    }
}
