using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using Panel = OcxConceptModel.OcxConceptModel.Panel;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    /// <summary>
    /// Meshes the plates and stiffeners of one panel: the panel surface is converted, each plate
    /// bounds it by its outer contour, and the faces of the bounded surfaces are meshed by the
    /// geometry service; the stiffeners are meshed along their trace lines on the panel surface.
    /// </summary>
    public class PanelConverterLight : DexConverterBase, IMeshConvertible
    {
        private Panel ConceptPanel { get; }
        private GeometryPart GeometryPart { get; }
        private Dictionary<PanelBase, object> SurfaceLocks { get; }

        public PanelConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory factory, Panel panel, GeometryPart geometryPart, Dictionary<PanelBase, object> surfaceLocks)
            : base(model, geometryService, vessel, factory)
        {
            ConceptPanel = panel;
            GeometryPart = geometryPart;
            SurfaceLocks = surfaceLocks;
        }

        /// <summary>
        /// One mesh entry per plate whose surface was made, then one per stiffener of the panel. The
        /// returned patches are meshed: with the geometry service the call waits for its meshing to
        /// finish; the stiffener meshes are made whole by their converter.
        /// </summary>
        public List<OcxMeshGeometry> GetMesh()
        {
            var meshGeometries = new List<OcxMeshGeometry>();
            var stiffenerMeshGeometries = new List<OcxMeshGeometry>();
            if (ConceptPanel?.Plates == null || !ConceptPanel.Plates.Any())
            {
                return meshGeometries;
            }

            ConvertBase(() =>
            {
                var panelSurface = ConvertPanelSurface();
                var platesConverter = DexConverterFactory.Create<PlatesConverterLight>(ConceptPanel, new List<string>(), panelSurface);
                platesConverter.Convert();

                foreach (var plateSurface in platesConverter.OcxConceptToSurfaceMap)
                {
                    BuildSurface(plateSurface.Value, SurfaceLocks);
                    meshGeometries.Add(new OcxMeshGeometry(ConceptPanel, plateSurface.Key,
                        plateSurface.Value.Faces.Where(f => f.Geometry != null).Select(f => f.Geometry).ToList()));
                }

                stiffenerMeshGeometries = DexConverterFactory
                    .Create<StiffenedByConverterLight>(new object[] { ConceptPanel, panelSurface }).GetMesh();
            });

            var service = GeometryService as GeometryAsyncService;
            foreach (var meshGeometry in meshGeometries)
            {
                GeneratePatchMesh(meshGeometry.SurfacePatches, service);
            }

            service?.WaitForPatchMeshingToFinish();
            meshGeometries.AddRange(stiffenerMeshGeometries);
            return meshGeometries;
        }

        /// <summary>
        /// The surface of the panel, from its own unbounded geometry or from the vessel's reference
        /// surfaces. It is made under the panel's lock when one is given, as panels share surfaces.
        /// </summary>
        public Surface ConvertPanelSurface()
        {
            object surfaceLock = null;
            if (SurfaceLocks?.TryGetValue(ConceptPanel, out var lockObj) == true)
                surfaceLock = lockObj;

            if (surfaceLock == null)
            {
                return ConvertSurface();
            }

            lock (surfaceLock)
            {
                return ConvertSurface();
            }
        }

        private Surface ConvertSurface()
        {
            if (ConceptPanel.UnboundedGeometry?.SurfaceRef == null)
            {
                var surfaceConverter = DexConverterFactory.Create<SurfaceConverterLight>(new object[] { ConceptPanel.UnboundedGeometry, null, GeometryPart });
                surfaceConverter.Convert(false);
                return surfaceConverter.Surface;
            }

            var provider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, GeometryPart);
            return provider.GetSurfaceLight(ConceptPanel);
        }

        /// <summary>
        /// Builds the faces of a bounded surface. The surface it lies on is shared by the panels but
        /// only read here, so no lock is taken.
        /// </summary>
        public static void BuildSurface(Surface surface, Dictionary<PanelBase, object> surfaceLocks)
        {
            surface?.Prepare();
        }

        /// <summary>
        /// Queues the meshing of each patch on the service; without a service the patches are meshed
        /// at once.
        /// </summary>
        public static void GeneratePatchMesh(List<SurfacePatch> surfacePatches, GeometryAsyncService service)
        {
            foreach (var patch in surfacePatches.Where(p => p != null))
            {
                if (service != null)
                    service.AddPatchMeshingTask(patch);
                else
                    patch.GenerateMesh();
            }
        }

        protected override string ErrorMessageObjectInfo() => $"Panel {ConceptPanel.EntityObjectInfo()}";

        protected override void Validate()
        {
        }
    }
}
