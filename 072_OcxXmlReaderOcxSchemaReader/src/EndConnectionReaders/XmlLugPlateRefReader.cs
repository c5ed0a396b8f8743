/*
 * Reads a lug plate reference. The item-pointer part is read first, followed by two lengths in
 * millimetres. The whole read is wrapped in the base class exception handler, so the public Read
 * only delegates to the private ReadLugPlateRef through a delegate.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlLugPlateRefReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }
    private XmlOcxItemPtrReader ItemPtrReader { get; }

    public LugPlateRef Read(XmlNode ocxLugPlateRef)
    {
        // The work runs through XmlInvokeAndHandleExceptions with null as its last argument, so
        // errors from the item-pointer or quantity readers go through the base class handling
        // instead of straight to the slot reader.
        return XmlInvokeAndHandleExceptions(ReadLugPlateRefAction, ocxLugPlateRef, null);
    }

    public Func<XmlNode, LugPlateRef> ReadAction => Read;

    private LugPlateRef ReadLugPlateRef(XmlNode ocxLugPlateRef)
    {
        var lugPlateRef = ItemPtrReader.ReadAsItemPtr<LugPlateRef>(ocxLugPlateRef);
        lugPlateRef.DistanceAboveInMm =
            ReadXmlItem(ocxLugPlateRef, "ocx:DistanceAbove", QuantityReader.ReadLengthInMillimetersAction);
        // WeldLegLengthInMm is filled from the ocx:ConnectionLength child element.
        lugPlateRef.WeldLegLengthInMm =
            ReadXmlItem(ocxLugPlateRef, "ocx:ConnectionLength", QuantityReader.ReadLengthInMillimetersAction);
        return lugPlateRef;
    }

    /// <summary>
    /// The private method is wrapped in a delegate because XmlInvokeAndHandleExceptions takes a
    /// reader function and not a method call.
    /// </summary>
    private Func<XmlNode, LugPlateRef> ReadLugPlateRefAction => ReadLugPlateRef;

    public XmlLugPlateRefReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        ItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
    }
}
