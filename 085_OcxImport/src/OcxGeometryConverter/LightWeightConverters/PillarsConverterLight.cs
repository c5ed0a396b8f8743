using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel.Graphics;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.ProfileConverters;
using OcxImport.OcxGeometryConverter.Tools;
using Pillar = OcxConceptModel.OcxConceptModel.Pillar;
using Stiffener = GALDALOR.Commons.StructuralModel.Model.Stiffener;

namespace OcxImport.OcxGeometryConverter.LightWeightConverters
{
    /// <summary>
    /// Meshes pillars: the profile of each pillar is converted as for a stiffener, and its web is
    /// meshed along the trace line, across it.
    /// </summary>
    public class PillarsConverterLight : DexConverterBase, IMeshConvertible
    {
        /// <summary>
        /// This may be null; Convert then treats it as no pillars.
        /// </summary>
        private List<Pillar> Pillars { get; }
        private List<OcxMeshGeometry> MeshGeometries { get; } = new List<OcxMeshGeometry>();

        public PillarsConverterLight(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory factory, List<Pillar> pillars)
            : base(model, geometryService, vessel, factory)
        {
            Pillars = pillars;
        }

        public void Convert()
        {
            foreach (var pillar in Pillars ?? new List<Pillar>())
            {
                ConvertBase(ConvertPillar, pillar);
            }
        }

        public List<OcxMeshGeometry> GetMesh()
        {
            Convert();
            return MeshGeometries;
        }

        private void ConvertPillar(Pillar pillar)
        {
            // A pillar without a trace line produces no mesh.
            if (pillar?.TraceLine == null)
                return;

            var modelPillar = new Stiffener();
            DexConverterFactory.Create<PillarProfileConverter>(pillar, modelPillar, false).Convert();
            // Without a converted profile there are no web or flange sizes, so the pillar is
            // skipped.
            if (modelPillar.ProfilePropertyEntries.Count == 0)
                return;

            var curve = DexConverterFactory.Create<OcxCurvesConverter>()
                .ConvertToGeometryCurvesGlobalCoords(new List<OcxCurve> { pillar.TraceLine })
                .FirstOrDefault();
            // At least two points are needed to define a direction and one segment.
            if (curve == null || curve.CurvePoints.Count < 2)
                return;

            // There is one tangent per curve point. The web direction is a normalized vector
            // orthogonal to that tangent.
            var tangents = curve.CurvePoints.Select(p => curve.GetDirectionVector(p.Point3D)).ToList();
            var webDirections = tangents.Select(VectorHelper.GetNormalizedOrthogonal).ToList();
            var points = new List<Point3D>();
            var normals = new List<Vector3D>();
            var indices = new List<int>();
            // Only the first profile entry is used, even if the profile converter produced more
            // than one.
            var properties = modelPillar.ProfilePropertyEntries[0].Properties;
            GrStiffener.PrepareStiffenerWebAndFlange(properties, PanelSides.Both, FlangeOrientations.Parallel,
                properties.FlangeBreadth.ValueInMeter, modelPillar.ProfileOffset, curve.CurvePoints, tangents, webDirections,
                points, normals, indices);

            var surface = new SurfacePlanePatch();
            var mesh = new MeshTriangles(surface);
            // Vertices are added in the same order as the points, so the indices produced above
            // address them directly.
            mesh.VertexList.AddRange(points.Select(v => new Point3DS(v.X, v.Y, v.Z)));
            // Only whole triples become triangles; for example, 7 indices give two triangles, and
            // the last index is dropped.
            for (var i = 0; i + 2 < indices.Count; i += 3)
            {
                mesh.Triangles.Add(new SurfaceTriangle(indices[i], indices[i + 1], indices[i + 2]));
            }

            surface.Mesh = mesh;
            MeshGeometries.Add(new OcxMeshGeometry(null, pillar, [surface]));
        }

        protected override string ErrorMessageObjectInfo() => "Pillar ";

        protected override void Validate()
        {
        }
    }
}
