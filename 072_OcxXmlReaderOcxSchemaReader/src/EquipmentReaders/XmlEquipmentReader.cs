/*
 * Reads one equipment entity. An Equipment is built from its external geometry reference under the
 * base class exception handler, and the element's attributes are then applied to it.
 * ErrorMessageObjectType supplies the name Equipment for the base class to use.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Equipment;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EquipmentReaders;

public class XmlEquipmentReader : OcxEntityReaderBase<Equipment>
{
    private readonly XmlExternalGeometryRefReader _externalGeometryRefReader;

    protected override Equipment ReadData(XmlNode dexSchemaEquipment)
    {
        // ReadEquipment runs through XmlInvokeAndHandleExceptions with null as its last argument,
        // so errors while reading the geometry reference go through the base class handling.
        var equipment = XmlInvokeAndHandleExceptions(ReadEquipment, dexSchemaEquipment, null);
        // The attribute pass runs on the value that the handler returns, after the geometry
        // reference has been set.
        ReadXmlAttributes(dexSchemaEquipment, equipment);
        return equipment;
    }

    protected override string ErrorMessageObjectType()
    {
        return "Equipment";
    }

    private Equipment ReadEquipment(XmlNode ocxEquipment)
    {
        // The null-forgiving operator on ExternalGeometryRef only tells the compiler to accept a
        // possibly null value. No runtime check is made here.
        var equipment = new Equipment
        {
            ExternalGeometryRef =
                ReadXmlItem(ocxEquipment, "ocx:ExternalGeometryRef", _externalGeometryRefReader.ReadAction)!
        };

        return equipment;
    }

    public XmlEquipmentReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
        dexDocumentContainer,
        factory)
    {
        _externalGeometryRefReader = ReaderFactory.Create<XmlExternalGeometryRefReader>();
    }
}
