/*
 * Measures an ellipse by summing arc-length pieces over one full turn of the parameter, and places
 * points along it by arc length rather than by angle. Both public methods run the same fixed-step
 * loop of NumIntegrals steps, each of which adds computeDpt at the current angle.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class EllipseHelper
    {
        /// <summary>
        /// Round(2π / 0.0001) gives 62832 steps; DeltaTheta is a const, which is what lets this
        /// field, declared first, use it.
        /// </summary>
        private static readonly double NumIntegrals = Math.Round(2 * Math.PI / DeltaTheta);

        private const double DeltaTheta = 0.0001;


        public static double GetCircumferenceValue(double majorDiameter, double minorDiameter)
        {
            // GetCircumference returns a plain sum of speeds; multiplying by the step width turns
            // that sum into a length.
            return GetCircumference(majorDiameter, minorDiameter) * DeltaTheta;
        }

        public static List<PointUV> GetPointsOnCircumference(double majorDiameter, double minorDiameter,
            int numberOfPoints)
        {
            var totalCircumference = GetCircumference(majorDiameter, minorDiameter);
            var pointCounter = 0;
            var circumference = 0.0;
            var theta = 0.0;
            var points = new List<PointUV>();
            for (var i = 0; i < NumIntegrals; i++)
            {
                theta += DeltaTheta;
                // Uses the arc length reached before this step, so the first point falls at theta
                // = DeltaTheta, not 0. Example: with numberOfPoints = 4, a new point is added each
                // time the covered fraction passes 1/4, 2/4 and 3/4.
                if ((int)(numberOfPoints * circumference / totalCircumference) >= pointCounter)
                {
                    // The two diameter arguments are used directly as the multipliers of cos and
                    // sin.
                    var x = majorDiameter * Math.Cos(theta);
                    var y = minorDiameter * Math.Sin(theta);
                    points.Add(new PointUV(x, y));
                    pointCounter++;
                }

                // The sum stays unscaled like totalCircumference, so their ratio above is still
                // the fraction of the perimeter covered.
                circumference += computeDpt(majorDiameter, minorDiameter, theta);
            }

            return points;
        }

        private static double GetCircumference(double majorDiameter, double minorDiameter)
        {
            var circumference = 0.0;
            var theta = 0.0;

            for (var i = 0; i < NumIntegrals; i++)
            {
                theta += DeltaTheta;
                var Dpt = computeDpt(majorDiameter, minorDiameter, theta);
                circumference = circumference + Dpt;
            }

            return circumference;
        }

        /// <summary>
        /// Speed of the curve (r1·cos, r2·sin) at theta: sqrt((r1·sin)² + (r2·cos)²).
        /// </summary>
        private static double computeDpt(double r1, double r2, double theta)
        {
            var part1 = Math.Pow(r1 * Math.Sin(theta), 2);
            var part2 = Math.Pow(r2 * Math.Cos(theta), 2);
            var Dpt = Math.Sqrt(part1 + part2);
            return Dpt;
        }
    }
}
