using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Simple object to contain hit information.
    /// </summary>
    public class ModelHit
    {
        /// <summary>
        /// Intersection point in 3D view.
        /// </summary>
        public Point3D IntersectionPoint { get; set; }

        /// <summary>
        /// Hit model/object.
        /// </summary>
        public Model Model { get; set; }
    }
}
