using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.Visualization;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Implementor class for point models.
    /// </summary>
    public class PointModelImplementor : ModelImplementor<PointPart>, IPointModelImplementor
    {
        #region Public Properties

        /// <summary>
        /// Sets the color of the point model.
        /// </summary>
        public Color Color { set => Target.Color = value; }

        /// <summary>
        /// True if the point model is selectable.
        /// </summary>
        public override bool IsSelectable { get => Target.Selectability; set => Target.Selectability = value; }

        /// <summary>
        /// Sets the geometry of the point model.
        /// </summary>
        public IPointGeometryImplementor Geometry { set => ApplyGeometry(value); }

        /// <summary>
        /// Sets the size of the point model.
        /// </summary>
        public double Size { set => Target.Size = ((float)value); }

        #endregion

        /// <summary>
        /// Applies the given transformation to the model.
        /// </summary>
        /// <param name="matrix">The transformation to apply.</param>
        public override void ApplyTransform(Mat4d matrix)
        {
            ApplyTransformToPart(Target.Target, matrix);
        }

        /// <summary>
        /// Removing the part's own transformation gives bounds in the model's local space.
        /// </summary>
        public override Rect3D GetBounds()
        {
            var bounds = Target.GetBounds();

            var localTransform = Target.Target.Transformation.ToOne().Inverse();
            // The inverse is computed before this check, so a transformation that cannot be
            // inverted is still inverted even when the result is discarded.
            if (!IncludeInBounds)
            {
                return Rect3D.Empty;
            }

            return localTransform.Transform(bounds);
        }

        public override Rect3D GetBoundsWithTransformation()
        {
            if (!IncludeInBounds)
            {
                return Rect3D.Empty;
            }

            return Target.GetBounds();
        }

        #region Private Methods

        /// <summary>
        /// Applies geometry data to the model.
        /// </summary>
        /// <param name="value">The geometry data to apply.</param>
        private void ApplyGeometry(IPointGeometryImplementor value)
        {
            PointGeometryImplementor geometryImplementor = value as PointGeometryImplementor;
            // Only the concrete implementor carries vertices; any other implementor, or null,
            // leaves the current data untouched.
            if (geometryImplementor?.vertexCollectionImplementor == null)
            {
                return;
            }

            // Built data is cached on the geometry implementor, so later assignments reuse it and
            // later vertex changes are not picked up here.
            if (geometryImplementor.Data == null)
            {
                geometryImplementor.Data = new PointData
                {
                    Vertices = geometryImplementor.vertexCollectionImplementor.Positions
                };
            }

            Target.SetData(geometryImplementor.Data, false, 0);
        }

        #endregion
    }
}
