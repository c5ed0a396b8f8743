/*
 * Reads a side scuttle: the thickness in millimeters, the shared appliance data from
 * ApplianceReader, and the frame material, then wraps them in a SideScuttle.
 */
using DexDataSchema = OCX_Schema.ocxLL;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class SideScuttleReader : DexEntityReaderBase<DexDataSchema.SideScuttle_T, SideScuttle>
{
    private readonly ApplianceReader _applianceReader;
    private readonly QuantityReader _quantityReader;

    protected override SideScuttle ReadData(DexDataSchema.SideScuttle_T ocxSideScuttle)
    {
        var thicknessInMm = ReadFirstItem(ocxSideScuttle.Thickness, _quantityReader.ReadLengthInMillimetersAction);
        var appliance = _applianceReader.Read(ocxSideScuttle);
        
        // FrameMaterial holds the enumeration value's text. When the attribute is absent, it takes
        // the name of the eSteel member of the DexDataSchema material enum, the same default
        // WindowReader uses.
        var sideScuttle = new SideScuttle(appliance)
        {
            ThicknessInMm = thicknessInMm,
            FrameMaterial = ocxSideScuttle.frameMaterial.Exists() 
                ? ocxSideScuttle.frameMaterial.EnumerationValue.ToString()
                : DexDataSchema.materialType.EnumValues.eSteel.ToString()
        };

        return sideScuttle;
    }
        
    public SideScuttleReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _applianceReader = ReaderFactory.Create<ApplianceReader>();
        _quantityReader = ReaderFactory.Create<QuantityReader>();
    }
    
}
