// Stand-in for the DynamicGeometry library (Live Geometry): the sequence helpers the OCX import calls.
using System;
using System.Collections.Generic;

namespace DynamicGeometry
{
    public static class Extensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        /// <summary>True for a null or empty text.</summary>
        public static bool IsEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}

namespace DynamicGeometry
{
    /// <summary>The math helpers of the geometry library.</summary>
    public static class Math
    {
        public const double PI = System.Math.PI;

        public static double Sqr(double x) => x * x;

        public static double Abs(double x) => System.Math.Abs(x);

        /// <summary>Tolerance of the floating-point comparisons.</summary>
        public const double Epsilon = 1e-9;

        /// <summary>True when a is greater than b by more than the tolerance.</summary>
        public static bool FpGT(double a, double b) => a - b > Epsilon;
    }
}
