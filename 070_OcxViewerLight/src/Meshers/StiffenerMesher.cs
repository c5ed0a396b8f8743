/*
 * Meshes one stiffener through a stiffened-by converter taken from the converter factory. It then
 * blocks until patch meshing has finished before returning the mesh list.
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
    public class StiffenerMesher : IConceptMesher<Stiffener>
    {
        private GeometryAsyncService GeometryService { get; }
        private Vessel Vessel { get; }
        private IOcxConverterFactory ConverterFactory { get; }
        private IOcxLogger Logger { get; }

        public StiffenerMesher(GeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory converterFactory, IOcxLogger logger)
        {
            GeometryService = geometryService;
            Vessel = vessel;
            ConverterFactory = converterFactory;
            Logger = logger;
        }

        public List<OcxMeshGeometry> Run(Stiffener concept, Dictionary<PanelBase, object> surfaceLock)
        {
            // The factory is called with both arguments null, and the stiffener reaches the
            // converter only as a one-item list in GetMesh.
            var converter = ConverterFactory.Create<StiffenedByConverterLight>(null, null);
            converter.SetLogger(Logger);
            var result = converter.GetMesh(new List<Stiffener> { concept });
            // Waits through the static GeometryAsyncService.Service, so the mesh list is handed
            // back only after its patch meshing is done.
            GeometryAsyncService.Service.WaitForPatchMeshingToFinish();
            return result;
        }
    }
}
