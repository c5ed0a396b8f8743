/*
 * Builds an XGrid from one node. It reads the reversal and main-system flags, the DistanceToAp
 * length quantity, and every XSpacingGroup child through the grid spacing reader.
 */
using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlXGridReader : OcxSchemaReaderBase
{
    private XmlGridSpacingSystemReader GridSpacingSystemReader { get; }
    private XmlQuantityReader QuantityReader { get; }

    public XGrid Read(XmlNode xGridNode)
    {
        // IsMainSystem defaults to true when its attribute is absent, whereas IsReversed takes
        // ReadBoolAttribute's own default.
        XGrid xGrid = new()
        {
            IsReversed = ReadBoolAttribute(xGridNode, OcxSchemaTag.IsReversed),
            IsMainSystem = ReadBoolAttribute(xGridNode, OcxSchemaTag.IsMainSystem, defaultValue: true),
            DistanceToAPInM = ReadXmlItem(xGridNode, OcxSchemaTag.DistanceToAp, QuantityReader.ReadLengthInMetersAction),
            XSpacingGroup = ReadXmlCollection(xGridNode, OcxSchemaTag.XSpacingGroup, GridSpacingSystemReader.ReadAction)
        };
        // Common attributes are read onto the object only after the initializer has run, so this
        // step comes last.
        ReadXmlAttributes(xGridNode, xGrid);
        return xGrid;
    }

    public Func<XmlNode, XGrid> ReadAction => Read;

    public XmlXGridReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
        GridSpacingSystemReader = ReaderFactory.Create<XmlGridSpacingSystemReader>();
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
