/*
 * Reads a hatch: the coaming height in meters plus the shared appliance data that ApplianceReader
 * extracts from the same schema element, then wraps both in a Hatch.
 */
using DexDataSchema = OCX_Schema.ocxLL;
using OcxSchema = OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class HatchReader : DexEntityReaderBase<DexDataSchema.Hatch_T, Hatch>
{
    private readonly ApplianceReader _applianceReader;
    private readonly QuantityReader _quantityReader;

    protected override Hatch ReadData(DexDataSchema.Hatch_T ocxHatch)
    {
        var coamingHeightInMeters = ReadFirstItem(ocxHatch.CoamingHeight, _quantityReader.ReadLengthInMetersAction);
        var appliance = _applianceReader.Read(ocxHatch);
        
        // HatchClosingType keeps the schema enumeration value's text. When the attribute is
        // missing, it falls back to the name of the schema's eClamped member rather than an
        // invalid marker.
        var hatch = new Hatch(appliance)
        {
            CoamingHeightInM = coamingHeightInMeters,
            HatchClosingType = ocxHatch.hatchClosingType.Exists()
                                ? ocxHatch.hatchClosingType.EnumerationValue.ToString()
                                : OcxSchema.hatchClosingTypeType.EnumValues.eClamped.ToString()
        };

        return hatch;
    }
        
    public HatchReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _applianceReader = ReaderFactory.Create<ApplianceReader>();
        _quantityReader = ReaderFactory.Create<QuantityReader>();
    }
}
