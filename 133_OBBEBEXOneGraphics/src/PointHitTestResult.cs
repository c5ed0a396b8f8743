namespace OBBEBEX.One.Graphics
{
    using OBBEBEX.One.Geometry;

    /// <summary>
    ///     Gives information about a hit on a point.
    /// </summary>
    public class PointHitTestResult : HitTestResult
    {
        /// <summary>
        ///     Gets or sets the index of the <see cref="Position" />.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        ///     Gets or sets the position that was hit.
        /// </summary>
        public Point3D Position { get; set; }

        /// <summary>
        /// Indices of the vertices around the hit; these are int here, while PartHitTestResult uses
        /// uint.
        /// </summary>
        public int[] VertexIndices { get; set; }

    }
}
