/*
 * Reads a functional zone into a FunctionalZone holding its external geometry reference, every
 * zone face read by ZoneFaceReader, and the zone function as text. ReadData wraps ReadItem in
 * InvokeAndHandleExceptions and calls ReadAttributes on the result; ReadItem also calls
 * ReadAttributes itself. The error-message overrides give the base class the concept type name and
 * the namespace-qualified schema type name.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using OcxSchema = OCX_Schema.ocx;
using DexDataSchema = OCX_Schema.ocxLL;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class FunctionalZoneReader : DexEntityReaderBase<DexDataSchema.FunctionalZone_T, FunctionalZone>
{
    private readonly ExternalGeometryRefReader _externalGeometryRefReader;
    private readonly ZoneFaceReader _zoneFaceReader;
    protected override FunctionalZone ReadData(DexDataSchema.FunctionalZone_T ocxFunctionalZone)
    {
        var functionalZone = InvokeAndHandleExceptions(ReadItem, ocxFunctionalZone);
        ReadAttributes(ocxFunctionalZone, functionalZone);
        return functionalZone;
    }
        
    public FunctionalZoneReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) : base(
        dexDocumentContainer, factory)
    {
        _externalGeometryRefReader = ReaderFactory.Create<ExternalGeometryRefReader>();
        _zoneFaceReader = ReaderFactory.Create<ZoneFaceReader>();

    }

    protected override string ErrorMessageObjectType()
    {
        return nameof(FunctionalZone);
    }

    protected override string ErrorMessageOcxSchemaObjectType()
    {
        return typeof(DexDataSchema.FunctionalZone_T).ToString();
    }

    private FunctionalZone ReadItem(DexDataSchema.FunctionalZone_T ocxFunctionalZone)
    {
        var externalGeometryRef = ReadFirstItem(ocxFunctionalZone.ExternalGeometryRef, _externalGeometryRefReader.ReadAction);
        // A single ZoneFaceReader instance, created in the constructor, reads every face in the
        // collection.
        var zoneFaces = ReadCollection(ocxFunctionalZone.ZoneFace, _zoneFaceReader.ReadAction);

        // ZoneFunction stores the schema enumeration value's ToString text rather than a concept
        // enum. When the attribute is absent, it stores the name of the schema's Invalid member
        // instead of null.
        var functionalZone = new FunctionalZone
        {
            ExternalGeometryRef = externalGeometryRef,
            ZoneFace = zoneFaces,
            ZoneFunction = ocxFunctionalZone.zoneFunction.Exists()
                ? ocxFunctionalZone.zoneFunction.EnumerationValue.ToString()
                : OcxSchema.zoneFunctionType.EnumValues.Invalid.ToString()
        };

        ReadAttributes(ocxFunctionalZone, functionalZone);
        
        return functionalZone;
    }
}
