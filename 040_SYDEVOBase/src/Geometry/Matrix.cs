/*
 * Stores a 4x4 float transform as 16 values in the column layout that Multiply and
 * Vector3d.Transform use: entry (row, column) sits at column*4+row, and indices 12, 13 and 14 hold
 * the translation. The static helpers Invert, Multiply, Rotate and Transpose build new matrices
 * and leave their inputs unchanged. The instance Multiply and MultiplyByScalar change the matrix
 * in place. Values and ToArray hand out the live backing array, so writes through them change the
 * matrix, and Rotate relies on this to fill in its axis matrices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SYDEVO.Base.Geometry
{
    [Serializable]
    public class Matrix
    {
        /// <summary>
        /// Always 16 entries. The instance Multiply replaces this array with a new one, so arrays
        /// taken earlier through Values keep the old contents.
        /// </summary>
        private float[] values = new float[16];

        public Matrix()
        {
            values = GetIdentityTable();
        }

        /// <summary>
        /// A null array yields the identity, and any length other than 16 throws. The array is kept
        /// by reference, not copied, so the caller and this matrix share it until the next instance
        /// Multiply.
        /// </summary>
        public Matrix(float[] values)
        {
            if (values == null)
            {
                this.values = GetIdentityTable();
                return;
            }
            if (values.Length != 16)
            {
                throw new GeometryException(this, "Input array should be 16 length!");
            }
            this.values = values;
        }

        public bool IsIdentity
        {
            get
            {
                return CheckIdentityTable(values);
            }

        }

        public float[] Values
        {
            get { return values; }
        }

        public static Matrix GetIdentity()
        {
            return new Matrix(GetIdentityTable());
        }

        /// <summary>
        /// Inverts through the adjugate in double precision and casts the result back to float.
        /// Only an exactly zero determinant falls back to the identity, so a nearly singular matrix
        /// yields very large entries.
        /// </summary>
        public static Matrix Invert(Matrix matrix)
        {
            double[] result = new double[16];
            double[] tempMat = new double[16];

            for (int i = 0; i < 16; i++)
            {
                tempMat[i] = matrix.Values[i];
            }

            // p1..p16 read the matrix row by row out of the column layout, so p1..p4 are row 0 and
            // p13..p16 are row 3.
            double p1 = tempMat[0], p2 = tempMat[4], p3 = tempMat[8], p4 = tempMat[12];
            double p5 = tempMat[1], p6 = tempMat[5], p7 = tempMat[9], p8 = tempMat[13];
            double p9 = tempMat[2], p10 = tempMat[6], p11 = tempMat[10], p12 = tempMat[14];
            double p13 = tempMat[3], p14 = tempMat[7], p15 = tempMat[11], p16 = tempMat[15];

            // a..f are 2x2 determinants taken from rows 2 and 3, shared by the cofactors of rows 0
            // and 1.
            double a = p9 * p14 - p13 * p10,
                    b = p9 * p15 - p13 * p11,
                    c = p10 * p15 - p14 * p11,
                    d = p10 * p16 - p14 * p12,
                    e = p11 * p16 - p15 * p12,
                    f = p12 * p13 - p16 * p9;

            result[0] = p6 * e - p7 * d + p8 * c;
            result[1] = -(p5 * e + p7 * f + p8 * b);
            result[2] = p5 * d + p6 * f + p8 * a;
            result[3] = -(p5 * c - p6 * b + p7 * a);

            // Expands along row 0 using the four cofactors just computed; for the identity this is
            // 1*1 = 1.
            double det = p1 * result[0] + p2 * result[1] + p3 * result[2] + p4 * result[3];

            if (det == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        result[i * 4 + j] = i == j ? 1 : 0;
                    }
                }
            }
            else
            {
                // The first four cofactors are already stored and are scaled here; the later
                // entries are multiplied by t as they are computed.
                double t = 1 / det;
                result[0] *= t;
                result[1] *= t;
                result[2] *= t;
                result[3] *= t;

                result[4] = -(p2 * e - p3 * d + p4 * c) * t;
                result[5] = (p1 * e + p3 * f + p4 * b) * t;
                result[6] = -(p1 * d + p2 * f + p4 * a) * t;
                result[7] = (p1 * c - p2 * b + p3 * a) * t;

                // a..f are reused as 2x2 determinants of rows 0 and 1, which the cofactors of rows
                // 2 and 3 need.
                a = p1 * p6 - p5 * p2;
                b = p1 * p7 - p5 * p3;
                c = p2 * p7 - p6 * p3;
                d = p2 * p8 - p6 * p4;
                e = p3 * p8 - p7 * p4;
                f = p4 * p5 - p8 * p1;

                result[8] = (p14 * e - p15 * d + p16 * c) * t;
                result[9] = -(p13 * e + p15 * f + p16 * b) * t;
                result[10] = (p13 * d + p14 * f + p16 * a) * t;
                result[11] = -(p13 * c - p14 * b + p15 * a) * t;
                result[12] = -(p10 * e - p11 * d + p12 * c) * t;
                result[13] = (p9 * e + p11 * f + p12 * b) * t;
                result[14] = -(p9 * d + p10 * f + p12 * a) * t;
                result[15] = (p9 * c - p10 * b + p11 * a) * t;
            }

            float[] result2 = new float[16];

            for (int i = 0; i < 16; i++)
            {
                result2[i] = (float)result[i];
            }

            return new Matrix(result2);
        }

        /// <summary>
        /// Returns m1 * m2 with m1 on the left, computed on a clone so neither argument changes.
        /// Through Vector3d.Transform the product applies m2 first, then m1.
        /// </summary>
        public static Matrix Multiply(Matrix m1, Matrix m2)
        {
            Matrix result = m1.Clone();
            result.Multiply(m2);
            return result;
        }

        /// <summary>
        /// The angles are in degrees. The result is m * Rx * Ry * Rz, so a transformed point is
        /// rotated about Z first, then Y, then X, then by m. For X = 90, Values[6] becomes 1 and
        /// Values[9] becomes -1, while Values[5] and Values[10] hold cos(pi/2), which is a tiny
        /// nonzero float rather than 0.
        /// </summary>
        public static Matrix Rotate(Matrix m, Vector3d rotationVector)
        {
            var xMatrix = Matrix.GetIdentity();
            // Fills the fresh identity through Values; indices 5, 6, 9 and 10 are rows and columns
            // 1 and 2 in the column layout.
            xMatrix.Values[5] = (float)Math.Cos(rotationVector.X / 180.0 * Math.PI);
            xMatrix.Values[6] = (float)Math.Sin(rotationVector.X / 180.0 * Math.PI);
            xMatrix.Values[9] = (float)-Math.Sin(rotationVector.X / 180.0 * Math.PI);
            xMatrix.Values[10] = (float)Math.Cos(rotationVector.X / 180.0 * Math.PI);

            var tmpResult = Matrix.Multiply(m, xMatrix);

            var yMatrix = Matrix.GetIdentity();
            yMatrix.Values[0] = (float)Math.Cos(rotationVector.Y / 180.0 * Math.PI);
            yMatrix.Values[2] = (float)-Math.Sin(rotationVector.Y / 180.0 * Math.PI);
            yMatrix.Values[8] = (float)Math.Sin(rotationVector.Y / 180.0 * Math.PI);
            yMatrix.Values[10] = (float)Math.Cos(rotationVector.Y / 180.0 * Math.PI);

            var tmpResult2 = Matrix.Multiply(tmpResult, yMatrix);

            var zMatrix = Matrix.GetIdentity();
            zMatrix.Values[0] = (float)Math.Cos(rotationVector.Z / 180.0 * Math.PI);
            zMatrix.Values[1] = (float)Math.Sin(rotationVector.Z / 180.0 * Math.PI);
            zMatrix.Values[4] = (float)-Math.Sin(rotationVector.Z / 180.0 * Math.PI);
            zMatrix.Values[5] = (float)Math.Cos(rotationVector.Z / 180.0 * Math.PI);

            var result = Matrix.Multiply(tmpResult2, zMatrix);

            return result;
        }

        /// <summary>
        /// The clone carries over the diagonal (0, 5, 10, 15). Each off-diagonal pair is then
        /// swapped by reading from the untouched source array, so no swap overwrites a value
        /// another swap still needs.
        /// </summary>
        public static Matrix Transpose(Matrix m)
        {
            float[] tm = (float[])m.Values.Clone();
            float[] vals = m.Values;
            tm[1] = vals[4];
            tm[4] = vals[1];
            tm[8] = vals[2];
            tm[2] = vals[8];
            tm[9] = vals[6];
            tm[6] = vals[9];
            tm[12] = vals[3];
            tm[3] = vals[12];
            tm[13] = vals[7];
            tm[7] = vals[13];
            tm[14] = vals[11];
            tm[11] = vals[14];
            return new Matrix(tm);
        }

        public Matrix Clone()
        {
            return new Matrix((float[])values.Clone());
        }

        /// <summary>
        /// Returns a bool, not an ordering: true only when all 16 entries are exactly equal; null
        /// gives false.
        /// </summary>
        public bool CompareTo(Matrix m)
        {
            if (m == null)
            {
                return false;
            }

            float[] mv = this.Values;
            float[] vals = m.Values;

            for (int i = 0; i < 16; i++)
            {
                if (mv[i] != vals[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Exact comparison that checks all 16 entries instead of stopping at the first mismatch;
        /// it does not override object.Equals.
        /// </summary>
        public bool Equals(Matrix m)
        {
            bool eq = true;
            for (int i = 0; i < 16; i++)
            {
                eq &= values[i] == m.ToArray()[i];
            }
            return eq;
        }

        /// <summary>
        /// Every entry must differ by strictly less than tolerance, so a tolerance of 0 never
        /// matches. For example, entries 1.0 and 1.005 match at 0.01 but not at 0.005.
        /// </summary>
        public bool EqualsWithTolerance(Matrix m, float tolerance)
        {
            bool eq = true;
            for (int i = 0; i < 16; i++)
            {
                eq &= Math.Abs(values[i] - m.Values[i]) < tolerance;
            }
            return eq;
        }

        /// <summary>
        /// Reads index x*4+y, which in the column layout is column x, row y; GetValueAt(3, 0) is
        /// the X translation at index 12.
        /// </summary>
        public float GetValueAt(int x, int y)
        {
            return Values[x * 4 + y];
        }

        public float MaxCellDifference(Matrix m)
        {
            float max = 0;
            for (int i = 0; i < 16; i++)
            {
                max = Math.Max(Math.Abs(values[i] - m.Values[i]), max);
            }
            return max;
        }

        /// <summary>
        /// Replaces this matrix with this * byMatrix. Every entry is read before values is
        /// reassigned to the new array, so byMatrix may be this same matrix.
        /// </summary>
        public void Multiply(Matrix byMatrix)
        {
            float[] m1 = values;
            float[] m2 = byMatrix.Values;
            float[] result = new float[16];

            result[0] = m1[0] * m2[0] + m1[4] * m2[1] + m1[8] * m2[2] + m1[12] * m2[3];
            result[1] = m1[1] * m2[0] + m1[5] * m2[1] + m1[9] * m2[2] + m1[13] * m2[3];
            result[2] = m1[2] * m2[0] + m1[6] * m2[1] + m1[10] * m2[2] + m1[14] * m2[3];
            result[3] = m1[3] * m2[0] + m1[7] * m2[1] + m1[11] * m2[2] + m1[15] * m2[3];

            result[4] = m1[0] * m2[4] + m1[4] * m2[5] + m1[8] * m2[6] + m1[12] * m2[7];
            result[5] = m1[1] * m2[4] + m1[5] * m2[5] + m1[9] * m2[6] + m1[13] * m2[7];
            result[6] = m1[2] * m2[4] + m1[6] * m2[5] + m1[10] * m2[6] + m1[14] * m2[7];
            result[7] = m1[3] * m2[4] + m1[7] * m2[5] + m1[11] * m2[6] + m1[15] * m2[7];

            result[8] = m1[0] * m2[8] + m1[4] * m2[9] + m1[8] * m2[10] + m1[12] * m2[11];
            result[9] = m1[1] * m2[8] + m1[5] * m2[9] + m1[9] * m2[10] + m1[13] * m2[11];
            result[10] = m1[2] * m2[8] + m1[6] * m2[9] + m1[10] * m2[10] + m1[14] * m2[11];
            result[11] = m1[3] * m2[8] + m1[7] * m2[9] + m1[11] * m2[10] + m1[15] * m2[11];

            result[12] = m1[0] * m2[12] + m1[4] * m2[13] + m1[8] * m2[14] + m1[12] * m2[15];
            result[13] = m1[1] * m2[12] + m1[5] * m2[13] + m1[9] * m2[14] + m1[13] * m2[15];
            result[14] = m1[2] * m2[12] + m1[6] * m2[13] + m1[10] * m2[14] + m1[14] * m2[15];
            result[15] = m1[3] * m2[12] + m1[7] * m2[13] + m1[11] * m2[14] + m1[15] * m2[15];

            values = result;
        }

        /// <summary>
        /// Scales in place, so the change shows through any array obtained from Values or passed to
        /// the constructor, unless an instance Multiply has replaced the array since.
        /// </summary>
        public void MultiplyByScalar(float value)
        {
            for (int i = 0; i < 16; i++)
            {
                values[i] *= value;
            }
        }

        public float[] ToArray()
        {
            return values;
        }

        public double[] ToArrayOfDoubles()
        {
            double[] result = new double[values.Length];
            values.CopyTo(result, 0);
            return result;
        }

        /// <summary>
        /// Prints one matrix row per line by reading j, j+4, j+8 and j+12 across the columns. Each
        /// number has two decimals in the current culture and is followed by a space.
        /// </summary>
        public string ToFormattedString()
        {
            StringBuilder result = new StringBuilder();
            for (int j = 0; j < 4; j++)
            {
                result.Append(Values[j].ToString("0.00") + " ");
                result.Append(Values[j + 4].ToString("0.00") + " ");
                result.Append(Values[j + 8].ToString("0.00") + " ");
                result.Append(Values[j + 12].ToString("0.00") + " ");
                result.Append(Environment.NewLine);
            }

            return result.ToString();
        }

        /// <summary>
        /// i % 5 == 0 selects the diagonal indices 0, 5, 10 and 15. The comparison is exact, so an
        /// off-diagonal 1e-7 makes the result false.
        /// </summary>
        private static bool CheckIdentityTable(float[] matrix)
        {
            bool eq = true;
            for (int i = 0; i < 16; i++)
            {
                if (i % 5 == 0)
                {
                    eq &= matrix[i] == 1;
                }
                else
                {
                    eq &= matrix[i] == 0;
                }
            }
            return eq;
        }

        /// <summary>
        /// Returns a new array on each call, so matrices built from it never share storage.
        /// </summary>
        private static float[] GetIdentityTable()
        {
            return new float[]{
                1,0,0,0,
                0,1,0,0,
                0,0,1,0,
                0,0,0,1};
        }
    }

}
