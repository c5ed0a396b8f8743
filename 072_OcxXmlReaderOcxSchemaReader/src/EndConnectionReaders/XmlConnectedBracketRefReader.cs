/*
 * Reads a connected-bracket reference in two steps. The item-pointer reader first creates the
 * ConnectedBracketRef with its pointer data. The ocx:position attribute is then parsed into its
 * Position.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlConnectedBracketRefReader : OcxSchemaReaderBase
{
    private XmlOcxItemPtrReader ItemPtrReader { get; }

    public ConnectedBracketRef Read(XmlNode ocxConnectedBracketRef)
    {
        // The object comes from ReadAsItemPtr typed to ConnectedBracketRef, so the pointer fields
        // are filled before the position is added.
        var connectedBracketRef = ItemPtrReader.ReadAsItemPtr<ConnectedBracketRef>(ocxConnectedBracketRef);
        var ocxPositionType = ReadStringAttribute(ocxConnectedBracketRef, "ocx:position");
        // Parse is used here instead of TryParse with a fallback, so whatever Parse does with an
        // absent or unknown position value leaves Read unchanged.
        connectedBracketRef.Position = PositionTypeParser.Parse(ocxPositionType);
        return connectedBracketRef;
    }

    public Func<XmlNode, ConnectedBracketRef> ReadAction => Read;

    public XmlConnectedBracketRefReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        ItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
