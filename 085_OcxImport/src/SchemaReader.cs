using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using GALDALOR.Commons.Plugin.Model;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxReader287;
using OcxReader300;
using OcxReader310;
using GALDALOR.Commons.StructuralModelConcept;

namespace OcxImport;

public class SchemaReader
{
    public SchemaReader(string ocxFilePath, IFiltering filtering, IOcxLogger logger, OcxSchemaVersion? schemaVersion = null, OcxImportOptions? importOptions = null)
    {
        _filtering = filtering;
        _importOptions = importOptions;

        OcxSchemaVersion detectedSchemaVersion = SchemaVersionHandler.CheckSchemaVersion(ocxFilePath, logger);
        // An explicit version wins over the detected one, which is still always read from the
        // file.
        _ocxSchemaVersion = schemaVersion ?? detectedSchemaVersion;
        
        Logger = logger;
        // The XML reader is picked by the global option, by the XmlSchema version, or by the
        // passed options. Without passed options, default ones are made.
        if (ImportOptions.UseXmlReader || _ocxSchemaVersion == OcxSchemaVersion.V32 || importOptions?.UseXmlReader == true)
        {
            var opts = importOptions ?? new OcxImportOptions(false, true, false);
            OcxSchemaReaderFactory = new OcxXmlReader.OcxXmlReaderFactory(new OcxDocumentContainer(ocxFilePath, logger, opts), logger);
        }
        else
        {
            OcxSchemaReaderFactory = _ocxSchemaVersion switch
            {
                OcxSchemaVersion.V31 => new OcxSchemaReaderFactory310(ocxFilePath, Logger),
                OcxSchemaVersion.V3 => new OcxSchemaReaderFactory300(ocxFilePath, Logger),
                _ => new OcxSchemaReaderFactory287(ocxFilePath, Logger)
            };
        }
    }

    private IOcxReaderFactory OcxSchemaReaderFactory { get; }
    public IOcxLogger Logger { get; }
    private readonly OcxSchemaVersion _ocxSchemaVersion;
    private readonly IFiltering _filtering;
    private readonly OcxImportOptions? _importOptions;

    public Vessel? ReadVessel()
    {
        // XML-only path forces XML reader
        if (ImportOptions.UseXmlReader || _ocxSchemaVersion == OcxSchemaVersion.V32 || (_importOptions?.UseXmlReader ?? false))
        {
            Logger.LogInfo("Using XML reader to read vessel.");
            var xmlReader = OcxSchemaReaderFactory.Create<OcxXmlReader.OcxSchemaReader.XmlVesselReader>();
            return xmlReader.Read(_filtering);
        }
        else
        {
            // Files without a model return null here, so the importer skips conversion.
            if (!OcxSchemaReaderFactory.HasOcxModel())
            {
                return null;
            }

            if (_ocxSchemaVersion == OcxSchemaVersion.V31)
            {
                Logger.LogInfo("Using Altova reader (schema 3.1.0) to read vessel.");
                var dotNet310Reader = OcxSchemaReaderFactory.Create<OcxReader310.OcxSchemaReader.VesselReader>();
                return dotNet310Reader.Read(_filtering);
            }

            if (_ocxSchemaVersion == OcxSchemaVersion.V3)
            {
                Logger.LogInfo("Using Altova reader (schema 3.0.0) to read vessel.");
                var dotNet300Reader = OcxSchemaReaderFactory.Create<OcxReader300.OcxSchemaReader.VesselReader>();
                return dotNet300Reader.Read(_filtering);
            }
            else
            {
                Logger.LogInfo("Using Altova reader (schema < 3.0.0) to read vessel.");
                var dotNet287Reader = OcxSchemaReaderFactory.Create<OcxReader287.OcxSchemaReader.VesselReader>();
                return dotNet287Reader.Read(_filtering);
            }
        }
    }

    /// <summary>
    /// Equipment is read only for schemas 3.0.0 and 3.1.0; any other version returns null.
    /// </summary>
    public Equipments? ReadEquipments()
    {
        if (_ocxSchemaVersion == OcxSchemaVersion.V31)
        {
            var equipments = OcxSchemaReaderFactory.Create<OcxReader310.OcxSchemaReader.EquipmentReaders.EquipmentsReader>();
            return equipments.Read();
        }
        else if (_ocxSchemaVersion == OcxSchemaVersion.V3)
        {
            var equipments = OcxSchemaReaderFactory.Create<OcxReader300.OcxSchemaReader.EquipmentReaders.EquipmentsReader>();
            return equipments.Read();
        }

        return null;
    }
}
