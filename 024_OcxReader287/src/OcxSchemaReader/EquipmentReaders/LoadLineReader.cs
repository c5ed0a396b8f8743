/*
 * Reads a load line into a LoadLine holding its appliance collections and two lists of functional
 * zones, then applies ReadAttributes. Both zone positions are read by the same
 * FunctionalZoneReader, so any change to that reader affects both.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using DexDataSchema = OCX_Schema.ocxLL;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class LoadLineReader : DexEntityReaderBase<DexDataSchema.LoadLine_T, LoadLine>
{
    private readonly ApplianceCollectionReader _applianceCollectionReader;
    private readonly FunctionalZoneReader _functionalZoneReader;

    protected override LoadLine ReadData(DexDataSchema.LoadLine_T ocxLoadLine)
    {
        // The null-conditional covers both a null schema object and one whose Node is null; in
        // either case the method returns null before any child is read.
        if (ocxLoadLine?.Node == null)
        {
            return null;
        }
        // ApplianceCollection is read with ReadCollection rather than ReadFirstItem, so the result
        // is a list and not a single collection object.
        var applianceCollection = ReadCollection(ocxLoadLine.ApplianceCollection, _applianceCollectionReader.ReadAction);
        var position1Zone = ReadCollection(ocxLoadLine.Position1Zone, _functionalZoneReader.ReadAction);
        var position2Zone = ReadCollection(ocxLoadLine.Position2Zone, _functionalZoneReader.ReadAction);

        var loadLine = new LoadLine
        {
            ApplianceCollection = applianceCollection,
            Position1Zone = position1Zone,
            Position2Zone = position2Zone,
        };
        ReadAttributes(ocxLoadLine, loadLine);
        return loadLine;
    }
        
    public LoadLineReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        _applianceCollectionReader = ReaderFactory.Create<ApplianceCollectionReader>();
        _functionalZoneReader = ReaderFactory.Create<FunctionalZoneReader>();
    }
}
