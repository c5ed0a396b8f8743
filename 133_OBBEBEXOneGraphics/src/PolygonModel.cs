/*
 * Builds a renderable polygon mesh from Positions and FaceIndices by rebuilding a set of child
 * models each time UpdateModel runs. Faces become one triangle mesh, plus a second mesh for
 * selected faces. Edges become cylinder tubes or lines, and vertices become points, spheres or
 * both. UpdateModel computes per-face centers and normals before edges are built, because the edge
 * builders read faceNormals for sharp-edge tests and tube orientation. AddFaces fills
 * triangleIndices and triangleIndexToFaceIndex, which SplitTriangleIndicesBySelection and
 * GetFacesFromVertices read, so those lookups depend on faces having been built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics;

public class PolygonModel : CompositeModel, IPickableModel
{
    /// <summary>
    /// One entry per triangle in triangleIndices, holding the number of the FaceIndices entry that
    /// produced it; entry i describes indices 3i to 3i+2. AddFaces rebuilds it.
    /// </summary>
    private IList<int> triangleIndexToFaceIndex;
    /// <summary>
    /// Average of each face's corner positions, one per FaceIndices entry, filled by
    /// UpdateCentersAndNormals.
    /// </summary>
    private IList<Point3D> faceCenters;
    private IList<int[]> faceIndices;
    /// <summary>
    /// Unit normal per face, in FaceIndices order, filled by UpdateCentersAndNormals; the edge
    /// builders index it by face number, so it has to be computed before AddEdges runs.
    /// </summary>
    private IList<Vector3D> faceNormals;
    private IList<Point3D> positions;
    /// <summary>
    /// Holds the highlight mesh model that AddFaces creates when SelectedFaces is not empty.
    /// </summary>
    private MeshGeometryModel selectedGeometryModel;
    /// <summary>
    /// Triangle list of the face mesh, three entries per triangle, as indices into the per-face
    /// vertex list built by AddFaces rather than into Positions.
    /// </summary>
    private IList<int> triangleIndices;
    /// <summary>
    /// Read by face number in AddFaces, so when set it needs an entry for every face reached,
    /// including empty faces, because those also advance the face number.
    /// </summary>
    private IList<double> faceColorValues;

    public PolygonModel(IGraphicsFactory factory)
        : base(factory)
    {
        Factory = factory;
        // With these defaults faces are red in front and blue behind, and edges and vertices are
        // hidden; because EdgeDiameter is 0.1 and EdgeThickness is 0, edges that are switched on
        // later are drawn as cylinders.
        BeginInit();
        ShowFaces = true;
        FaceColor = Colors.Red;
        BackFaceColor = Colors.Blue;
        FaceShrinkFactor = 0;
        ShowEdges = false;
        ShowEdgeCaps = false;
        ShowOnlySharpEdges = false;
        SharpEdgeLimit = 45.0;
        EdgeColor = Colors.White;
        EdgeThickness = 0;
        EdgeDiameter = 0.1;
        EdgeDivisions = 4;
        ShowVertices = false;
        VertexSize = 0;
        VertexDiameter = 0.7;
        VertexDivisions = 4;
        SelectionColor = Colors.Yellow;
        IsEdgeSelectable = true;
        EndInit();
    }

    /// <summary>
    /// AddEdges combines this with IsSelectable; edge models are selectable only when both are
    /// true.
    /// </summary>
    public bool IsEdgeSelectable { get; set; }

    /// <summary>
    /// Gets or sets the indexed representation of the polygons.
    /// </summary>
    public IList<int[]> FaceIndices
    {
        get { return faceIndices; }
        set { SetValue(ref faceIndices, value); }
    }

    /// <summary>
    /// Gets or sets the data to color each individual triangle face.
    /// Use the ColorValues, ColorPalette and ColorRange properties.
    /// </summary>
    public IList<double> FaceColorValues
    {
        get { return faceColorValues; }
        set { SetValue(ref faceColorValues, value); }
    }

    /// <summary>
    /// Gets or sets the positions.
    /// </summary>
    /// <value>The positions.</value>
    public IList<Point3D> Positions
    {
        get { return positions; }
        set { SetValue(ref positions, value); }
    }

    public IList<int> SelectedEdges { get; set; }

    /// <summary>
    /// Face numbers (positions in FaceIndices) that are drawn with SelectionColor instead of the
    /// face materials; AddFaces and SplitTriangleIndicesBySelection read it.
    /// </summary>
    public IList<int> SelectedFaces { get; set; }

    public IList<int> SelectedVertices { get; set; }

    public Color EdgeColor { get; set; }

    public double EdgeDiameter { get; set; }

    public int EdgeDivisions { get; set; }

    public double EdgeThickness { get; set; }

    public bool ShowOnlySharpEdges { get; set; }

    public bool ShowFaces { get; set; }

    public bool ShowEdges { get; set; }

    public bool ShowEdgeCaps { get; set; }

    public bool ShowVertices { get; set; }


    /// <summary>
    /// Angle in degrees between the normals of two faces that share an edge; with
    /// ShowOnlySharpEdges on, edges below this angle are hidden.
    /// </summary>
    public double SharpEdgeLimit { get; set; }

    public Color FaceColor { get; set; }

    public Color BackFaceColor { get; set; }

    /// <summary>
    /// When set, this replaces FaceColor for front faces, as BackMaterial replaces BackFaceColor
    /// for back faces.
    /// </summary>
    public Material Material { get; set; }

    public Material BackMaterial { get; set; }

    /// <summary>
    /// Fraction by which each face's corners move toward the face center: 0 keeps faces as given,
    /// 0.5 halves them, and 1 or more draws no faces.
    /// </summary>
    public double FaceShrinkFactor { get; set; }

    public Color SelectionColor { get; set; }

    public Color VertexColor { get; set; }

    public double VertexDiameter { get; set; }

    public int VertexDivisions { get; set; }

    /// <summary>
    /// Size of point sprites for vertices; when it is above 0, AddVertices adds a point model
    /// alongside any spheres from VertexDiameter.
    /// </summary>
    public double VertexSize { get; set; }

    protected IGraphicsFactory Factory { get; }

    /// <summary>
    /// Yields, in Positions order, every position whose distance to the pick ray is below
    /// WorldDistanceTolerance. When the tolerance is 0 or negative, the nearest position found by
    /// the loop is also yielded after it; if Positions is empty, that yielded value is null.
    /// </summary>
    public IEnumerable<PickingResult> Pick(PickingOptions options)
    {
        PickingResult nearest = null;
        foreach (Point3D p in Positions)
        {
            double distance = options.Ray.DistanceTo(p);
            if (distance < options.WorldDistanceTolerance)
            {
                var result = new PickingResult
                {
                    Object1 = this,
                    Point = p,
                    ResultType = PickingResultType.Near,
                    WorldDistance = distance
                };
                yield return result;
            }

            // Tracks the closest position seen so far regardless of tolerance; on a tie the
            // earlier point is kept.
            if (nearest == null || distance < nearest.WorldDistance)
            {
                nearest = new PickingResult
                {
                    Object1 = this,
                    Point = p,
                    ResultType = PickingResultType.Near,
                    WorldDistance = distance
                };
            }
        }

        if (options.WorldDistanceTolerance <= 0)
        {
            yield return nearest;
        }
    }

    /// <summary>
    /// Removes all child models, then rebuilds them from the current property values in this order:
    /// faces, edges, vertices.
    /// </summary>
    protected override void UpdateModel(IEnumerable<string> changedProperties)
    {
        Clear();

        // Without positions or faces the model stays empty after Clear.
        if (positions == null || faceIndices == null)
        {
            return;
        }

        // These are the same conditions under which AddEdges draws anything, so faceNormals is
        // current whenever the edge builders read it.
        if (EdgeThickness > 0 || EdgeDiameter > 0)
        {
            UpdateCentersAndNormals();
        }

        if (ShowFaces)
        {
            AddFaces();
        }

        if (ShowEdges)
        {
            AddEdges();
        }

        if (ShowVertices)
        {
            AddVertices();
        }
    }

    /// <summary>
    /// Packs an undirected edge into one key, with the smaller index in the high 32 bits and the
    /// larger in the low 32 bits, so both windings give the same key. Example: (5, 2) and (2, 5)
    /// both give (2 &lt;&lt; 32) + 5.
    /// </summary>
    private static ulong GetEdgeHash(int fromIndex, int toIndex)
    {
        return ((ulong)Math.Min(fromIndex, toIndex) << 32) + (ulong)Math.Max(fromIndex, toIndex);
    }

    /// <summary>
    /// Reverses GetEdgeHash: the key from (5, 2) comes back as from 2, to 5, so fromIndex is the
    /// smaller original index.
    /// </summary>
    private static void ParseEdgeHash(ulong hash, out int fromIndex, out int toIndex)
    {
        toIndex = (int)(hash & 0xFFFFFFFF);
        hash = hash >> 32;
        fromIndex = (int)hash;
    }

    /// <summary>
    /// Appends triangles for one polygon to triangleIndexList, using the entries of polygon as
    /// corners, and returns how many it added; callers use that count to map triangles back to
    /// faces. Polygons with fewer than three corners add nothing and return 0.
    /// </summary>
    private static int TriangulatePolygon(IList<int> polygon, IList<int> triangleIndexList, bool reverse)
    {
        // Adds one triangle; reverse swaps its first and third corners, which flips the winding.
        void AddPolygonsToIndices(int polygon1, int polygon2, int polygon3)
        {
            triangleIndexList.Add(polygon[reverse ? polygon3 : polygon1]);
            triangleIndexList.Add(polygon[polygon2]);
            triangleIndexList.Add(polygon[reverse ? polygon1 : polygon3]);
        }

        int n = polygon.Count;
        switch (n)
        {
            // The fixed splits for 8 and 6 corners cut off a triangle at every other corner, then
            // fill the inner quad (1,3,5,7) or the inner triangle (1,3,5).
            case 8:
                AddPolygonsToIndices(0, 1, 7);
                AddPolygonsToIndices(1, 2, 3);
                AddPolygonsToIndices(3, 4, 5);
                AddPolygonsToIndices(5, 6, 7);
                AddPolygonsToIndices(7, 1, 5);
                AddPolygonsToIndices(3, 5, 1);
                return 6;

            case 6:
                AddPolygonsToIndices(0, 1, 5);
                AddPolygonsToIndices(1, 2, 3);
                AddPolygonsToIndices(3, 4, 5);
                AddPolygonsToIndices(1, 3, 5);
                return 4;

            case 4:
                AddPolygonsToIndices(0, 1, 2);
                AddPolygonsToIndices(2, 3, 0);
                return 2;

            case 3:
                AddPolygonsToIndices(0, 1, 2);
                return 1;

            // Any other size is fanned from corner 0, giving n - 2 triangles; a pentagon yields
            // (0,1,2), (0,2,3) and (0,3,4) and returns 3.
            default:
                int result = 0;

                for (int i = 0; i + 2 < n; i++)
                {
                    int i1 = (i + 1) % n, i2 = (i + 2) % n;
                    AddPolygonsToIndices(0, i1, i2);
                    result++;
                }

                return result;
        }
    }

    /// <summary>
    /// EdgeDiameter takes precedence: a positive diameter draws edges as tubes, and a positive
    /// EdgeThickness draws lines only when the diameter is 0 or less. A null geometry means no
    /// edges were found, and nothing is added.
    /// </summary>
    private void AddEdges()
    {
        if (EdgeDiameter > 0)
        {
            var geometry = CreateEdgeCylinderGeometry();
            if (geometry == null)
            {
                return;
            }

            var material = new ColorMaterial(Factory) { Color = EdgeColor };
            var model = new MeshGeometryModel(Factory) { Material = material, Geometry = geometry, IsSelectable = IsSelectable && IsEdgeSelectable };
            Add(model);
        }
        else if (EdgeThickness > 0)
        {
            LineGeometry geometry = CreateEdgeLineGeometry();
            if (geometry == null)
            {
                return;
            }

            var model = new LineModel(Factory)
            {
                Color = EdgeColor,
                Geometry = geometry,
                Thickness = 1,
                IsSelectable = IsSelectable && IsEdgeSelectable
            };
            Add(model);
        }
    }

    /// <summary>
    /// Gives every face its own copies of its corner vertices, so faces can be shrunk and colored
    /// independently of one another. Faces are numbered by their position in FaceIndices, and that
    /// number keys faceColorValues, SelectedFaces and triangleIndexToFaceIndex.
    /// </summary>
    private void AddFaces()
    {
        // A factor of 1 moves every corner onto its face center, which collapses each face, so
        // nothing is drawn.
        if (FaceShrinkFactor >= 1)
        {
            return;
        }

        triangleIndexToFaceIndex = new List<int>();
        triangleIndices = new List<int>();
        var vertexPositions = new List<Point3D>();
        var vertexTextures = new List<Point>();
        int collectedVertices = 0;
        int faceCount = 0;
        bool changeFaceSize = FaceShrinkFactor > 0;

        foreach (int[] faceIndexArray in FaceIndices)
        {
            int newFaceSize = faceIndexArray.Length;
            // An empty face still uses up a face number, so later faces keep matching their
            // FaceIndices positions.
            if (newFaceSize == 0)
            {
                faceCount++;
                continue;
            }

            // Local triangle corners: entry k is the index in vertexPositions of this face's k-th
            // copied vertex.
            int[] triangleFaceIndices = new int[newFaceSize];
            int k = 0;
            if (changeFaceSize)
            {
                // compute face center
                double cx = 0,
                    cy = 0,
                    cz = 0;
                foreach (int faceIndex in faceIndexArray)
                {
                    Point3D p = Positions[faceIndex];
                    cx += p.X;
                    cy += p.Y;
                    cz += p.Z;
                }

                var center = new Point3D(cx / newFaceSize, cy / newFaceSize, cz / newFaceSize);

                // loop from 0, modulo n
                foreach (int faceIndex in faceIndexArray)
                {
                    Point3D p = positions[faceIndex];
                    // Moves the corner toward the center by the factor. For a square with corners
                    // (0,0,0) to (2,2,0), the center is (1,1,0), and with factor 0.5 the corner
                    // (0,0,0) becomes (0.5,0.5,0).
                    vertexPositions.Add(p + ((center - p) * FaceShrinkFactor));

                    if (faceColorValues != null)
                    {
                        // Every corner of a face gets the same coordinate, carrying the face's
                        // value in both components, so the whole face takes one value.
                        vertexTextures.Add(new Point(faceColorValues[faceCount], faceColorValues[faceCount]));
                    }

                    triangleFaceIndices[k++] = collectedVertices++;
                }
            }
            else
            {
                // loop from 0, modulo n
                foreach (int faceIndex in faceIndexArray)
                {
                    vertexPositions.Add(positions[faceIndex]);
                    if (faceColorValues != null)
                    {
                        vertexTextures.Add(new Point(faceColorValues[faceCount], faceColorValues[faceCount]));
                    }

                    triangleFaceIndices[k++] = collectedVertices++;
                }
            }

            // triangulate the face
            int numTriangles = TriangulatePolygon(triangleFaceIndices, triangleIndices, false);
            for (int j = 0; j < numTriangles; j++)
            {
                // Adds one map entry per generated triangle, so each triangle in triangleIndices
                // can be traced back to its face.
                triangleIndexToFaceIndex.Add(faceCount);
            }

            faceCount++;
        }

        var vertices = new VertexCollection(Factory) { Positions = vertexPositions };

        if (vertexTextures.Count > 0)
        {
            vertices.TextureCoordinates = vertexTextures;
        }

        // setting MeshGeometry properties
        var normalFaces = new MeshGeometry(Factory) { Vertices = vertices };
        // Both meshes share one vertex collection; only their triangle index lists differ, as
        // split below.
        var selectedFaces = new MeshGeometry(Factory) { Vertices = vertices };
        SplitTriangleIndicesBySelection(normalFaces, selectedFaces);

        // creating the faces
        var frontColor = Material ?? new ColorMaterial(Factory, FaceColor);
        // Explicit materials take priority over the plain colors, for front and back sides alike.
        var backColor = BackMaterial ?? new ColorMaterial(Factory, BackFaceColor);
        var model = new MeshGeometryModel(Factory)
        {
            Material = frontColor,
            BackMaterial = backColor,
            Geometry = normalFaces,
            IsEyeLiftSet = IsEyeLiftSet
        };
        Add(model);

        // The highlight mesh is added only when a selection exists, and it uses the selection
        // color on both sides.
        if (SelectedFaces != null && SelectedFaces.Count > 0)
        {
            var selectionGeometryMaterial = new ColorMaterial(Factory) { Color = SelectionColor };
            selectedGeometryModel = new MeshGeometryModel(Factory)
            {
                Material = selectionGeometryMaterial,
                BackMaterial = selectionGeometryMaterial,
                Geometry = selectedFaces
            };
            Add(selectedGeometryModel);
        }
    }

    /// <summary>
    /// Point sprites and spheres are independent, so when both VertexSize and VertexDiameter are
    /// above 0, both models are added. Each position used by any face is drawn once, and positions
    /// that no face uses are skipped.
    /// </summary>
    private void AddVertices()
    {
        if (VertexSize > 0)
        {
            PointGeometry geometry = CreateVertexPointGeometry();
            if (geometry != null)
            {
                var model = new PointModel(Factory)
                {
                    Color = VertexColor,
                    Size = VertexSize,
                    Geometry = geometry,
                };
                Add(model);
            }
        }

        if (VertexDiameter > 0)
        {
            MeshGeometry geometry = CreateVertexSphereGeometry();
            if (geometry == null)
            {
                return;
            }

            var material = new ColorMaterial(Factory) { Color = VertexColor };
            var model = new MeshGeometryModel(Factory);
            model.BeginInit();
            model.Material = material;
            model.Geometry = geometry;
            model.EndInit();
            Add(model);
        }
    }

    /// <summary>
    /// Turns each collected edge into a tube whose cross-section is a circle of EdgeDivisions
    /// points and diameter EdgeDiameter, oriented by the face normal stored for that edge;
    /// ShowEdgeCaps closes the tube ends. Returns null when there are no edges, so the caller adds
    /// no model.
    /// </summary>
    private MeshGeometry CreateEdgeCylinderGeometry()
    {
        var edgeVertices = new List<Point3D>();
        var edgeUpVectors = new List<Vector3D>();
        var edgeIndices = new List<int>();
        CreateEdgeIndices(edgeVertices, edgeUpVectors, edgeIndices);

        if (edgeIndices.Count == 0)
        {
            return null;
        }

        var builder = new MeshGeometryBuilder(false, false);
        Point[] circle = MeshGeometryBuilder.GetCircle(EdgeDivisions, EdgeDiameter, true);
        builder.AddSegments(edgeVertices, edgeUpVectors, null, circle, true, true, ShowEdgeCaps);
        return builder.ToMeshGeometry(Factory);
    }

    /// <summary>
    /// Adds two positions per unique undirected edge to edgeVertices and the matching consecutive
    /// numbers 0, 1, 2, 3 and so on to edgeIndices; when edgeUpVectors is not null, it also gets
    /// one face normal per edge. Edges come from consecutive corners of each face, including the
    /// closing edge from the last corner back to the first.
    /// </summary>
    private void CreateEdgeIndices(List<Point3D> edgeVertices, List<Vector3D> edgeUpVectors, List<int> edgeIndices)
    {
        if (ShowOnlySharpEdges)
        {
            // Converts degrees to radians; 45 becomes about 0.785.
            double limit = (SharpEdgeLimit * Math.PI) / 180;

            var edgeDictionary = new Dictionary<ulong, List<int>>();

            // collect edge information for shared faces
            var edgeDictionaryUpVector = new Dictionary<ulong, Vector3D>();
            int faceIndex = 0;
            foreach (int[] faceIndexArray in FaceIndices)
            {
                for (int i = 0; i < faceIndexArray.Length; i++)
                {
                    int fromIndex = faceIndexArray[i], toIndex = faceIndexArray[(i + 1) % faceIndexArray.Length];
                    ulong hashValue = GetEdgeHash(fromIndex, toIndex);

                    if (!edgeDictionary.ContainsKey(hashValue))
                    {
                        edgeDictionary[hashValue] = new List<int>();
                        if (edgeUpVectors != null)
                        {
                            // An edge's up vector is the normal of the first face that uses that
                            // edge.
                            edgeDictionaryUpVector.Add(hashValue, faceNormals[faceIndex]);
                        }
                    }

                    edgeDictionary[hashValue].Add(faceIndex);
                }

                faceIndex++;
            }

            // get the singles and check if the faces are sharp, i.e. the angle difference is bigger than limit
            int index = 0;
            foreach (KeyValuePair<ulong, List<int>> edge in edgeDictionary)
            {
                // An edge used by only one face is a boundary edge and is always shown; for a
                // shared edge, only the first two faces are compared.
                if (edge.Value.Count > 1)
                {
                    // two faces attach to an edge
                    int firstFaceIndex = edge.Value[0], secondFaceIndex = edge.Value[1];
                    Vector3D firstNormal = faceNormals[firstFaceIndex];
                    Vector3D secondNormal = faceNormals[secondFaceIndex];

                    double result = Vector3D.DotProduct(firstNormal, secondNormal);
                    // Clamps rounding error so that Math.Acos never receives a value outside [-1,
                    // 1], which would return NaN.
                    if (result > 1)
                    {
                        result = 1;
                    }

                    if (result < -1)
                    {
                        result = -1;
                    }

                    // Coplanar faces give an angle of 0 and their shared edge is hidden; with the
                    // 45 degree default, faces that meet at 90 degrees show their edge.
                    if (Math.Abs(Math.Acos(result)) < limit)
                    {
                        // do not show: the two faces are not sharp
                        continue;
                    }
                }

                // do show: this is an edge
                ParseEdgeHash(edge.Key, out int fromIndex, out int toIndex);
                edgeVertices.Add(Positions[fromIndex]);
                edgeVertices.Add(Positions[toIndex]);
                edgeUpVectors?.Add(edgeDictionaryUpVector[edge.Key]);
                edgeIndices.Add(index++);
                edgeIndices.Add(index++);
            }
        }
        else
        {
            int edgeIndex = 0, faceIndex = 0;
            var edgeDictionary = new HashSet<ulong>();

            foreach (int[] faceIndexArray in FaceIndices)
            {
                for (int i = 0; i < faceIndexArray.Length; i++)
                {
                    int fromIndex = faceIndexArray[i], toIndex = faceIndexArray[(i + 1) % faceIndexArray.Length];
                    ulong hashValue = GetEdgeHash(fromIndex, toIndex);
                    // HashSet.Add returns false for an edge already added by an earlier face, so
                    // each shared edge is emitted once, with the normal of the first face.
                    if (edgeDictionary.Add(hashValue))
                    {
                        edgeVertices.Add(Positions[fromIndex]);
                        edgeVertices.Add(Positions[toIndex]);
                        edgeUpVectors?.Add(faceNormals[faceIndex]);
                        edgeIndices.Add(edgeIndex++);
                        edgeIndices.Add(edgeIndex++);
                    }
                }

                faceIndex++;
            }
        }
    }

    /// <summary>
    /// Uses the same edge collection without up vectors, producing a line list in which each pair
    /// of indices is one edge.
    /// </summary>
    private LineGeometry CreateEdgeLineGeometry()
    {
        var edgeVertices = new List<Point3D>();
        var edgeIndices = new List<int>();
        CreateEdgeIndices(edgeVertices, null, edgeIndices);

        if (edgeIndices.Count == 0)
        {
            return null;
        }

        return new LineGeometry(Factory)
        {
            Vertices = new VertexCollection(Factory) { Positions = edgeVertices },
            LineIndices = new IndexCollection(Factory) { Indices = edgeIndices },
        };
    }

    /// <summary>
    /// Collects one position per distinct index used by any face, in the order each index is first
    /// used.
    /// </summary>
    private PointGeometry CreateVertexPointGeometry()
    {
        // This keeps any existing triangle-to-face map, so selection lookups made after vertices
        // are built still match the face triangles.
        triangleIndexToFaceIndex ??= new List<int>();

        var positionList = new List<Point3D>();
        var sizeList = new List<double>();
        var indexSet = new HashSet<int>();

        foreach (int[] faceIndexArray in FaceIndices)
        {
            foreach (int posIndex in faceIndexArray)
            {
                if (!indexSet.Add(posIndex))
                {
                    continue;
                }

                positionList.Add(Positions[posIndex]);
                sizeList.Add(VertexDiameter);
            }
        }

        var vertices = new VertexCollection(Factory) { Positions = positionList };

        return new PointGeometry(Factory) { Vertices = vertices };
    }

    /// <summary>
    /// Adds one sphere, sized by VertexDiameter and VertexDivisions, at each distinct position that
    /// a face uses.
    /// </summary>
    private MeshGeometry CreateVertexSphereGeometry()
    {
        triangleIndexToFaceIndex ??= new List<int>();
        var indexSet = new HashSet<int>();
        var builder = new MeshGeometryBuilder(false, false);

        foreach (int[] faceIndexArray in FaceIndices)
        {
            foreach (int posIndex in faceIndexArray)
            {
                if (!indexSet.Add(posIndex))
                {
                    continue;
                }

                builder.AddSphere(Positions[posIndex], VertexDiameter, VertexDivisions);
            }
        }

        return builder.ToMeshGeometry(Factory);
    }

    /// <summary>
    /// Recomputes one center and one unit normal per face in FaceIndices order, so faceNormals[i]
    /// matches face i in the edge builders.
    /// </summary>
    private void UpdateCentersAndNormals()
    {
        faceNormals = new List<Vector3D>();
        faceCenters = new List<Point3D>();

        foreach (int[] faceIndexArray in FaceIndices)
        {
            // update center
            double cx = 0,
                cy = 0,
                cz = 0;
            foreach (int faceIndex in faceIndexArray)
            {
                cx += positions[faceIndex].X;
                cy += positions[faceIndex].Y;
                cz += positions[faceIndex].Z;
            }

            faceCenters.Add(new Point3D(cx / faceIndexArray.Length, cy / faceIndexArray.Length, cz / faceIndexArray.Length));

            // update normal
            double nx = 0,
                ny = 0,
                nz = 0;

            // The normal is a sum of cross products between the first non-zero vector from corner
            // 0 and each later vector from corner 0. For corners (0,0,0), (1,0,0) and (0,1,0), the
            // first vector is (1,0,0), and its cross product with (0,1,0) is (0,0,1).
            var temp = Vector3D.Null;
            for (int i = 1; i < faceIndexArray.Length; i++)
            {
                // Until a non-zero first vector is found, coincident corners only replace it and
                // add nothing to the sum.
                if (temp.LengthSquared < double.Epsilon)
                {
                    temp = positions[faceIndexArray[i]] - positions[faceIndexArray[0]];
                }
                else
                {
                    Vector3D temp2 = positions[faceIndexArray[i]] - positions[faceIndexArray[0]],
                        temp3 = Vector3D.CrossProduct(temp, temp2);

                    if (temp3.LengthSquared > 0)
                    {
                        nx += temp3.X;
                        ny += temp3.Y;
                        nz += temp3.Z;
                    }
                }
            }

            Vector3D normal = new Vector3D(nx, ny, nz).Normalized();
            // When every cross product vanishes, as with collinear corners or fewer than three
            // corners, the sum is zero, its normalized length is tiny or NaN, and the face falls
            // back to +Z.
            if (normal.LengthSquared < 1.00E-08 || double.IsNaN(normal.LengthSquared))
            {
                normal = Vector3D.UnitZ;
            }

            faceNormals.Add(normal);
        }
    }

    /// <summary>
    /// Without a selection, the face mesh takes triangleIndices unchanged and the selection mesh
    /// gets no indices. Otherwise each triangle goes whole into one list or the other, depending on
    /// whether its face number is in SelectedFaces.
    /// </summary>
    private void SplitTriangleIndicesBySelection(MeshGeometry normalFaces, MeshGeometry selectedFaces)
    {
        //no selected faces - no need to split
        IList<int> normalIndices;
        if (SelectedFaces == null || SelectedFaces.Count == 0)
        {
            normalIndices = triangleIndices;
            selectedFaces.TriangleIndices = null;
        }
        else
        {
            IList<int> selectedIndices = new List<int>();
            normalIndices = new List<int>();
            for (int i = 0; i < triangleIndices.Count / 3; i++)
            {
                int faceIndex = triangleIndexToFaceIndex[i];
                IList<int> target = SelectedFaces.Contains(faceIndex) ? selectedIndices : normalIndices;
                target.Add(triangleIndices[i * 3]);
                target.Add(triangleIndices[(i * 3) + 1]);
                target.Add(triangleIndices[(i * 3) + 2]);
            }

            selectedFaces.TriangleIndices = new IndexCollection(Factory) { Indices = selectedIndices };
        }

        normalFaces.TriangleIndices = new IndexCollection(Factory) { Indices = normalIndices };
    }

    /// <summary>
    /// Returns the FaceIndices entries of faces that have a triangle touching any of the given
    /// vertex numbers, listing each face at most once. The numbers index the per-face vertex list
    /// built by AddFaces, not Positions, so AddFaces must have run first.
    /// </summary>
    public List<int[]> GetFacesFromVertices(uint[] vertices)
    {
        var selectedSet = new HashSet<int>();
        var verticesSelectedSet = new HashSet<uint>(vertices);
        for (int i = 0; i < triangleIndices.Count / 3; i++)
        {
            int v1 = triangleIndices[(i * 3)], v2 = triangleIndices[(i * 3) + 1], v3 = triangleIndices[(i * 3) + 2];

            if (verticesSelectedSet.Contains((uint)v1) || verticesSelectedSet.Contains((uint)v2) || verticesSelectedSet.Contains((uint)v3))
            {
                int faceIndex = triangleIndexToFaceIndex[i];
                selectedSet.Add(faceIndex);
            }
        }

        var result = new List<int[]>();
        foreach (int res in selectedSet)
        {
            // Skips face numbers that have no entry in the current FaceIndices.
            if (res < FaceIndices.Count)
            {
                result.Add(FaceIndices[res]);
            }
        }

        return result;
    }
}
