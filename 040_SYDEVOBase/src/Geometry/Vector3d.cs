/*
 * Stores a 3D point or direction as three doubles and provides vector arithmetic, cross and dot
 * products, distances and transformation by a Matrix. Operators and static helpers return new
 * vectors. Length and LengthSquare are computed on first read and then cached. Equality compares
 * exact coordinates, and Vector3fComparer supplies the ordering that Triangle uses to compare
 * vertex sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SYDEVO.Base.Geometry
{
    [Serializable]
    public class Vector3d : IComparable<Vector3d>, IEquatable<Vector3d>
    {
        /// <summary>
        /// Only the reference is readonly: ToArray returns this array directly.
        /// </summary>
        private readonly double[] coordinates;
        private double? length;
        private double? lengthSquare;

        public Vector3d()
        {
            coordinates = new double[3];
        }

        public Vector3d(double x, double y, double z)
        {
            coordinates = new double[] { x, y, z };
        }

        /// <summary>
        /// A null array gives the origin, and any length other than 3 throws. The array is kept by
        /// reference, not copied.
        /// </summary>
        public Vector3d(double[] xyz)
        {
            if (xyz != null && xyz.Length != 3)
            {
                throw new GeometryException(this, "Wrong input array length! Given array size should be 3!");
            }
            coordinates = xyz ?? new double[3];
        }

        public double Length
        {
            get
            {
                // Computed once and cached, so the value reflects the coordinates at the first
                // read.
                if (length == null)
                {
                    length = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        length += coordinates[i] * coordinates[i];
                    }
                    length = Math.Sqrt((double)length);
                }
                return (double)length;
            }
        }

        public double LengthSquare
        {
            get
            {
                if (lengthSquare == null)
                {
                    lengthSquare = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        lengthSquare += coordinates[i] * coordinates[i];
                    }
                }
                return (double)lengthSquare;
            }
        }

        public double Max
        {
            get { return Math.Max(Math.Max(coordinates[0], coordinates[1]), coordinates[2]); }
        }

        public double Min
        {
            get { return Math.Min(Math.Min(coordinates[0], coordinates[1]), coordinates[2]); }
        }

        public string UniqueString
        {
            get
            {
                // Packs the raw bytes of the three doubles (24 bytes, in BitConverter's platform
                // byte order) into Base64, so 0.0 and -0.0 give different strings even though
                // Equals treats them as equal.
                byte[] result = new byte[24];

                BitConverter.GetBytes(coordinates[0]).CopyTo(result, 0);
                BitConverter.GetBytes(coordinates[1]).CopyTo(result, 8);
                BitConverter.GetBytes(coordinates[2]).CopyTo(result, 16);

                return Convert.ToBase64String(result);
            }
        }

        public double X
        {
            get { return coordinates[0]; }
        }

        public double Y
        {
            get { return coordinates[1]; }
        }

        public double Z
        {
            get { return coordinates[2]; }
        }

        /// <summary>
        /// The locals are passed in the order (rX, rZ, rY), which puts each formula into the
        /// standard x, y, z slot, so the result matches the instance Cross.
        /// </summary>
        public static Vector3d Cross(Vector3d v1, Vector3d v2)
        {
            double rX = v1.Y * v2.Z - v1.Z * v2.Y;
            double rZ = v1.Z * v2.X - v1.X * v2.Z;
            double rY = v1.X * v2.Y - v1.Y * v2.X;
            return new Vector3d(rX, rZ, rY);
        }

        public static double Dot(Vector3d v1, Vector3d v2)
        {
            return v1.X * v2.X + v1.Y * v2.Y + v1.Z * v2.Z;
        }

        public static Vector3d MultiplyComponents(Vector3d v1, Vector3d v2)
        {
            return new Vector3d(v1.X * v2.X, v1.Y * v2.Y, v1.Z * v2.Z);
        }

        /// <summary>
        /// A zero-length vector gives 0/0, so every component becomes NaN.
        /// </summary>
        public static Vector3d Normalize(Vector3d vector3f)
        {
            double length = vector3f.Length;
            return new Vector3d(vector3f.X / length, vector3f.Y / length, vector3f.Z / length);
        }

        /// <summary>
        /// Applies tm to the point with an implied w of 1: the upper 3x3 block rotates and scales,
        /// and entries 12–14 add the translation, e.g. Values[12] = 5 moves (1,2,3) to (6,2,3). Row
        /// 3 (entries 3, 7, 11 and 15) is ignored, so there is no perspective divide. For an
        /// identity matrix the same instance is returned, not a copy.
        /// </summary>
        public static Vector3d Transform(Vector3d tv, Matrix tm)
        {
            if (tm.IsIdentity)
            {
                return tv;
            }
            double[] result = new double[3];
            float[] mv = tm.ToArray();
            double[] vals = tv.ToArray();
            result[0] = vals[0] * mv[0] + vals[1] * mv[4] + vals[2] * mv[8] + mv[12];
            result[1] = vals[0] * mv[1] + vals[1] * mv[5] + vals[2] * mv[9] + mv[13];
            result[2] = vals[0] * mv[2] + vals[1] * mv[6] + vals[2] * mv[10] + mv[14];
            return new Vector3d(result);
        }

        public static Vector3d operator +(Vector3d v1, Vector3d v2)
        {
            return new Vector3d(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
        }

        public static Vector3d operator /(Vector3d v1, double f)
        {
            return new Vector3d(v1.X / f, v1.Y / f, v1.Z / f);
        }

        /// <summary>
        /// ReferenceEquals makes two nulls equal. Casting to object for the null test uses
        /// reference comparison instead of calling this operator again, which avoids endless
        /// recursion.
        /// </summary>
        public static bool operator ==(Vector3d a, Vector3d b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(Vector3d a, Vector3d b)
        {
            return !(a == b);
        }

        public static Vector3d operator *(Vector3d v1, double f)
        {
            return new Vector3d(v1.X * f, v1.Y * f, v1.Z * f);
        }

        public static Vector3d operator -(Vector3d v1, Vector3d v2)
        {
            return new Vector3d(new double[] { v1.coordinates[0] - v2.coordinates[0], v1.coordinates[1] - v2.coordinates[1], v1.coordinates[2] - v2.coordinates[2] });
        }

        public static Vector3d operator -(Vector3d v1)
        {
            return new Vector3d(new double[] { -v1.coordinates[0], -v1.coordinates[1], -v1.coordinates[2] });
        }

        public Vector3d Clone()
        {
            return new Vector3d((double[])coordinates.Clone());
        }

        /// <summary>
        /// Returns 0 for equal coordinates and 1 otherwise, because a length is never negative; it
        /// puts vectors in no order.
        /// </summary>
        public int CompareTo(Vector3d other)
        {
            return Math.Sign((this - other).Length);
        }

        public Vector3d Cross(Vector3d v1)
        {
            Vector3d result = new Vector3d();
            result.coordinates[0] = coordinates[1] * v1.coordinates[2] - coordinates[2] * v1.coordinates[1];
            result.coordinates[1] = coordinates[2] * v1.coordinates[0] - coordinates[0] * v1.coordinates[2];
            result.coordinates[2] = coordinates[0] * v1.coordinates[1] - coordinates[1] * v1.coordinates[0];
            return result;
        }

        public double Distance(Vector3d otherPoint)
        {
            return Math.Sqrt(Math.Pow(coordinates[0] - otherPoint.coordinates[0], 2) +
                    Math.Pow(coordinates[1] - otherPoint.coordinates[1], 2) +
                    Math.Pow(coordinates[2] - otherPoint.coordinates[2], 2));
        }

        /// <summary>
        /// Skips the square root, which is enough when distances are only compared with each other.
        /// </summary>
        public double DistanceSquare(Vector3d otherPoint)
        {
            double tx = coordinates[0] - otherPoint.coordinates[0];
            double ty = coordinates[1] - otherPoint.coordinates[1];
            double tz = coordinates[2] - otherPoint.coordinates[2];
            return tx * tx + ty * ty + tz * tz;
        }

        public double Dot(Vector3d v1)
        {
            return coordinates[0] * v1.coordinates[0] + coordinates[1] * v1.coordinates[1] + coordinates[2] * v1.coordinates[2];
        }

        /// <summary>
        /// Exact comparison: 0.0 equals -0.0, and a NaN coordinate never matches.
        /// </summary>
        public bool Equals(Vector3d v)
        {
            for (int i = 0; i < 3; i++)
            {
                if (coordinates[i] != v.coordinates[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Anything that is not a Vector3d falls back to reference equality, which is false for any
        /// other object and for null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Vector3d)
            {
                return Equals(obj as Vector3d);
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Truncates a weighted mix of the coordinates to an int. Equal vectors hash alike, but
        /// many nearby vectors collide: (1,1,1) gives 1.33 + 0.57 - 0.931 ≈ 0.97, which truncates
        /// to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)((1.33f * X) + (float)0.57 * Y * Y - (float)0.931 * Z * Z * Z);
        }

        /// <summary>
        /// Returns the internal array, not a copy; ToArrayOfDoubles returns a copy.
        /// </summary>
        public double[] ToArray()
        {
            return coordinates;
        }

        public double[] ToArrayOfDoubles()
        {
            double[] result = new double[3];
            coordinates.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Rounds to two decimals and turns a culture's decimal comma into a dot, so a comma
        /// culture prints [1.23,0.00,-2.50] just as a dot culture does. Triangle.GetHashCode hashes
        /// this text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("[");
            result.Append(coordinates[0].ToString("0.00").Replace(",", "."));
            result.Append(",");
            result.Append(coordinates[1].ToString("0.00").Replace(",", "."));
            result.Append(",");
            result.Append(coordinates[2].ToString("0.00").Replace(",", "."));
            result.Append("]");
            return result.ToString();
        }
    }

    /// <summary>
    /// Sorts in descending order by X, then Y, then Z: (2,0,0) comes before (1,5,5), and (1,5,0)
    /// comes before (1,4,9).
    /// </summary>
    public class Vector3fComparer : IComparer<Vector3d>
    {
        public int Compare(Vector3d a, Vector3d b)
        {
            if (a.X < b.X)
                return 1;
            if (a.X > b.X)
                return -1;
            if (a.Y < b.Y)
                return 1;
            if (a.Y > b.Y)
                return -1;
            if (a.Z < b.Z)
                return 1;
            if (a.Z > b.Z)
                return -1;
            return 0;
        }
    }

}
