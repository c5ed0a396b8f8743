/*
 * Meshes one plate by first turning it into a panel concept through VesselConverter. It then
 * meshes that panel with a lightweight panel converter and the given surface-lock map, in the same
 * way as PanelMesher. A plate that yields no panel gives an empty mesh list.
 */
using System.Collections.Generic;
using System.Linq;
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
    public class PlateMesher : IConceptMesher<Plate>
    {
        private GeometryAsyncService GeometryService { get; }
        private Vessel Vessel { get; }
        private IOcxConverterFactory ConverterFactory { get; }
        public GeometryPart Part { get; }
        private IOcxLogger Logger { get; }
        public PlateMesher(GeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory converterFactory, GeometryPart part, IOcxLogger logger)
        {
            GeometryService = geometryService;
            Vessel = vessel;
            ConverterFactory = converterFactory;
            Part = part;
            Logger = logger;
        }

        public List<OcxMeshGeometry> Run(Plate concept, Dictionary<PanelBase, object> surfaceLock)
        {
            // The plate goes in as a one-item list and only the first panel produced is used.
            // FirstOrDefault gives null when the conversion yields none.
            var panel = VesselConverter.ConvertUnparentedPlatesToPanelConcepts(new List<Plate> { concept }).FirstOrDefault();
            if (panel == null)
            {
                // Returning an empty list keeps the result non-null for callers.
                return new List<OcxMeshGeometry>();
            }

            var converter = new PanelConverterLight(null, GeometryService, Vessel, ConverterFactory, panel, Part, surfaceLock);
            converter.SetLogger(Logger);
            return converter.GetMesh();
        }
    }
}
