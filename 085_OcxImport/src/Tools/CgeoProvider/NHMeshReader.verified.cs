/*
 * Accumulates triangle meshes into one target: an OcxShell, a CgeoPart fed through a CgeoFaceter,
 * or the first mesh of a JsonNode. ToShell, ToCgeo or ToJson picks the target and must be called
 * before any Read. Each Read appends the incoming vertices to the target. It also appends the
 * triangle indices, shifted by the number of vertices the target held before that read, so several
 * meshes merge into one indexed list. The MeshTriangles and list overloads silently skip input
 * whose highest index is not the last vertex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Export;

namespace OcxImport.Tools.CgeoProvider
{
    /// <summary>
    /// Reader that extracts shell model fields from a geometry mesh. A reader instance shoud read a single
    /// mesh per shell for correct results.
    /// </summary>
    public class NHMeshReader
    {
        
        /// <summary>
        /// Stays Undefined until a To* method runs. It selects the target that every append step
        /// writes to, and a later To* call switches the target.
        /// </summary>
        private NhMeshReaderTypeEnum ReaderType { get; set; } = NhMeshReaderTypeEnum.Undefined;

        /// <summary>
        /// Shell geometry is available after the reader has been set to ToShell(), and read one or more geometry meshes.
        /// </summary>
        public OcxShell ShellGeometry { get; private set; }

        /// <summary>
        /// Cgeo geometry is available after the reader has been set to ToCgeo(), and read one or more geometry meshes.
        /// </summary>
        public OBBEBEX.One.Graphics.C3.CgeoPart CgeoGeometry { get; private set; }

        /// <summary>
        /// JsonNode node is available after the reader has been set to ToJson(), and read one or more geometry meshes.
        /// </summary>
        public JsonNode JsonNode { get; private set; }

        /// <summary>
        /// A new faceter is created by each ToCgeo call. In Cgeo mode vertices and triangles go
        /// through it, while index offsets are read from CgeoGeometry.Vertices.
        /// </summary>
        private CgeoFaceter CgeoFaceter { get; set; }

        public NHMeshReader ToShell(OcxShell shell)
        {
            ShellGeometry = shell;
            ReaderType = NhMeshReaderTypeEnum.ToShell;
            // InitializeGeometry branches on ReaderType, so the type must be set first.
            InitializeGeometry();
            return this;
        }

        public NHMeshReader ToCgeo(OBBEBEX.One.Graphics.C3.CgeoPart cgeoPart)
        {
            CgeoGeometry = cgeoPart;
            ReaderType = NhMeshReaderTypeEnum.ToCgeo;
            // The faceter wraps the new part before anything is read into it.
            CgeoFaceter = new CgeoFaceter(CgeoGeometry);
            InitializeGeometry();
            return this;
        }

        public NHMeshReader ToJson(JsonNode jsonNode)
        {
            JsonNode = jsonNode;
            ReaderType = NhMeshReaderTypeEnum.ToJson;
            // For Json, InitializeGeometry replaces Meshes with one empty mesh, so any meshes
            // already on the node are dropped.
            InitializeGeometry();
            return this;
        }
        
        private static bool ValidateInput(MeshTriangles mesh)
        {
            // Missing or empty lists reject the mesh, which also keeps the Max call below off an
            // empty sequence.
            if ((mesh.Triangles?.Count ?? 0) == 0 ||
                (mesh.VertexList?.Count ?? 0) == 0)
                return false;

            // The highest index must be exactly the last vertex. With 4 vertices, triangles
            // (0,1,2) and (1,2,3) give max 3 = 4-1 and are accepted; (0,1,2) alone gives 2 and is
            // rejected.
            return GetLargestVertexIndex(mesh.Triangles) == mesh.VertexList.Count - 1;
        }

        private static int GetLargestVertexIndex(IEnumerable<SurfaceTriangle> triangles)
        {
            // Takes the largest of each triangle's three corners, then the largest over all
            // triangles.
            return triangles
                .Select(x => Math.Max(Math.Max(x.V0, x.V1), x.V2))
                .ToList()
                .Max();
        }

        public void Read(MeshTriangles geometryMesh)
        {
            ValidateReaderType();

            // Invalid or null input returns quietly and leaves the target unchanged.
            if (geometryMesh == null || !ValidateInput(geometryMesh))
                return;

            var vertices = geometryMesh.VertexList;
            var triangles = geometryMesh.Triangles;

            // The offset is the target's vertex count before this mesh's vertices are appended, so
            // new indices point past the existing ones. A shell holding 10 vertices stores
            // triangle (0,1,2) as (10,11,12).
            var indexOffset = GetIndexOffset();

            SetTriangleVertexes(vertices);

            // The query is lazy, but indexOffset is already a fixed value, so appending vertices
            // first does not change it.
            var ind = triangles.Select(triangle => new[]
            {
                triangle.V0 + indexOffset, triangle.V1 + indexOffset, triangle.V2 + indexOffset
            });

            foreach (var newTriangle in ind)
            {
                if (ReaderType == NhMeshReaderTypeEnum.ToShell)
                    ShellGeometry.Indices.AddRange(newTriangle);

                if (ReaderType == NhMeshReaderTypeEnum.ToCgeo)
                    CgeoFaceter.AddTriangle(newTriangle[0], newTriangle[1], newTriangle[2]);

                if(ReaderType == NhMeshReaderTypeEnum.ToJson)
                    JsonNode.Meshes[0].I.AddRange(newTriangle);
            }
        }

        private int GetIndexOffset()
        {
            if (ReaderType == NhMeshReaderTypeEnum.ToShell)
                return ShellGeometry.Vertices.Count;

            if (ReaderType == NhMeshReaderTypeEnum.ToCgeo)
                return CgeoGeometry.Vertices.Count / 3; //CGEO vertex array contains the x, y, z as separate values

            if (ReaderType == NhMeshReaderTypeEnum.ToJson)
                return JsonNode.Meshes[0].V.Count;

            return 0;
        }

        public void Read(MeshUV geometryMesh)
        {
            ValidateReaderType();

            if (geometryMesh == null)
                return;

            // TriangleIndices is a flat list with three entries per triangle.
            var meshTriangles = geometryMesh.GetTriangularMesh();
            var vertices = meshTriangles.Positions;

            var indexOffset = GetIndexOffset();

            var indices = meshTriangles.TriangleIndices.Select(i => i + indexOffset).ToArray();

            SetTriangleVertexes(vertices);


            // For a shell and for Json the flat shifted list is appended as is.
            if (ReaderType == NhMeshReaderTypeEnum.ToShell)
                ShellGeometry.Indices.AddRange(indices);
            else if (ReaderType == NhMeshReaderTypeEnum.ToCgeo)
            {
                // Each consecutive triple of shifted indices becomes one faceter triangle.
                for (int i = 0; i < indices.Count(); i += 3)
                {
                    CgeoFaceter.AddTriangle(indices[i], indices[i + 1], indices[i + 2]);
                }
            }
            else if (ReaderType == NhMeshReaderTypeEnum.ToJson)
            {
                JsonNode.Meshes[0].I.AddRange(indices);
            }  
        }

        private void ValidateReaderType()
        {
            if (ReaderType == NhMeshReaderTypeEnum.Undefined)
                throw new ArgumentException(
                    "Undefined reader type. You must configure the reader with the ToShell or ToCgeo method prior to calling this method.");
        }

        private void InitializeGeometry()
        {
            if (ReaderType == NhMeshReaderTypeEnum.ToShell)
            {
                // Only missing lists are created, so a shell passed in with geometry keeps it and
                // later reads append to it.
                if (ShellGeometry.Vertices == null)
                    ShellGeometry.Vertices = new List<Point3D>();

                if (ShellGeometry.Indices == null)
                    ShellGeometry.Indices = new List<int>();
            }
            else if (ReaderType == NhMeshReaderTypeEnum.ToJson)
            {
                // N is created empty here and is not filled by any Read.
                JsonNode.Meshes = new List<JsonMesh>
                {
                    new JsonMesh()
                    {
                        I = new List<int>(),
                        V = new List<JsonP3D>(),
                        N = new List<JsonP3D>()
                    }
                };
            }
        }

        public void Read(List<Point3D> vertices, List<Vector3D> normals, List<int> indexes)
        {
            // Only the shell target is accepted; Cgeo and Json modes throw.
            if (ReaderType != NhMeshReaderTypeEnum.ToShell)
                throw new ArgumentException(
                    "Invalid reader type. You must configure the reader with the ToShell method prior to calling this method.");

            InitializeGeometry();

            // Rejects empty input, an index count that is not a multiple of three, or a highest
            // index other than the last vertex.
            if (!ValidateInput(vertices, normals, indexes))
                return;

            InitializeGeometry();
            // Indexes go in before vertices because SetTriangleIndexes takes its offset from the
            // current vertex count; swapping the calls would also shift by the vertices of this
            // read.
            SetTriangleIndexes(indexes);
            SetTriangleVertexes(vertices);
        }

        private void SetTriangleVertexes(IEnumerable<Point3D> vertices)
        {
            if (ReaderType == NhMeshReaderTypeEnum.ToShell)
                ShellGeometry.Vertices.AddRange(vertices.Select(ToPoint3D));

            // Vertices reach the faceter one at a time, in order, so their positions match the
            // shifted indices.
            if (ReaderType == NhMeshReaderTypeEnum.ToCgeo)
                vertices.ToList().ForEach(x => CgeoFaceter.AddVertex(x));

            // Coordinates are copied into JsonP3D values on the single Json mesh.
            if (ReaderType == NhMeshReaderTypeEnum.ToJson)
                JsonNode.Meshes[0].V.AddRange(vertices.Select(v => new JsonP3D() { X = v.X, Y = v.Y, Z = v.Z }).ToList());
        }

        private void SetTriangleVertexes(IEnumerable<Point3DS> vertices)
        {
            // Converts each Point3DS and reuses the Point3D path, so both vertex types share one
            // offset rule.
            SetTriangleVertexes(vertices.Select(ToPoint3D));
        }

        private static Point3D ToPoint3D(Point3DS point)
        {
            return new Point3D(point.X, point.Y, point.Z);
        }

        private static Point3D ToPoint3D(Point3D point)
        {
            return new Point3D(point.X, point.Y, point.Z);
        }

        private void SetTriangleIndexes(IReadOnlyList<int> indexes)
        {
            // A non-shell target reads its count from CgeoGeometry, three values per vertex.
            var indexOffset =
                ReaderType == NhMeshReaderTypeEnum.ToShell ? ShellGeometry.Vertices.Count : CgeoGeometry.Vertices.Count / 3;

            // Integer division groups the flat list into triangles; 9 indexes give 3 triangles at
            // base indexes 0, 3 and 6.
            for (var i = 0; i < indexes.Count / 3; i++)
            {
                var baseIndex = i * 3;

                var newIndexes = new[]
                {
                    indexes[baseIndex] + indexOffset, indexes[baseIndex + 1] + indexOffset,
                    indexes[baseIndex + 2] + indexOffset
                };

                if (ReaderType == NhMeshReaderTypeEnum.ToShell)
                    ShellGeometry.Indices.AddRange(newIndexes);
                else if (ReaderType == NhMeshReaderTypeEnum.ToCgeo)
                    CgeoFaceter.AddTriangle(newIndexes[0], newIndexes[1], newIndexes[2]);
            }
        }

        private static bool ValidateInput(List<Point3D> triangles, List<Vector3D> normals, IReadOnlyCollection<int> indexes)
        {
            if (triangles == null || triangles.Count == 0 || indexes == null || indexes.Count == 0 || indexes.Count % 3 != 0)
                return false;

            // With 3 points and indexes 0,1,2 the maximum is 2 = 3-1, so the input is accepted.
            return indexes.Max() == triangles.Count - 1;
        }
    }
}
