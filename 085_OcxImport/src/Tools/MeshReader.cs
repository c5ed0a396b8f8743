/*
 * Turns the various mesh and structure representations into one form, an array of points plus a
 * flat index array where each three consecutive entries form a triangle. CogProvider consumes this
 * form for its area-weighted centroids. Triangle meshes are checked first, and UV meshes are
 * triangulated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.StructuralModel.Graphics;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceGeometry;
using OcxImport.ExtensionMethods;
using Point3D = GALDALOR.Commons.SurfaceGeometry.Point3DS;

namespace OcxImport.Tools;

public class MeshReader
{
    private static bool ValidateInput(MeshTriangles mesh)
    {
        // Null and empty lists are both rejected here.
        if ((mesh.Triangles?.Count ?? 0) == 0 || (mesh.VertexList?.Count ?? 0) == 0)
        {
            return false;
        }

        // Only the largest vertex index is compared with the last vertex position, so with four
        // vertices a maximum index of 3 passes and a maximum of 2 is rejected.
        return GetLargestVertexIndex(mesh.Triangles) == mesh.VertexList.Count - 1;
    }

    private static int GetLargestVertexIndex(IEnumerable<SurfaceTriangle> triangles)
    {
        return triangles.Select(x => Math.Max(Math.Max(x.V0, x.V1), x.V2)).ToList().Max();
    }

    public static Tuple<Point3D[], int[]>? Read(MeshTriangles? geometryMesh)
    {
        if (geometryMesh == null || !ValidateInput(geometryMesh))
        {
            return null;
        }

        var points = geometryMesh.VertexList.ToArray();
        var indices = geometryMesh.Triangles
            .SelectMany(x => new List<int> { x.V0, x.V1, x.V2 }).ToArray();

        return new Tuple<Point3D[], int[]>(points, indices);
    }

    public static Tuple<Point3D[], int[]>? Read(MeshUV? geometryMesh)
    {
        if (geometryMesh == null)
        {
            return null;
        }

        var meshDataMeshData = geometryMesh.GetTriangularMesh();
        var points = meshDataMeshData.Positions.Select(x => x.ToPoint3DS()).ToArray();
        var indices = meshDataMeshData.TriangleIndices;

        return new Tuple<Point3D[], int[]>(points, indices);
    }
    
    public static Tuple<Point3D[], int[]>? Read(Stiffener stiffener)
    {
        var vertices = new List<OBBEBEX.One.Geometry.Point3D>();
        var normals = new List<Vector3D>();
        var indices = new List<int>();
        // The generator fills the three lists in place, and only the vertices and indices are
        // returned, while the normals are not used.
        GrStiffener.CreateStiffenerMeshVertexAndIndices(stiffener, vertices, normals, indices);

        return new Tuple<Point3D[], int[]>(vertices.Select(v => v.ToPoint3DS()).ToArray(), indices.ToArray());
    }
    
    public static Tuple<Point3D[], int[]>? Read(Pillar pillar)
    {
        return GrPillar.GetMesh(pillar);
    }
}
