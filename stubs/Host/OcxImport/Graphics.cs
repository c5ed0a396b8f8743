// Stand-in for the hull application's structural graphics (GALDALOR.Commons.StructuralModel.Graphics)
// and its JSON geometry export types (GALDALOR.Commons.StructuralModel.Export). The stiffener
// builder draws the web and flange strips of the profile it is handed; the others add no mesh.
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
        /// away along its web direction, joined into two triangles per curve segment. A profile with
        /// a flange gets it as a second strip across the top of the web, flangeBreadth wide: to the
        /// side of web x tangent for a parallel flange and to the other side for an opposite one;
        /// T, I, box and tube sections have it centred on the web.
        /// </summary>
        public static void PrepareStiffenerWebAndFlange(ProfileProperties properties, PanelSides sides, FlangeOrientations flangeOrientation,
            double flangeBreadth, ProfileOffset offset, List<CurvePoint> curvePoints, List<Vector3D> tangents,
            List<Vector3D> webDirections, List<Point3D> vertices, List<Vector3D> normals, List<int> indices)
        {
            var height = properties.WebHeight.ValueInMeter;
            for (var i = 0; i < curvePoints.Count && i < webDirections.Count; i++)
            {
                var foot = curvePoints[i].Point3D;
                var normal = i < tangents.Count ? Vector3D.CrossProduct(tangents[i], webDirections[i]) : Vector3D.Undefined;
                AddStripSection(foot, foot + webDirections[i] * height, normal, i > 0, vertices, normals, indices);
            }

            if (!(flangeBreadth > 0))
            {
                return;
            }

            var side = flangeOrientation == FlangeOrientations.Opposite ? -1.0 : 1.0;
            var start = properties.IsAsymetric ? 0.0 : -flangeBreadth / 2;
            for (var i = 0; i < curvePoints.Count && i < webDirections.Count && i < tangents.Count; i++)
            {
                var top = curvePoints[i].Point3D + webDirections[i] * height;
                var across = Vector3D.CrossProduct(webDirections[i], tangents[i]).Normalized() * side;
                AddStripSection(top + across * start, top + across * (start + flangeBreadth), webDirections[i], i > 0,
                    vertices, normals, indices);
            }
        }

        /// <summary>Adds the two edge points of a strip's section, and the two triangles to the previous section.</summary>
        private static void AddStripSection(Point3D first, Point3D second, Vector3D normal, bool joinToPrevious,
            List<Point3D> vertices, List<Vector3D> normals, List<int> indices)
        {
            var index = vertices.Count;
            vertices.Add(first);
            vertices.Add(second);
            normals.Add(normal);
            normals.Add(normal);
            if (joinToPrevious)
            {
                indices.AddRange(new[] { index - 2, index, index - 1, index - 1, index, index + 1 });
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
