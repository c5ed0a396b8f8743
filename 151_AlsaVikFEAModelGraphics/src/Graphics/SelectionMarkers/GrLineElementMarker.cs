/*
 * Draws the selection or hover marker for a beam or truss as a line segment between its first two
 * displaced nodes. It can add end spheres and an arrow at the centroid. It reuses the point
 * conversion and centroid helpers from GrFlatShellMarker and the sphere and arrow factories from
 * GrNodeMarker. The fields are protected and readonly, so derived classes can read but not replace
 * what the constructor stored.
 */
using System.Collections.Generic;
using GALDALOR.Commons.SurfaceGeometry.Graphics.Model;
using OBBEBEX.One.Graphics;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.Graphics.SelectionMarkers
{
    /// <summary>
    /// Represents a line element - Truss or Beam - with graphics shown when selecting a line element.
    /// </summary>
    public class GrLineElementMarker : CompositeModel
    {
        #region Fields

        protected readonly IGraphicsFactory _factory;
        protected readonly bool _isHoverMarker;
        protected readonly bool _showArrow;
        protected readonly FEMDataProvider _femDataProvider;
        protected readonly Element _element;
        #endregion

        #region Constructor/Initializer/Destructor
        public GrLineElementMarker(IGraphicsFactory factory, Element element, FEMDataProvider femDataProvider, bool isHoverMarker = false, bool showArrow = false) : base(factory)
        {
            this._factory = factory;
            this._element = element;
            this._femDataProvider = femDataProvider;
            this._isHoverMarker = isHoverMarker;
            this._showArrow = showArrow;
            Name = (this._isHoverMarker ? "Hover" : "Marker") +
                   "_" +
                   this.ElementType +
                   "_" +
                   this._element.Id.ToString();
        }

        /// <summary>
        /// Any element that is not a Beam is labelled Truss, and this label feeds both the marker
        /// name and the arrow name.
        /// </summary>
        private string ElementType
        {
            get
            {
                if (this._element is Beam)
                {
                    return "Beam";
                }

                return "Truss";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This follows the same Beam test, so every non-Beam element gets the truss marker
        /// thickness.
        /// </summary>
        protected double MarkerLineThickness
        {
            get
            {
                if (this._element is Beam)
                {
                    return FEADisplayOptions.BeamMarkerLineThickness;
                }

                return FEADisplayOptions.TrussMarkerLineThickness;
            }
        }

        /// <summary>
        /// Generate the element graphics model.
        /// </summary>
        public void Generate()
        {
            Clear();
            // A null node list or one with fewer than two nodes leaves the model empty. The Clear
            // above has still removed any earlier marker.
            if (this._element.Nodes == null || this._element.Nodes.Count < 2)
            {
                return;
            }

            List<Point3D> points3D = GrFlatShellMarker.ConvertToPoints3DWithDisplacementInMeter(this._femDataProvider, this._element.Nodes);
            // Indices 0 and 1 join only the first two points. Any further nodes are converted but
            // not drawn, although they still count toward the arrow's centroid.
            List<int> indicies = new List<int>() { 0, 1 };

            Color color = this._isHoverMarker ? FEADisplayOptions.HoverMarkerColor : FEADisplayOptions.SelectionMarkerColor;
            var geometry = GeometryHelper.CreateLineGeometry(this._factory, points3D, indicies);
            var lineModel = GeometryHelper.CreateLineModel(this._factory, geometry, false, this._element, string.Empty, color, this.MarkerLineThickness);
            Add(lineModel);

            if (FEADisplayOptions.ShowElementMarkerNodePoints)
            {
                // Spheres are placed only at the two segment ends, matching the drawn line.
                Add(this.CreateNodePoint(points3D[0]));
                Add(this.CreateNodePoint(points3D[1]));
            }

            if (!this._isHoverMarker && this._showArrow && FEADisplayOptions.ShowSelectionMarkerArrows)
            {
                // The arrow tip sits at the mean of all converted points, which is the segment
                // midpoint for a two-node element.
                Add(GrNodeMarker.CreateNodeArrowModel(this._factory, GrFlatShellMarker.GetCentreWithDisplacementInMeter(this._femDataProvider, points3D), color, this._femDataProvider.AverageElementSize, this._element, "Arrow_" + this.ElementType + "_" + this._element.Id.ToString()));
            }
        }
        #endregion

        #region Graphics
        /// <summary>
        /// Graphics inside of this compositeModel.
        /// </summary>
        private Model CreateNodePoint(Point3D position)
        {
            // The colour is chosen the same way as in Generate, so the spheres match the line.
            Color color = this._isHoverMarker ? FEADisplayOptions.HoverMarkerColor : FEADisplayOptions.SelectionMarkerColor;
            return GrNodeMarker.CreateNodePointModel(this._factory, position, color, this._femDataProvider.AverageElementSize);
        }
        #endregion
    }
}
