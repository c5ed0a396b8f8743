namespace OBBEBEX.One.Graphics
{
    public static class VectorExtensions
    {
        /// <summary>
        /// Gets the distance between this point and <paramref name="p2"/>
        /// </summary>
        /// <param name="p1">This point</param>
        /// <param name="p2">The point to compare distance to</param>
        /// <returns>The distance between <paramref name="p1"/> and <paramref name="p2"/></returns>
        public static double DistanceTo(this OBBEBEX.One.Geometry.Point3D p1, OBBEBEX.One.Geometry.Point3D p2)
        {
            return (p2 - p1).Length;
        }

        /// <summary>
        /// Gets the distance between this point and <paramref name="p2"/>
        /// </summary>
        /// <param name="p1">This point</param>
        /// <param name="p2">The point to compare distance to</param>
        /// <returns>The distance between <paramref name="p1"/> and <paramref name="p2"/></returns>
        public static double DistanceTo(this OBBEBEX.One.Geometry.Point p1, OBBEBEX.One.Geometry.Point p2)
        {
            return (p2 - p1).Length;
        }

        public static OBBEBEX.One.Geometry.Vector3D Perpendicular(this OBBEBEX.One.Geometry.Vector3D v)
        {
            // The cross product with Z lies in the XY plane. Its length is |v|·sin of the angle to
            // Z, so for a unit v it is near zero when v is close to parallel with Z.
            var crossProduct = OBBEBEX.One.Geometry.Vector3D.CrossProduct(v, OBBEBEX.One.Geometry.Vector3D.UnitZ);

            // if the normal and Z are parallel
            if (crossProduct.LengthSquared < 0.5)
            {
                // The fallback uses Y, which cannot be parallel to a vector near Z. The result is
                // not normalised.
                crossProduct = OBBEBEX.One.Geometry.Vector3D.CrossProduct(v, OBBEBEX.One.Geometry.Vector3D.UnitY);
            }

            return crossProduct;
        }

        /// <summary>
        /// For example (1, 0) gives (0, -1), a clockwise quarter turn with the same length.
        /// </summary>
        public static OBBEBEX.One.Geometry.Vector Perpendicular(this OBBEBEX.One.Geometry.Vector v)
        {
            // An in-place perpendicular to a 2 dimensional vector places the
            // resulting vector to the right of the current vector
            return new OBBEBEX.One.Geometry.Vector(v.Y, -v.X);
        }
    }
}
