/*
 * Reads a web stiffener combined with two brackets. Every ConnectedBracketRef child goes into the
 * DoubleBracket collection, and the WebStiffenerRef child fills WebStiffener. Both use readers
 * inherited from the configuration reader base.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlWebStiffenerWithDoubleBracketReader : XmlConnectionConfigurationReaderBase
{
    public WebStiffenerWithDoubleBracket Read(XmlNode ocxWebStiffenerWithDoubleBracket)
    {
        // Unlike the DoubleBracket part of a plain configuration, these references are direct
        // children of this element, so no wrapper lookup is needed.
        var wsWithBr = new WebStiffenerWithDoubleBracket
        {
            DoubleBracket = ReadXmlCollection(ocxWebStiffenerWithDoubleBracket, "ocx:ConnectedBracketRef",
                ConnectedBracketRefReader.ReadAction),
            WebStiffener =
                ReadXmlItem(ocxWebStiffenerWithDoubleBracket, "ocx:WebStiffenerRef", WebStiffenerRefReader.ReadAction),
        };

        return wsWithBr;
    }

    public Func<XmlNode, WebStiffenerWithDoubleBracket> ReadAction => Read;

    /// <summary>
    /// No readers of its own are needed, because the base constructor creates both.
    /// </summary>
    public XmlWebStiffenerWithDoubleBracketReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory)
        : base(ocxDocumentContainer, factory)
    {
    }
}
