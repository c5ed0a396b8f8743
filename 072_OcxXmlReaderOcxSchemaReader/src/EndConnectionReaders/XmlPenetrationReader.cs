/*
 * Reads a penetration in three steps. The element is first read as a generic connection
 * configuration under the exception handler. That result is converted into a Penetration with
 * ToDerived. The tightness attribute and optional slot parameters are then added.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxXmlReader.OcxSchemaReader.Tools;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlPenetrationReader : OcxSchemaReaderBase
{
    private XmlConnectionConfigurationReader ConnectionConfigurationReader { get; }
    private XmlSlotReader SlotReader { get; }

    public Penetration? Read(XmlNode ocxPenetration)
    {
        // The configuration reader fills all the shared configuration fields, and ToDerived then
        // carries them into the derived Penetration type.
        var penetration = XmlInvokeAndHandleExceptions(ConnectionConfigurationReader.ReadAction, ocxPenetration)
            .ToDerived<ConnectionConfiguration, Penetration>();
        // If the read or the conversion gives null, Read returns null before any tightness or slot
        // data is read, which is why the return type is nullable.
        if(penetration == null)
            return null;

        var ocxTightness = ReadStringAttribute(ocxPenetration, "ocx:tightness");
        // The boolean result of TryParse is discarded, so Tightness receives the parser's out
        // value even when parsing fails.
        TightnessTypeParser.TryParse(ocxTightness, out var tightness);
        penetration.Tightness = tightness;

        // The slot reader also reads any number of lug plate references, so one penetration can
        // carry a full slot description.
        penetration.SlotParameters = ReadXmlItem(ocxPenetration, "ocx:SlotParameters", SlotReader.ReadAction);
        
        return penetration;
    }

    public Func<XmlNode, Penetration?> ReadAction => Read;

    public XmlPenetrationReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        ConnectionConfigurationReader = ReaderFactory.Create<XmlConnectionConfigurationReader>();
        SlotReader = ReaderFactory.Create<XmlSlotReader>();
    }
}
