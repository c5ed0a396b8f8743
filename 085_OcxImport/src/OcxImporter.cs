/*
 * Drives the import of one OCX file: the constructor detects the schema version, creates an XML
 * document container and reader factory, and hands the version and options to a SchemaReader.
 * Import first asks for a rudder document and stops if one exists; otherwise it reads the vessel,
 * converts it through the converter factory, optionally validates the result against the file, and
 * finally sets the 2D panel view mode. The vessel and rudder document are kept so callers can
 * fetch them after Import.
 */
using System.Diagnostics;
using OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using OcxImport.Interfaces;
using OcxImport.Tools;
using OcxImport.Tools.cgeoProvider;
using OcxXmlReader;
using OcxConceptModel.OcxConceptModel.Rudder;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.OcxGeometryConverter;

namespace OcxImport;

public class OcxImporter
{
    private readonly string _ocxFileName;
    private readonly string _ocxFilePath;
    private readonly bool _doImportValidation;
    private readonly IFiltering _filtering;
    private readonly OcxSchemaVersion _ocxSchemaVersion;
    private readonly SchemaReader? _schemaReader;
    private StructuralPartModel? Model { get; }
    private GeometryPart? GeometryPart { get; }
    private readonly IOcxReaderFactory _ocxReaderFactory;
    /// <summary>
    /// This container and the reader factory are used only by the validator; SchemaReader builds
    /// its own container over the same file.
    /// </summary>
    private readonly OcxDocumentContainer _ocxDocumentContainer;

    public OcxImporter(
        IOcxConverterFactory dexConverterFactory,
        StructuralPartModel? model,
        string ocxFilePath,
        IOcxLogger logger,
        bool doImportValidation = true,
        IFiltering? filtering = null,
        GeometryPart? geometryPart = null)
    {
        _ocxFilePath = ocxFilePath;
        // The detected version is passed to SchemaReader, so it reads with the same version as
        // this importer.
        _ocxSchemaVersion = SchemaVersionHandler.CheckSchemaVersion(_ocxFilePath, logger);
        OcxLogger = logger;

        OcxImportOptions? importOptions = null;
        if (ImportOptions.UseXmlReader || _ocxSchemaVersion == OcxSchemaVersion.V32)
        {
            importOptions = new OcxImportOptions(false, true, false);
            _ocxDocumentContainer = new OcxDocumentContainer(_ocxFilePath, OcxLogger, importOptions);
            _ocxReaderFactory = new OcxXmlReaderFactory(_ocxDocumentContainer, OcxLogger);
        }
        else
        {
            // The Altova readers of schemas 2.8.7, 3.0.0 and 3.1.0 are not built, so every version
            // is read through the XML reader (as in SchemaReader).
            importOptions = new OcxImportOptions(false, true, false);
            _ocxDocumentContainer = new OcxDocumentContainer(_ocxFilePath, OcxLogger, importOptions);
            _ocxReaderFactory = new OcxXmlReaderFactory(_ocxDocumentContainer, OcxLogger);
        }

        DexConverterFactory = dexConverterFactory;
        Model = model;
        GeometryPart = geometryPart;

        _ocxFileName = Path.GetFileName(ocxFilePath);
        _doImportValidation = doImportValidation;

        // Without a caller-supplied filter, a default Filtering is built from the same converter
        // factory and logger.
        if (filtering == null!)
        {
            _filtering = new Filtering(DexConverterFactory, OcxLogger);
        }
        else
        {
            _filtering = filtering;
        }

        _schemaReader = new SchemaReader(ocxFilePath, _filtering, OcxLogger, _ocxSchemaVersion, importOptions);
    }

    private IOcxConverterFactory DexConverterFactory { get; }

    private Vessel? Vessel { get; set; }
    private RudderDocument? RudderDocument { get; set; }
    public IOcxLogger OcxLogger { get; }

    /// <summary>
    /// Imports the OCX.
    /// </summary>
    public void Import()
    {
        // If a rudder document is found, the import ends here without logging, reading a vessel or
        // validating.
        RudderDocument = _schemaReader?.ReadRudder();
        if (RudderDocument != null)
        {
            return;
        }

        LogOcxImport("Start");

        Stopwatch sw = Stopwatch.StartNew();

        // A missing reader or unreadable vessel ends the import after the Start log, so no
        // Finished message is written.
        Vessel = _schemaReader?.ReadVessel();
        if (Vessel == null)
        {
            return;
        }

        // The vessel must be handed to the factory before the VesselConverter is created, since
        // the converter gets no vessel of its own.
        DexConverterFactory.SetData(Vessel);
        DexConverterFactory.Create<VesselConverter>(_filtering).Convert();

        // Generate SI input file.

        if (ImportOptions.GenerateSiInput)
        {
            // Nothing is written on either branch; the path's directory is checked only to choose
            // between the warning and the error.
            if (Directory.Exists(Path.GetDirectoryName(ImportOptions.SiInputFilePath)))
            {
                // The model strippers of the Altova readers (2.8.7, 3.0.0, 3.1.0) are not built, and
                // the XML reader, which now reads every version, has none.
                OcxLogger.LogWarning("Generating SI input needs the Altova model strippers, which are not built.");
            }
            else
            {
                OcxLogger.LogError($"Invalid path for the SI input file.");
            }
        }

        // Do the validations if they are enabled.

        if (_doImportValidation)
        {
            // Make sure to await the patch meshes are generated
            GALDALOR.Commons.SurfaceGeometry.Services.GeometryAsyncService.Service?.WaitForPatchMeshingToFinish();

            // Use XML validator when XML reader is enabled
            // Every version is read through the XML reader (the Altova readers the 2.8.7, 3.0.0 and
            // 3.1.0 validators walk are not built), so the XML validator checks them all.
            {
                // Validate runs before Summarize so that the summary covers the findings just
                // produced.
                Import.Tools.OcxImportXmlReaderValidator @validXmle = new(Model, Vessel, _ocxFilePath, _ocxReaderFactory, _ocxDocumentContainer, OcxLogger);
                @validXmle.Validate();
                @validXmle.Summarize();
            }

        }

        // Done.

        sw.Stop();

        // Integer division truncates the time, so 2500 ms prints as 2 s; the time includes
        // validation.
        Console.WriteLine("OCX imported in " + (sw.ElapsedMilliseconds / 1000) + " s");

        LogOcxImport("Finished");

        // The view mode is set only when the current view is a ModelView; otherwise the step is
        // skipped.
        GALDALOR.Commons.Plugin.Model.ModelView? modelView = Model?.ViewContext?.GetCurrentModelView() as ModelView;
        if (modelView != null)
        {
            modelView.SelectedPanelViewMode2d = ImportOptions.PanelViewMode2D;
        }
    }

    /// <summary>
    /// Null until Import has read a vessel, and also when the import stopped at a rudder document.
    /// </summary>
    public Vessel? GetVessel()
    {
        return Vessel;
    }
    
    public RudderDocument? GetRudderDocument()
    {
        return RudderDocument;
    }

    private void LogOcxImport(string messagePrefix)
    {
        OcxLogger.LogInfo($"{messagePrefix} reading of file: {_ocxFileName}.");
    }
}
