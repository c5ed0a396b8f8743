/*
 * Builds an ApplianceCollection by reading every Door child through DoorReader and every Window
 * child through WindowReader, each passed in as its ReadAction delegate. Both readers are created
 * once by the factory in the constructor and reused for all elements.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using DexDataSchema = OCX_Schema.ocxLL;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class ApplianceCollectionReader : DexEntityReaderBase<DexDataSchema.ApplianceCollection_T, ApplianceCollection>
{
    private readonly DoorReader _doorReader;
    private readonly WindowReader _windowReader;

    /// <summary>
    /// Unlike the other equipment readers, this method makes no ReadAttributes call, so only the
    /// two lists are filled.
    /// </summary>
    protected override ApplianceCollection ReadData(DexDataSchema.ApplianceCollection_T ocxApplianceCollection)
    {
        var doors = ReadCollection(ocxApplianceCollection.Door, _doorReader.ReadAction);
        var windows = ReadCollection(ocxApplianceCollection.Window, _windowReader.ReadAction);
        var applianceCollection = new ApplianceCollection
        {
            Doors = doors,
            Windows = windows
        };
        return applianceCollection;
    }
        
    public ApplianceCollectionReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _doorReader = ReaderFactory.Create<DoorReader>();
        _windowReader = ReaderFactory.Create<WindowReader>();
    }
}
