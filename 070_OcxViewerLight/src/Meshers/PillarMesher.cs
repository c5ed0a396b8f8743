/*
 * Meshes a single pillar with a lightweight pillars converter built from the geometry service,
 * vessel and converter factory. It attaches the logger and returns the converter's mesh list.
 */
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using System.Collections.Generic;
using OcxViewerLight.Interfaces;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxImport;

namespace OcxViewerLight.Meshers
{
    public class PillarMesher : IConceptMesher<Pillar>
    {
        private GeometryAsyncService GeometryService { get; }
        private Vessel Vessel { get; }
        private IOcxConverterFactory ConverterFactory { get; }
        private IOcxLogger Logger { get; }

        public PillarMesher(GeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory converterFactory, IOcxLogger logger)
        {
            GeometryService = geometryService;
            Vessel = vessel;
            ConverterFactory = converterFactory;
            Logger = logger;
        }

        public List<OcxMeshGeometry> Run(Pillar concept, Dictionary<PanelBase, object> surfaceLock)
        {
            // The converter takes a list of pillars, so the one concept is wrapped in a one-item
            // list. A fresh converter is made per call, so none is reused between pillars.
            var converter = new PillarsConverterLight(null, GeometryService, Vessel, ConverterFactory, new List<Pillar> { concept });
            converter.SetLogger(Logger);
            return converter.GetMesh();
        }
    }
}
