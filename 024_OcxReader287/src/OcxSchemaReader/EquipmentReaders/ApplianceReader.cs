/*
 * Reads the data shared by opening and closing appliances: the equipment position, read in meters
 * by Point3DReader, and the external geometry reference. ReadData runs ReadItem through
 * InvokeAndHandleExceptions and then applies ReadAttributes to the result; ReadItem also calls
 * ReadAttributes before it returns. The door, hatch, side scuttle, ventilator and window readers
 * call Read on this class with their own schema element and pass the returned Appliance to their
 * model's constructor.
 */
using OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader.FormsAndConnections;
using OcxReader287.OcxSchemaReader.OcxBaseComponents;
using OBBEBEX.One.Geometry;
using OcxReader287.OcxSchemaReader.Shared;
using DexDataSchema = OCX_Schema.ocxLL;

namespace OcxReader287.OcxSchemaReader.EquipmentReaders;

public class ApplianceReader : DexEntityReaderBase<DexDataSchema.OpeningClosingAppliance_T, Appliance>
{
    private readonly Point3DReader _point3DReader;
    private readonly ExternalGeometryRefReader _externalGeometryRefReader;
        
    protected override Appliance ReadData(DexDataSchema.OpeningClosingAppliance_T ocxAppliance)
    {
        var appliance = InvokeAndHandleExceptions(ReadItem, ocxAppliance);
        ReadAttributes(ocxAppliance, appliance);
        return appliance;
    }
        
    public ApplianceReader(
        IOcxDocumentContainer dexDocumentContainer,
        IOcxReaderFactory factory) : base(
        dexDocumentContainer, factory)
    {
        _point3DReader = ReaderFactory.Create<Point3DReader>(); 
        _externalGeometryRefReader = ReaderFactory.Create<ExternalGeometryRefReader>();
    }

    /// <summary>
    /// These two overrides supply the concept and schema type names to the base class;
    /// typeof(...).ToString() yields the namespace-qualified schema type name.
    /// </summary>
    protected override string ErrorMessageObjectType()
    {
        return nameof(Appliance);
    }

    protected override string ErrorMessageOcxSchemaObjectType()
    {
        return typeof(DexDataSchema.OpeningClosingAppliance_T).ToString();
    }
        
    private Appliance ReadItem(DexDataSchema.OpeningClosingAppliance_T ocxAppliance)
    {
        var equipmentPosition = ReadFirstItem(ocxAppliance.EquipmentPosition, _point3DReader.ReadInMetersAction);
        var externalGeometryRef = ReadFirstItem(ocxAppliance.ExternalGeometryRef, _externalGeometryRefReader.ReadAction);

        var appliance = new Appliance
        {
            EquipmentPosition = equipmentPosition,
            ExternalGeometryRef = externalGeometryRef
        };

        ReadAttributes(ocxAppliance, appliance);

        return appliance;
    }
        
}
