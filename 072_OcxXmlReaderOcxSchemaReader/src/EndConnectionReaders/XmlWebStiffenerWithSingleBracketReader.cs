using System;
using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;
/// <summary>
/// Reads OCX end connection web stiffener with single bracket concept from the specified 'ocxWebStiffenerWithSingleBracket' xml node, 
/// which is indata from OCX document. The 'ocxWebStiffenerWithSingleBracket' xml node is typically supplied as part of the call to <see cref="XmlStructureModelReader"/>
/// </summary>
public class XmlWebStiffenerWithSingleBracketReader : XmlConnectionConfigurationReaderBase
{
    /// <summary>
    /// Reads an OCX-file from the supplied Xml node input using <see cref="WebStiffenerWithSingleBracket"/> and returns the OCX concept
    /// </summary>
    /// <param name="ocxWebStiffenerWithSingleBracket">Xml node holding the OCX-file content.</param>
    public WebStiffenerWithSingleBracket Read(XmlNode ocxWebStiffenerWithSingleBracket)
    {
        // Each reference is read on its own through the shared item reader, so an absent child
        // element leaves only that property at whatever the item reader yields for a missing node,
        // while the other reference is still filled.
        return new WebStiffenerWithSingleBracket
        {
            WebStiffener = ReadXmlItem(ocxWebStiffenerWithSingleBracket, OcxElement.WebStiffenerRef, WebStiffenerRefReader.ReadAction),
            SingleBracket = ReadXmlItem(ocxWebStiffenerWithSingleBracket, OcxElement.ConnectedBracketRef, ConnectedBracketRefReader.ReadAction)
        };
    }

    /// <summary>
    /// Returns read action that can be called
    /// </summary>
    public Func<XmlNode, WebStiffenerWithSingleBracket> ReadAction => Read;

    /// <summary>
    /// Creates a new instance of an <see cref="XmlWebStiffenerWithSingleBracketReader"/>.
    /// </summary>
    /// <param name="ocxDocumentContainer">Recipient for the result of this reader.</param>
    /// <param name="factory">Factory to get access to more readers.</param>
    public XmlWebStiffenerWithSingleBracketReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer, factory)
    {
    }
}
