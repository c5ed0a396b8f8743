/*
 * Reads a connection configuration element into a single ConnectionConfiguration, filling each
 * part from its own child element. The single-bracket, double-bracket and web-stiffener parts sit
 * one level deeper. For these, the wrapper child is found first with FirstOrDefaultChildNode, and
 * the reference element is then read from inside it. The combined web-stiffener-with-bracket parts
 * and the plate, stiffener, pillar and bracket references are read straight from the configuration
 * node. The bracket and web-stiffener reference readers come from the shared base class, and the
 * rest are created here.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlConnectionConfigurationReader : XmlConnectionConfigurationReaderBase
{
    private XmlPoint3DReader Point3DReader { get; }
    private XmlWebStiffenerWithSingleBracketReader WebStiffenerWithSingleBracketReader { get; }
    private XmlWebStiffenerWithDoubleBracketReader WebStiffenerWithDoubleBracketReader { get; }
    private XmlOcxItemPtrReader ItemPtrReader { get; }

    /// <summary>
    /// The penetration reader passes this delegate to XmlInvokeAndHandleExceptions and then
    /// converts the result into a Penetration.
    /// </summary>
    public Func<XmlNode, ConnectionConfiguration> ReadAction => Read;

    public ConnectionConfiguration Read(XmlNode ocxConnectionConfiguration)
    {
        // DoubleBracket uses ReadXmlCollection, so several ConnectedBracketRef children inside one
        // DoubleBracket wrapper are all gathered. SingleBracket and WebStiffener each take a
        // single item from their wrappers.
        var connectionConfiguration = new ConnectionConfiguration
        {
            Point3D = ReadXmlItem(ocxConnectionConfiguration, "ocx:Point3D", Point3DReader.ReadInMetersAction),
            SingleBracket = ReadXmlItem(FirstOrDefaultChildNode(ocxConnectionConfiguration, "ocx:SingleBracket"),
                "ocx:ConnectedBracketRef", ConnectedBracketRefReader.ReadAction),
            DoubleBracket = ReadXmlCollection(FirstOrDefaultChildNode(ocxConnectionConfiguration, "ocx:DoubleBracket"),
                "ocx:ConnectedBracketRef", ConnectedBracketRefReader.ReadAction),
            WebStiffener = ReadXmlItem(FirstOrDefaultChildNode(ocxConnectionConfiguration, "ocx:WebStiffener"),
                "ocx:WebStiffenerRef", WebStiffenerRefReader.ReadAction),
            WebStiffenerWithSingleBracket =
                ReadXmlItem(ocxConnectionConfiguration, "ocx:WebStiffenerWithSingleBracket",
                    WebStiffenerWithSingleBracketReader.ReadAction),
            WebStiffenerWithDoubleBracket =
                ReadXmlItem(ocxConnectionConfiguration, "ocx:WebStiffenerWithDoubleBracket",
                    WebStiffenerWithDoubleBracketReader.ReadAction),
            PlateRef = ReadXmlItem(ocxConnectionConfiguration, "ocx:PlateRef", ItemPtrReader.ReadAction),
            StiffenerRef = ReadXmlItem(ocxConnectionConfiguration, "ocx:StiffenerRef", ItemPtrReader.ReadAction),
            PillarRef = ReadXmlItem(ocxConnectionConfiguration, "ocx:PillarRef", ItemPtrReader.ReadAction),
            BracketRef = ReadXmlItem(ocxConnectionConfiguration, "ocx:BracketRef", ItemPtrReader.ReadAction),
        };

        // The generic attribute pass runs after the initializer, so it writes into an object whose
        // child-element properties are already set.
        ReadXmlAttributes(ocxConnectionConfiguration, connectionConfiguration);

        return connectionConfiguration;
    }

    /// <summary>
    /// The base constructor runs first and supplies ConnectedBracketRefReader and
    /// WebStiffenerRefReader. This constructor adds only the readers that this class alone uses.
    /// </summary>
    public XmlConnectionConfigurationReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        WebStiffenerWithSingleBracketReader = ReaderFactory.Create<XmlWebStiffenerWithSingleBracketReader>();
        WebStiffenerWithDoubleBracketReader = ReaderFactory.Create<XmlWebStiffenerWithDoubleBracketReader>();
        ItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
