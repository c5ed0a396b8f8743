/*
 * Holds the state shared by all exporters of one export run: the target document, the logger, the
 * exporter factory, the id provider, the cross-exporter mappings and the source workspace. It also
 * holds two collections that exporters fill as they go, the bar sections and the reference
 * surfaces.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using GALDALOR.Commons.Plugin.Model;
using System.Collections.Generic;
using OcxExport.Interfaces;
using OcxExport.Tools;

namespace OcxExport.Model;

public class ExportData
{
    public ExportData(
        OcxDocumentContainer ocxDocument,
        IOcxLogger ocxLogger,
        IOcxExporterFactory exporterFactory,
        IdProvider idProvider,
        ExportMappings mappings,
        PluginWorkspace workspace
    )
    {
        OcxDocument = ocxDocument;
        OcxLogger = ocxLogger;
        ExporterFactory = exporterFactory;
        IdProvider = idProvider;
        Mappings = mappings;
        Workspace = workspace;

        // The collections are created empty here and have no setter, so exporters can add to them
        // without null checks, and all of them add to the same instances.
        BarSections = new List<BarSection>();
        ReferenceSurfaces = new ReferenceSurfaces()
        {
            Surface = new List<UnboundedGeometry>(),
            SurfaceCollection = new List<SurfaceCollection>()
        };
    }

    /// <summary>
    /// These properties are settable; the factory uses that to register itself after construction.
    /// </summary>
    public PluginWorkspace Workspace { get; set; }
    public IOcxExporterFactory ExporterFactory { get; set; }
    public IOcxLogger OcxLogger { get; set; }
    public OcxDocumentContainer OcxDocument { get; set; }
    public IdProvider IdProvider { get; set; }
    public ExportMappings Mappings { get; set; }
    public List<BarSection> BarSections { get; }
    public ReferenceSurfaces ReferenceSurfaces { get; }
}
