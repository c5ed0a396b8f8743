/*
 * Draws a node's selection or hover marker as a sphere at its displaced position, with an optional
 * arrow whose tip touches the node. Generate clears and rebuilds the composite model each time it
 * is called. Its two static factories size both shapes from the provider's average element size,
 * and the flat shell and line element markers share them.
 */
using GALDALOR.Commons.SurfaceGeometry.Graphics.Model;
using OBBEBEX.One.Graphics;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.Graphics.SelectionMarkers;

public class GrNodeMarker : CompositeModel
{
    #region Fields

    private readonly Node _node;
    private readonly IGraphicsFactory _factory;
    private readonly bool _isHoverMarker;
    private readonly bool _showArrow;
    private readonly FEMDataProvider _femDataProvider;
    #endregion

    #region Constructor/Initializer/Destructor
    public GrNodeMarker(IGraphicsFactory factory, Node node, FEMDataProvider femDataProvider, bool isHoverMarker = false, bool showArrow = false) : base(factory)
    {
        this._factory = factory;
        this._node = node;
        this._femDataProvider = femDataProvider;
        this._isHoverMarker = isHoverMarker;
        this._showArrow = showArrow;
        Name = (this._isHoverMarker ? "Hover" : "Marker") + "_Node_" + node.Id.ToString();
    }
    #endregion

    #region Methods
    public void Generate()
    {
        Clear();

        // The null-conditional check covers both a null node and a node without global
        // coordinates, and either case leaves the model empty.
        if (_node?.Gcoord == null)
        {
            return;
        }

        Point3D point = FEAHelper.GetNodePositionWithDisplacementInMeter(_femDataProvider, _node);
        Color color = this._isHoverMarker ? FEADisplayOptions.HoverMarkerColor : FEADisplayOptions.SelectionMarkerColor;
        Add(CreateNodePointModel(_factory, point, color, _femDataProvider.AverageElementSize));
        if (!this._isHoverMarker && this._showArrow && FEADisplayOptions.ShowSelectionMarkerArrows)
        {
            Add(CreateNodeArrowModel(_factory, point, color, _femDataProvider.AverageElementSize, _node, "Arrow_Node_" + this._node.Id.ToString()));
        }
    }
    #endregion

    #region Graphics
    public static Model CreateNodePointModel(IGraphicsFactory factory, Point3D position, Color color, double averageElementSize)
    {
        // The diameter is a fifth of the average element size, so an average size of 2.5 gives a
        // sphere 0.5 across.
        SphereModel sphereModel = new SphereModel(factory)
        {
            Center = position,
            Diameter = averageElementSize * 0.2,
            Material = new ColorMaterial(factory, color)
        };
        return sphereModel;
    }

    public static Model CreateNodeArrowModel(IGraphicsFactory factory, Point3D position, Color color, double averageElementSize, object tag, string name)
    {
        double arrowLength = averageElementSize * FEADisplayOptions.NodeMarkerArrowLengthElementMultiplier;
        // The vector points along -(1,1,1), so subtracting it puts the start diagonally out along
        // +(1,1,1) and the arrow points back onto the node. With a length of 3, each start offset
        // component is 3/√3 ≈ 1.732.
        Vector3D arrowVector = new Vector3D(1, 1, 1).Normalized() * -arrowLength;
        Point3D arrowStart = position - arrowVector;
        Point3D arrowEnd = position;

        var arrowModel = new ArrowModel(factory);
        arrowModel.BeginInit();

        arrowModel.Diameter = averageElementSize * FEADisplayOptions.NodeMarkerArrowDiameterMultiplier;
        arrowModel.Divisions = FEADisplayOptions.NodeMarkerArrowDivisions;
        arrowModel.Start = arrowStart;
        arrowModel.End = arrowEnd;
        arrowModel.Material = new ColorMaterial(factory, color);
        // The tag is the node or element the caller passes in, and the name follows the
        // Arrow_<type>_<id> pattern the callers build.
        arrowModel.Tag = tag;
        arrowModel.Name = name;

        arrowModel.EndInit();

        return arrowModel;
    }
    #endregion
}
