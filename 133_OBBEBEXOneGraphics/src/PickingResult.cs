namespace OBBEBEX.One.Graphics
{
    using OBBEBEX.One.Geometry;

    /// <summary>
    ///     A result for a unique picking.
    /// </summary>
    public class PickingResult
    {
        /// <summary>
        ///     Gets or sets the 3D coordinate (if one or more of the picked objects is a visualization model).
        /// </summary>
        public Point3D Point { get; set; }

        /// <summary>
        ///     Gets or sets the distance from the viewpoint to the coordinate in world coordinates (only when
        ///     <see cref="Point" /> is not null).
        /// </summary>
        public double WorldDistance { get; set; }

        /// <summary>
        ///     Gets or sets the distance from the viewpoint to the coordinate in screen coordinates (only when
        ///     <see cref="Point" /> is not null).
        /// </summary>
        public double ScreenDistance { get; set; }

        /// <summary>
        ///     Gets or sets the first object.
        /// </summary>
        public object Object1 { get; set; }

        /// <summary>
        ///     Gets or sets the other object.
        /// </summary>
        public object Object2 { get; set; }

        /// <summary>
        ///     Gets or sets the type of the result.
        /// </summary>
        public PickingResultType ResultType { get; set; }
    }
}
