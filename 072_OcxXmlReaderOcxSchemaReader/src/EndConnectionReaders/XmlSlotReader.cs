/*
 * Reads a slot element into a Slot. The slot type comes from an attribute, with a fallback when
 * parsing fails. The element also supplies the asymmetric flag and five lengths in millimetres.
 * Any number of lug plate references are read through the lug plate reader, which applies its own
 * exception handling to each one.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlSlotReader : OcxSchemaReaderBase
{
    /// <summary>
    /// This is the fallback slot type chosen whenever SlotTypeParser.TryParse returns false.
    /// </summary>
    private SlotType DefaultSlotType { get; } = SlotType.Invalid;
    private XmlQuantityReader QuantityReader { get; }
    private XmlLugPlateRefReader LugPlateRefReader { get; }

    public Slot Read(XmlNode ocxSlot)
    {
        var ocxSlotType = ReadStringAttribute(ocxSlot, "ocx:slotType");
        // An absent or unrecognised slotType falls back to Invalid.
        var slotType = SlotTypeParser.TryParse(ocxSlotType, out var t) ? t : DefaultSlotType;
        // Asymmetric passes true as the third argument of ReadBoolAttribute, unlike the end-cut
        // flags, which pass none.
        var slot = new Slot
        {
            Asymmetric = ReadBoolAttribute(ocxSlot, "asymmetric", true),
            SlotType = slotType,
            HeightInMm = ReadXmlItem(ocxSlot, "ocx:Height", QuantityReader.ReadLengthInMillimetersAction),
            WidthInMm = ReadXmlItem(ocxSlot, "ocx:Width", QuantityReader.ReadLengthInMillimetersAction),
            UpperRadiusInMm = ReadXmlItem(ocxSlot, "ocx:UpperRadius", QuantityReader.ReadLengthInMillimetersAction),
            LowerRadiusInMm = ReadXmlItem(ocxSlot, "ocx:LowerRadius", QuantityReader.ReadLengthInMillimetersAction),
            ConnectionLengthInMm =
                ReadXmlItem(ocxSlot, "ocx:ConnectionLength", QuantityReader.ReadLengthInMillimetersAction),
            LugPlateRef = ReadXmlCollection(ocxSlot, "ocx:LugPlateRef", LugPlateRefReader.ReadAction)
        };

        return slot;
    }

    public Func<XmlNode, Slot> ReadAction => Read;

    public XmlSlotReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer, factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        // The lug plate reader is created once here and reused for every LugPlateRef child in each
        // read.
        LugPlateRefReader = ReaderFactory.Create<XmlLugPlateRefReader>();
    }
}
