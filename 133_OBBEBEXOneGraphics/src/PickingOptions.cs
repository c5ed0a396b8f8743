namespace OBBEBEX.One.Graphics
{
    using System;

    using OBBEBEX.One.Geometry;

    /// <summary>
    ///     The picking options.
    /// </summary>
    public class PickingOptions
    {
        /// <summary>
        ///     Gets or sets a value indicating whether to pick the end points on lines.
        /// </summary>
        public bool CanPickEndPoints { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether to pick intersections between lines.
        /// </summary>
        public bool CanPickIntersections { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether to pick lines near the point if the point is not near a line.
        /// </summary>
        public bool CanPickNearPoints { get; set; }

        /// <summary>
        ///     Gets or sets the filter action that determines the objects that
        ///     can be picked. The filter function should return true to accept the
        ///     specified object.
        /// </summary>
        public Func<object, bool> CanPickObject { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether to pick perpendiculars on lines.
        /// </summary>
        public bool CanPickPerpendiculars { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether to pick points.
        /// </summary>
        public bool CanPickPoints { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether to pick tangents on lines.
        /// </summary>
        public bool CanPickTangents { get; set; }

        /// <summary>
        /// Plane used for picking; the shown code gives it no default.
        /// </summary>
        public Plane PickingPlane { get; set; }

        /// <summary>
        ///     Gets or sets the PickingRay used with models that are not associated with a viewport.
        ///     Models that are associated with a viewport use the ray associated with the viewport (PickingRay).
        /// </summary>
        public Ray3D PickingRay { get; set; }

        /// <summary>
        ///     Gets or sets the point to pick near (2D).
        /// </summary>
        public Point Point { get; set; }

        /// <summary>
        ///     Gets or sets the ray to pick on.
        /// </summary>
        public Ray3D Ray { get; set; }

        /// <summary>
        ///     Gets or sets the screen distance tolerance.
        /// </summary>
        public double ScreenDistanceTolerance { get; set; }

        /// <summary>
        ///     Gets or sets the world distance tolerance for pickingedge.
        /// </summary>
        public double WorldDistanceTolerance { get; set; }
    }
}
