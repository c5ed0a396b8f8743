/*
 * Converts the brackets of one panel into bounded surfaces and mesh patch lists. Convert sends
 * each bracket through ConvertBracket, which gets the bracket's unbounded surface and lets a
 * PlateConverterLight bound it. That surface comes from the bracket's own geometry or from a
 * referenced vessel surface, and is taken under the bracket's lock when one is supplied. Results
 * are stored in two maps keyed by bracket. Convert then builds every mapped surface, gathers its
 * face geometry into an OcxMeshGeometry and meshes it when the service is a GeometryAsyncService.
 * ConvertStiffeners reads a map that only Convert fills, so it must run afterwards; GetMesh runs
 * Convert itself.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Panel = OcxConceptModel.OcxConceptModel.Panel;
using UnboundedGeometry = OcxConceptModel.OcxConceptModel.UnboundedGeometry;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    /// <summary>
    /// Converter class for brackets.
    /// </summary>
    /// <seealso cref="DexConverterBase" />
    public partial class BracketConverterLight : DexConverterBase
    {
        private Panel ConceptPanel { get; }
        public GeometryPart GeometryPart { get; private set; }
        private List<Bracket> Brackets { get; }
        private OcxCurvesConverter TrimCurvesConverter { get; }
        /// <summary>
        /// Holds the same entries as OcxConceptToSurfaceMap, but only ConvertStiffeners reads it,
        /// so it stays empty until Convert has run.
        /// </summary>
        private Dictionary<PanelBase, Surface> ConceptToBracketSurfaceMap { get; }
        /// <summary>
        /// Filled by ConvertBracket and walked by Convert to build surfaces; because entries go in
        /// with Dictionary.Add, a bracket converted a second time on one instance makes Add throw.
        /// </summary>
        public Dictionary<EntityBase, Surface> OcxConceptToSurfaceMap = new Dictionary<EntityBase, Surface>();
        /// <summary>
        /// Convert appends to this list and nothing in this class clears it.
        /// </summary>
        private List<OcxMeshGeometry> MeshGeometries { get; } = new List<OcxMeshGeometry>();
        /// <summary>
        /// Per-panel lock objects shared with other converters; when this is null or has no entry
        /// for a bracket, that bracket's surface is converted without locking.
        /// </summary>
        private Dictionary<PanelBase, object> SurfaceLocks { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="BracketConverterLight" /> class.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="geometryService">The geometry service.</param>
        /// <param name="vessel">The ocx vessel.</param>
        /// <param name="dexConverterFactory">The dex converter factory.</param>
        /// <param name="panel">The panel.</param>
        /// 
        /// <param name="brackets">The brackets.</param>
        /// <param name="geometryPart"></param>
        /// <param name="transformation">The transformation.</param>
        public BracketConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory,
                                Panel panel, List<Bracket> brackets, GeometryPart geometryPart,
                                OBBEBEX.One.Geometry.Matrix3D transformation, Dictionary<PanelBase, object> surfaceLocks)
            : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
            GeometryPart = geometryPart;
            ConceptPanel = panel;
            Brackets = brackets;
            TrimCurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>(transformation);
            ConceptToBracketSurfaceMap = new Dictionary<PanelBase, Surface>();
            SurfaceLocks = surfaceLocks;
        }

        /// <summary>
        /// Passes Matrix3D.Identity as the transformation to both the base class and the curves
        /// converter.
        /// </summary>
        public BracketConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory,
                        Panel panel, List<Bracket> brackets, GeometryPart geometryPart, Dictionary<PanelBase, object> surfaceLocks)
            : this(model, geometryService, vessel, dexConverterFactory, panel, brackets, geometryPart, Matrix3D.Identity, surfaceLocks)
        {
        }

        /// <summary>
        /// Overwritten by every ConvertBracketSurface call, so after Convert it holds the surface
        /// of the last bracket resolved, not one per bracket.
        /// </summary>
        public Surface Surface { get; private set; }

        /// <summary>
        /// Converts this instance.
        /// </summary>
        public void Convert()
        {
            // A null bracket list makes Convert a no-op that fills no maps and produces no meshes;
            // Validate does not check for this.
            if (Brackets == null)
            {
                return;
            }


            foreach (var bracket in Brackets)
            {
                ConvertBase(ConvertBracket, bracket);
            }
            foreach (var surface in OcxConceptToSurfaceMap)
            {
                // The surface is built before its faces are read, and any face whose Geometry is
                // still null is left out of the patch list.
                PanelConverterLight.BuildSurface(surface.Value, SurfaceLocks);
                MeshGeometries.Add(new OcxMeshGeometry(ConceptPanel, surface.Key,
                    surface.Value.Faces.Where(f => f.Geometry != null).Select(a => a.Geometry).ToList()));
            }
            // Patch meshes are generated here only for the concrete GeometryAsyncService; with any
            // other IGeometryAsyncService, GetMesh returns patches without this step.
            if (GeometryService is GeometryAsyncService serviceInstance)
            {
                /* This is currently only really doable when using the BulkProcessor and that is why this implementation exists.
                 * The issue comes down to what the BulkProcessor gets to see and mesh as well as the timing of the meshing. 
                 * The problem with letting the evaluation service do the meshing is that the BulkProcessor will finish its work 
                 * before the evaluation service has completed its meshing.
                 */
                foreach(var geometry in MeshGeometries)
                {
                    PanelConverterLight.GeneratePatchMesh(geometry.SurfacePatches, serviceInstance);
                }
            }
        }

        protected override string ErrorMessageObjectInfo() => "Bracket ";

        /// <summary>
        /// Converts the plate.
        /// </summary>
        /// <param name="bracket">The plate.</param>
        private void ConvertBracket(Bracket bracket)
        {
            var panel = (PanelBase)bracket;

            object surfaceLock = null;
            // Comparing with == true turns a null SurfaceLocks into false instead of a null bool.
            if (SurfaceLocks?.TryGetValue(panel, out var lockObj) == true)
                surfaceLock = lockObj;

            // A bracket with no outer contour gets no surface and no map entry, and no surface
            // conversion work is done for it.
            if (panel.OuterContour.Count == 0)
                return;

            Surface reducedSurface;

            // The lock covers only the unbounded-surface conversion; bounding it into a plate
            // below runs unlocked.
            if (surfaceLock != null)
            {
                lock (surfaceLock)
                {
                    reducedSurface = ConvertBracketSurface(panel);
                }
            }
            else
            {
                reducedSurface = ConvertBracketSurface(panel);
            }

            // The plate converter takes the bracket and its unbounded surface as constructor
            // arguments and returns the bounded surface, or null.
            var bracketExtended = DexConverterFactory.Create<PlateConverterLight>(new object[] { panel, reducedSurface }).ConvertBracketPlate(bracket);

            // A null result leaves the bracket out of both maps, so it gets neither a mesh nor
            // stiffener conversion.
            if (bracketExtended != null)
            {
                OcxConceptToSurfaceMap.Add(panel, bracketExtended);
                ConceptToBracketSurfaceMap.Add(panel, bracketExtended);
            }
        }

        public Surface ConvertBracketSurface(PanelBase bracket, bool update = false)
        {
            // When there is no surface reference, the bracket's own unbounded geometry is
            // converted, and update is passed through to the surface converter.
            if (bracket.UnboundedGeometry?.SurfaceRef == null)
            {
                var surfaceConverter = DexConverterFactory.Create<SurfaceConverterLight>(new object[] { bracket.UnboundedGeometry, null, GeometryPart });

                surfaceConverter.Convert(update);
                Surface = surfaceConverter.Surface;
            }
            else if (bracket.UnboundedGeometry?.SurfaceRef != null) 
            {
                // The update flag plays no part on this path; the surface is taken from the
                // vessel's reference surfaces.
                var provider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, GeometryPart);

                Surface = provider.GetSurfaceLight(bracket);
            }

            return Surface;
        }

        public void ConvertStiffeners()
        {
            // Every bracket that produced a bounded surface gets its own
            // StiffenedByConverterLight, built from the bracket and that surface.
            foreach (var bracketSurfaceMap in ConceptToBracketSurfaceMap)
            {
                DexConverterFactory.Create<StiffenedByConverterLight>(new object[] { bracketSurfaceMap.Key, bracketSurfaceMap.Value }).Convert();
            }

        }

        /// <summary>
        /// Performs no checks; a null bracket list is handled inside Convert instead.
        /// </summary>
        protected override void Validate()
        {
        }

        public List<OcxMeshGeometry> GetMesh()
        {
            // Runs the full conversion on every call and returns the list that Convert appends to.
            Convert();

            return MeshGeometries;
        }
    }
}
