/*
 * Reads a door: the sill height in meters, the shared appliance data that ApplianceReader extracts
 * from the same schema element, and four attributes that take fixed values when absent.
 */
using DexDataSchema = OCX_Schema.ocxLL;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class DoorReader : DexEntityReaderBase<DexDataSchema.Door_T, Door>
{
    private readonly ApplianceReader _applianceReader;
    private readonly QuantityReader _quantityReader;

    protected override Door ReadData(DexDataSchema.Door_T ocxDoor)
    {
        var sillHeightInMeters = ReadFirstItem(ocxDoor.SillHeight, _quantityReader.ReadLengthInMetersAction);
        var appliance = _applianceReader.Read(ocxDoor);

        // Defaults differ by field: TypeApproved and HasWindow become false when absent,
        // OpensOutwards becomes true because of the negated Exists check, and StandardReference
        // becomes an empty string.
        var door = new Door(appliance)
        {
            SillHeightInMeters = sillHeightInMeters,
            TypeApproved = ocxDoor.typeApproved.Exists() && ocxDoor.typeApproved.Value,
            StandardReference = ocxDoor.standardReference.Exists() ? ocxDoor.standardReference.Value : string.Empty,
            OpensOutwards = !ocxDoor.opensOutwards.Exists() || ocxDoor.opensOutwards.Value,
            HasWindow = ocxDoor.hasWindow.Exists() && ocxDoor.hasWindow.Value
        };

        return door;
    }
        
    public DoorReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _applianceReader = ReaderFactory.Create<ApplianceReader>();
        _quantityReader = ReaderFactory.Create<QuantityReader>();
    }
}
