using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using GALDALOR.Commons.Plugin.Model;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxConceptModel.OcxConceptModel.Rudder;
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
            // The Altova readers of schemas 2.8.7, 3.0.0 and 3.1.0 are not built, so every version
            // is read through the XML reader.
            OcxSchemaReaderFactory = new OcxXmlReader.OcxXmlReaderFactory(new OcxDocumentContainer(ocxFilePath, logger, importOptions ?? new OcxImportOptions(false, true, false)), logger);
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
            // The XML reader is the only one built: its container holds no model until the file is
            // read, so the model check of the Altova readers does not apply.
            Logger.LogInfo("Using XML reader to read vessel.");
            return OcxSchemaReaderFactory.Create<OcxXmlReader.OcxSchemaReader.XmlVesselReader>().Read(_filtering);
        }
    }

    /// <summary>
    /// Rudder documents were read by the Altova readers, which are not built; the XML reader holds
    /// no rudder model, so this returns null and the import goes on with the vessel.
    /// </summary>
    public RudderDocument? ReadRudder()
    {
        return null;
    }

    /// <summary>
    /// Equipment was read by the Altova readers of schemas 3.0.0 and 3.1.0, which are not built, so
    /// this returns null.
    /// </summary>
    public Equipments? ReadEquipments()
    {
        return null;
    }
}
