/*
 * Builds the selection or hover marker for a flat shell element as a closed outline through its
 * displaced node positions. It can also add node spheres and an arrow at the centroid. Generate
 * clears the composite model and rebuilds it, so it can be called again after displacements or
 * display options change. The two static helpers convert nodes to displaced points and average
 * them, and GrLineElementMarker reuses both.
 */
using System.Diagnostics.CodeAnalysis;
using GALDALOR.Commons.SurfaceGeometry.Graphics.Model;
using OBBEBEX.One.Graphics;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.Graphics.SelectionMarkers;

public class GrFlatShellMarker : CompositeModel
{
    #region Fields

    private readonly FlatShell _flatShell;
    private readonly IGraphicsFactory _factory;
    private readonly bool _isHoverMarker;
    private readonly bool _showArrow;
    private readonly FEMDataProvider _femDataProvider;
    #endregion

    #region Constructor/Initializer
    public GrFlatShellMarker(IGraphicsFactory factory, FlatShell flatShell, FEMDataProvider femDataProvider, bool isHoverMarker = false, bool showArrow = false) : base(factory)
    {
        this._factory = factory;
        this._flatShell = flatShell;
        this._femDataProvider = femDataProvider;
        this._isHoverMarker = isHoverMarker;
        this._showArrow = showArrow;
        // The name joins the marker kind and element id, so a hover marker for shell 42 is named
        // Hover_FlatShell_42.
        Name = (this._isHoverMarker ? "Hover" : "Marker") + "_FlatShell_" + flatShell.Id.ToString();
    }
    #endregion

    #region Methods

    public void Generate()
    {
        Clear();

        List<Point3D> points = ConvertToPoints3DWithDisplacementInMeter(_femDataProvider, _flatShell.Nodes);
        // Fewer than three points cannot form a polygon, so the model stays empty after the Clear
        // above.
        if (points.Count < 3)
        {
            return;
        }

        List<Point3D> points3D = new List<Point3D>();
        List<int> indicies = new List<int>();

        Point3D p0 = points[0];
        points3D.Add(p0);
        indicies.Add(0);

        for (int i = 1; i < points.Count; i++)
        {
            Point3D p = points[i];
            points3D.Add(p);

            // Each vertex after the first is listed twice, so consecutive index pairs form
            // segments. For four points the list becomes 0,1,1,2,2,3 before the closing pair.
            indicies.Add(i);
            indicies.Add(i);
        }

        // This final index pairs the last vertex with vertex 0, so four points give
        // 0,1,1,2,2,3,3,0 and the outline closes.
        indicies.Add(0);

        var geometry = GeometryHelper.CreateLineGeometry(_factory, points3D, indicies);
        Color color = this._isHoverMarker ? FEADisplayOptions.HoverMarkerColor : FEADisplayOptions.SelectionMarkerColor;
        var lineModel = GeometryHelper.CreateLineModel(_factory, geometry, true, _flatShell, string.Empty, color, FEADisplayOptions.FlatShellMarkerLineThickness);
        Add(lineModel);

        if (FEADisplayOptions.ShowElementMarkerNodePoints)
        {
            foreach (var point in points)
            {
                // The sphere size scales with the provider's average element size, so markers stay
                // proportional to the mesh.
                Add(GrNodeMarker.CreateNodePointModel(_factory, point, color, _femDataProvider.AverageElementSize));
            }
        }

        // The arrow is drawn only for selection markers, never hover markers, and needs both the
        // constructor flag and the global display option.
        if (!this._isHoverMarker && this._showArrow && FEADisplayOptions.ShowSelectionMarkerArrows)
        {
            Add(GrNodeMarker.CreateNodeArrowModel(_factory, GetCentreWithDisplacementInMeter(_femDataProvider, points), color, _femDataProvider.AverageElementSize, this._flatShell, "Arrow_FlatShell_" + this._flatShell.Id.ToString()));
        }
    }

    #endregion

    #region Static methods
    public static List<Point3D> ConvertToPoints3DWithDisplacementInMeter(FEMDataProvider femDataProvider, List<Node> nodes)
    {
        List<Point3D> result = new List<Point3D>();
        // A null or empty node list yields an empty list, which Generate then treats as too few
        // points.
        if (nodes == null || nodes.Count <= 0)
        {
            return result;
        }

        foreach (Node node in nodes)
        {
            result.Add(FEAHelper.GetNodePositionWithDisplacementInMeter(femDataProvider, node));
        }

        return result;
    }

    [SuppressMessage("Usage", "VSTHRD002:Avoid problematic synchronous waits", Justification = "Suppressed as is, same as original, refactor later on.")]
    public static Point3D GetCentreWithDisplacementInMeter(FEMDataProvider femDataProvider, List<Point3D> elementPoints)
    {
        // An empty list returns Point3D.Undefined instead of dividing by a zero count.
        if (elementPoints.Count == 0)
        {
            return Point3D.Undefined;
        }

        Vector3D summation = new Vector3D();

        foreach (var point in elementPoints)
        {
            summation += point;
        }

        // This is the arithmetic mean. Points (0,0,0), (2,0,0), (2,2,0) and (0,2,0) sum to
        // (4,4,0), and dividing by 4 gives (1,1,0).
        summation /= (double)elementPoints.Count;

        Point3D result = summation;
        return result;
    }

    #endregion
}
