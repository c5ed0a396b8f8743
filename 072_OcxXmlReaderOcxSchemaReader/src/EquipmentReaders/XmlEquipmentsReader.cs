/*
 * Reads an equipment container element into Equipments. Every ocx:Equipment child is collected
 * through the single-equipment reader, and the container's own attributes are applied afterwards.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Equipment;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EquipmentReaders;

public class XmlEquipmentsReader : OcxEntityReaderBase<Equipments>
{
    private XmlEquipmentReader EquipmentReader { get; }

    protected override Equipments ReadData(XmlNode input)
    {
        // ReadData only forwards to the private method, which does all the work.
        return ReadEquipment(input);
    }

    private Equipments ReadEquipment(XmlNode equipmentsNode)
    {
        var equipments = new Equipments
        {
            Equipment = ReadXmlCollection(equipmentsNode, "ocx:Equipment", EquipmentReader.ReadAction)
        };
        // The attributes are applied after the collection is read, so the Equipments object
        // already holds its items when the attribute pass runs.
        ReadXmlAttributes(equipmentsNode, equipments);
        return equipments;
    }

    public XmlEquipmentsReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(
        dexDocumentContainer,
        factory)
    {
        EquipmentReader = ReaderFactory.Create<XmlEquipmentReader>();
    }
}
