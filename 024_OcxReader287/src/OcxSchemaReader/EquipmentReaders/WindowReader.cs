/*
 * Reads a window: the thickness in millimeters, the appliance data that ApplianceReader extracts
 * from the same element, and the frame material, then wraps them in a Window.
 */
using DexDataSchema = OCX_Schema.ocxLL;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class WindowReader : DexEntityReaderBase<DexDataSchema.Window_T, Window>
{
    private readonly ApplianceReader _applianceReader;
    private readonly QuantityReader _quantityReader;

    protected override Window ReadData(DexDataSchema.Window_T ocxWindow)
    {
        var thicknessInMm = ReadFirstItem(ocxWindow.Thickness, _quantityReader.ReadLengthInMillimetersAction);
        var appliance = _applianceReader.Read(ocxWindow);

        // An absent frameMaterial falls back to the name of the DexDataSchema eSteel material
        // member; a present one is stored as its enumeration value's text.
        var window = new Window(appliance)
        {
            ThicknessInMm = thicknessInMm,
            FrameMaterial = ocxWindow.frameMaterial.Exists() 
                ? ocxWindow.frameMaterial.EnumerationValue.ToString()
                : DexDataSchema.materialType.EnumValues.eSteel.ToString()
        };
        
        return window;
    }
        
    public WindowReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _applianceReader = ReaderFactory.Create<ApplianceReader>();
        _quantityReader = ReaderFactory.Create<QuantityReader>();
    }
}
