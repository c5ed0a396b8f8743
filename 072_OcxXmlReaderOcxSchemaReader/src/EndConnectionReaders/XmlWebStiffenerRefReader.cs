/*
 * Reads a web stiffener reference in two steps. The item-pointer reader first creates the
 * WebStiffenerRef with its pointer data. The ocx:position attribute is then parsed into its
 * Position, following the same pattern as the connected-bracket reference reader.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlWebStiffenerRefReader : OcxSchemaReaderBase
{
    private XmlOcxItemPtrReader ItemPtrReader { get; }

    public WebStiffenerRef Read(XmlNode ocxWebStiffenerRef)
    {
        // The object is created by ReadAsItemPtr typed to WebStiffenerRef, so the pointer fields
        // come from the shared item-pointer logic.
        var webStiffenerRef = ItemPtrReader.ReadAsItemPtr<WebStiffenerRef>(ocxWebStiffenerRef);
        var ocxPositionType = ReadStringAttribute(ocxWebStiffenerRef, "ocx:position");
        // Parse is used without a fallback, so an unusable position value is left to Parse itself.
        webStiffenerRef.Position = PositionTypeParser.Parse(ocxPositionType);
        return webStiffenerRef;
    }

    public Func<XmlNode, WebStiffenerRef> ReadAction => Read;

    public XmlWebStiffenerRefReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        ItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
