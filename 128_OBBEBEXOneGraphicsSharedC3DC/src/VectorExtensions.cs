using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivex.SelvaVan;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics.Shared;
using Plane = OBBEBEX.One.Geometry.Plane;
using Ray = Ixrivex.SelvaVan.Ray;
using Vector3D = OBBEBEX.One.Geometry.Vector3D;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public static class VectorExtensions
    {
        /// <summary>
        /// Converts a collection of points to a DoubleArr.
        /// </summary>
        /// <param name="points">The collection of points.</param>
        /// <returns>The converted DoubleArr.</returns>
        public static DoubleArr ToDoubleArr(this IList<Point> points)
        {
            // Output is interleaved as x0, y0, x1, y1, so its length is twice the number of
            // points.
            var arr = new DoubleArr(points.Count * 2);
            foreach (var point in points)
            {
                arr.Add(point.X);
                arr.Add(point.Y);
            }
            return arr;
        }

        /// <summary>
        /// Converts a collection of points to a Vec2fArr.
        /// </summary>
        /// <param name="points">The collection of points.</param>
        /// <returns>The converted Vec2fArr.</returns>
        public static Vec2fArr ToVec2fArr(this IList<Point> points)
        {
            var arr = new Vec2fArr(points.Count);
            foreach (var point in points)
            {
                arr.Add(new Vec2f((float)point.X, (float)point.Y));
            }
            return arr;
        }

        /// <summary>
        /// Converts a collection of indices to a UIntArr.
        /// </summary>
        /// <param name="indices">The collection of indices.</param>
        /// <returns>The converted UIntArr.</returns>
        public static UIntArr ToUIntArr(this IList<int> indices)
        {
            var arr = new UIntArr(indices.Count);
            foreach (var index in indices)
            {
                arr.Add((uint)index);
            }
            return arr;
        }

        /// <summary>
        /// Converts a collection of indices to an ArrUIntArr.
        /// </summary>
        /// <param name="indices">The collection of indices.</param>
        /// <returns>The converted ArrUIntArr.</returns>
        public static ArrUIntArr ToArrUIntArr(this IList<int> indices)
        {
            // Indices are taken in pairs as segments; an odd count throws when reading the last
            // pair.
            var arr = new ArrUIntArr(indices.Count / 2);
            for (int i = 0; i < indices.Count; i += 2)
            {
                arr.Add(new UIntArr { (uint)(indices[i]), (uint)(indices[i + 1]) });
            }
            return arr;
        }

        /// <summary>
        /// Creates a matrix from the given transformation matrix.
        /// </summary>
        /// <param name="m">The transformation matrix.</param>
        /// <returns>The created matrix3D.</returns>
        public static Matrix3D ToOne(this Mat4d m)
        {
            // Row and column are swapped because WPF-style Matrix3D holds translation in its last
            // row (OffsetX/Y/Z) while Mat4d holds it in its last column.
            return new Matrix3D(
                       m.rowCol(0, 0),
                       m.rowCol(1, 0),
                       m.rowCol(2, 0),
                       m.rowCol(3, 0),
                       m.rowCol(0, 1),
                       m.rowCol(1, 1),
                       m.rowCol(2, 1),
                       m.rowCol(3, 1),
                       m.rowCol(0, 2),
                       m.rowCol(1, 2),
                       m.rowCol(2, 2),
                       m.rowCol(3, 2),
                       m.rowCol(0, 3),
                       m.rowCol(1, 3),
                       m.rowCol(2, 3),
                       m.rowCol(3, 3));
        }

        /// <summary>
        /// Creates a transformation matrix from the given matrix3D.
        /// </summary>
        /// <param name="m">The matrix3D.</param>
        /// <returns>The created transformation matrix.</returns>
        public static Mat4d ToMat4d(this Matrix3D m)
        {
            // This is the reverse of ToOne; round-tripping keeps every element, and M14 to M34
            // land in the bottom row.
            return new Mat4d(
                m.M11,
                m.M21,
                m.M31,
                m.OffsetX,
                m.M12,
                m.M22,
                m.M32,
                m.OffsetY,
                m.M13,
                m.M23,
                m.M33,
                m.OffsetZ,
                m.M14,
                m.M24,
                m.M34,
                m.M44);
        }
        
        /// <summary>
        /// Converts a BoundingBox to a Rect3D.
        /// </summary>
        /// <param name="bb">The bounding box.</param>
        /// <returns>The converted Rect3D.</returns>
        public static Rect3D ToOne(this BoundingBox bb)
        {
            // An invalid engine box maps to Rect3D.Empty so that bounds can be combined without
            // special cases.
            return bb.IsValid ? new Rect3D(bb.Minimum.ToPoint3D(), bb.Maximum.ToPoint3D()) : Rect3D.Empty;
        }

        /// <summary>
        /// Converts a Vec3d to a Point3D.
        /// </summary>
        /// <param name="v">The vector.</param>
        /// <returns>The converted Point3D.</returns>
        public static Point3D ToPoint3D(this Vec3d v)
        {
            return new Point3D(v.X, v.Y, v.Z);
        }

        /// <summary>
        /// Converts a collection of points to a collection of Point3D.
        /// </summary>
        /// <param name="points">The collection of points.</param>
        /// <returns>The converted collection of Point3D.</returns>
        public static IEnumerable<Point3D> ToPoint3Ds(this IList<Point> points)
        {
            return points.Select(ToPoint3D);
        }

        /// <summary>
        /// Converts a Point to a Point3D.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>The converted Point3D.</returns>
        public static Point3D ToPoint3D(Point point)
        {
            return new Point3D(point.X, point.Y, 0);
        }

        /// <summary>
        /// Converts a Ray3D to a Ray.
        /// </summary>
        /// <param name="ray">The ray.</param>
        /// <returns>The converted Ray.</returns>
        public static Ray ToRay(this Ray3D ray)
        {
            return new Ray {Origin = ray.Origin.ToVec3d(), Direction = ray.Direction.ToVec3d()};
        }

        /// <summary>
        /// Converts a Ray to a Ray3D.
        /// </summary>
        /// <param name="r">The ray.</param>
        /// <returns>The converted Ray3D.</returns>
        public static Ray3D ToRay3D(this Ray r)
        {
            return new Ray3D(r.Origin.ToPoint3D(), r.Direction.ToVector3D());
        }

        /// <summary>
        /// Converts a Vector3D to a Vec3d.
        /// </summary>
        /// <param name="v">The vector.</param>
        /// <returns>The converted Vec3d.</returns>
        public static Vec3d ToVec3d(this Vector3D v)
        {
            return new Vec3d(v.X, v.Y, v.Z);
        }

        /// <summary>
        /// Converts a Point3D to a Vec3d.
        /// </summary>
        /// <param name="p">The point.</param>
        /// <returns>The converted Vec3d.</returns>
        public static Vec3d ToVec3d(this Point3D p)
        {
            return new Vec3d(p.X, p.Y, p.Z);
        }

        /// <summary>
        /// Converts a collection of Point3D to a Vec3dArr.
        /// </summary>
        /// <param name="points">The collection of points.</param>
        /// <returns>The converted Vec3dArr.</returns>
        public static Vec3dArr ToVec3dArr(this IList<Point3D> points)
        {
            var array = new Vec3dArr(points.Count);
            for (int i = 0; i < points.Count; i++)
            {
                array.Add(points[i].ToVec3d());
            }
            return array;
        }

        /// <summary>
        /// Converts a collection of Point3D to a Vec3dArr with a specified height.
        /// </summary>
        /// <param name="points">The collection of points.</param>
        /// <param name="height">The height.</param>
        /// <returns>The converted Vec3dArr.</returns>
        public static Vec3dArr ToVec3dArr(this IList<Point3D> points, double height)
        {
            var array = new Vec3dArr(points.Count);
            foreach (var point in points)
            {
                // Y is mirrored about the given height, flipping a downward screen axis upward.
                // With height 100, y 30 becomes 70.
                array.Add(new Vec3d(point.X, height - point.Y, point.Z));
            }
            return array;
        }

        /// <summary>
        /// Converts a collection of Vector3D to a Vec3dArr.
        /// </summary>
        /// <param name="vectors">The collection of vectors.</param>
        /// <returns>The converted Vec3dArr.</returns>
        public static Vec3dArr ToVec3dArr(this IList<Vector3D> vectors)
        {
            var array = new Vec3dArr(vectors.Count);
            for (int i = 0; i < vectors.Count; i++)
            {
                array.Add(vectors[i].ToVec3d());
            }
            return array;
        }

        /// <summary>
        /// Converts a Vec3d to a Vector3D.
        /// </summary>
        /// <param name="v">The vector.</param>
        /// <returns>The converted Vector3D.</returns>
        public static Vector3D ToVector3D(this Vec3d v)
        {
            return new Vector3D(v.X, v.Y, v.Z);
        }

        /// <summary>
        /// Converts a plane to a Ixrivex plane.
        /// </summary>
        /// <param name="p">The plane.</param>
        /// <returns>The converted Ixrivex plane.</returns>
        public static Ixrivex.SelvaVan.Plane ToC3DCPlane(this Plane p)
        {
            return new Ixrivex.SelvaVan.Plane(p.A, p.B, p.C, p.D);
        }
    }
}
