/*
 * Meshes one panel. It builds a lightweight panel converter from the geometry service, vessel,
 * converter factory, geometry part and the given surface-lock map, attaches the logger and returns
 * the converter's mesh list. Each call makes a new converter, so none is reused between panels.
 */
using System.Collections.Generic;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxImport;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.Meshers
{
    public class PanelMesher : IConceptMesher<Panel>
    {
        private GeometryAsyncService GeometryService { get; }
        private Vessel Vessel { get; }
        private IOcxConverterFactory ConverterFactory { get; }
        public GeometryPart Part { get; }
        private IOcxLogger Logger { get; }

        public PanelMesher(GeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory converterFactory, GeometryPart part, IOcxLogger logger)
        {
            GeometryService = geometryService;
            Vessel = vessel;
            ConverterFactory = converterFactory;
            Part = part;
            Logger = logger;
        }
        public List<OcxMeshGeometry> Run(Panel concept, Dictionary<PanelBase, object> surfaceLocks)
        {
            var converter = new PanelConverterLight(null, GeometryService, Vessel, ConverterFactory, concept, Part, surfaceLocks);
            // The logger is set before GetMesh so that messages raised while meshing go to it.
            converter.SetLogger(Logger);
            return converter.GetMesh();
        }
    }
}
