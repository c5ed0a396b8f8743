// Stand-in for the hull application's structural graphics (GALDALOR.Commons.StructuralModel.Graphics)
// and its JSON geometry export types (GALDALOR.Commons.StructuralModel.Export). The graphics
// builders are plain: they add no mesh.
using System;
using System.Collections.Generic;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.StructuralModel.Graphics
{
    public static partial class GrStiffener
    {
        public static void CreateStiffenerMeshVertexAndIndices(Stiffener stiffener, List<Point3D> vertices, List<Vector3D> normals, List<int> indices)
        {
        }
    }

    public static partial class GrStiffener
    {
        /// <summary>
        /// The web of the profile as a strip along the curve: each point and the point a web height
        /// away along its web direction, joined into two triangles per curve segment.
        /// </summary>
        public static void PrepareStiffenerWebAndFlange(ProfileProperties properties, PanelSides sides, FlangeOrientations flangeOrientation,
            double flangeBreadth, ProfileOffset offset, List<CurvePoint> curvePoints, List<Vector3D> tangents,
            List<Vector3D> webDirections, List<Point3D> vertices, List<Vector3D> normals, List<int> indices)
        {
            var height = properties.WebHeight.ValueInMeter;
            for (var i = 0; i < curvePoints.Count && i < webDirections.Count; i++)
            {
                var foot = curvePoints[i].Point3D;
                var first = vertices.Count;
                vertices.Add(foot);
                vertices.Add(foot + webDirections[i] * height);
                var normal = i < tangents.Count ? Vector3D.CrossProduct(tangents[i], webDirections[i]) : Vector3D.Undefined;
                normals.Add(normal);
                normals.Add(normal);
                if (i > 0)
                {
                    indices.AddRange(new[] { first - 2, first, first - 1, first - 1, first, first + 1 });
                }
            }
        }
    }

    public static class GrPillar
    {
        public static Tuple<Point3DS[], int[]> GetMesh(Pillar pillar) => null;
    }
}

namespace GALDALOR.Commons.StructuralModel.Export
{
    public enum ViewCaseType { Diagram }

    public class JsonP3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public class JsonMesh
    {
        public List<int> I { get; set; }
        public List<JsonP3D> V { get; set; }
        public List<JsonP3D> N { get; set; }
    }

    public class JsonNode
    {
        public string Name { get; set; }
        public string TypeName { get; set; }
        public Guid Oid { get; set; }
        public List<JsonNode> Children { get; set; }
        public List<JsonMesh> Meshes { get; set; }
    }

    public class JsonMaterial
    {
        public float R { get; set; }
        public float G { get; set; }
        public float B { get; set; }
        public float T { get; set; }
    }

    public class JsonEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public JsonMaterial Material { get; set; }
        public double MinVal { get; set; }
        public double MaxVal { get; set; }
    }

    public class JsonValue
    {
        public int EntryId { get; set; }
        public string Label { get; set; }
        public Guid Oid { get; set; }
    }

    public class JsonViewCase
    {
        public ViewCaseType Type { get; set; }
        public string GraphicsFileName { get; set; }
        public List<JsonEntry> Entries { get; set; }
        public List<JsonValue> Values { get; set; }
    }
}
