/*
 * Compares doubles within a fixed tolerance, for equality tests and for sorting; both Compare
 * overloads share CompareDoubles.
 */
using System;
using System.Collections.Generic;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class DoubleValueComparer : IEqualityComparer<double>, System.Collections.IComparer, IComparer<double>
    {
        private double Tolerance { get; }

        public DoubleValueComparer(double tolerance)
        {
            Tolerance = tolerance;
        }

        public bool Equals(double x, double y)
        {
            // Strict test: values exactly Tolerance apart are not equal. Example: with tolerance
            // 0.01, 1.005 against 1.0 gives true.
            return Math.Abs(x - y) < Tolerance;
        }

        public int GetHashCode(double obj)
        {
            // Returns the same hash for every value, so two values that are equal within the
            // tolerance always hash the same.
            return 0;
        }

        public int Compare(object x, object y)
        {
            // A null or a non-double argument throws instead of being ordered.
            if (x is not double || y is not double)
                throw new ArgumentException("At least one of arguments is not of type double.");

            var first = (double)x;
            var second = (double)y;
            return CompareDoubles(first, second);
        }

        public int Compare(double x, double y)
        {
            return CompareDoubles(x, y);
        }

        private int CompareDoubles(double x, double y)
        {
            // Differences from -Tolerance to Tolerance, ends included, count as equal. With
            // tolerance 0.01, 1.02 against 1.0 returns 1, and 1.005 against 1.0 returns 0.
            if (x - y < -Tolerance)
                return -1;
            if (x - y > Tolerance)
                return 1;
            return 0;
        }
    }
}
