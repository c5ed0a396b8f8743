/*
 * Finds the largest pressure head at a point over a fixed set of tank corners. For each corner,
 * the vector between the point and that corner scales the stored acceleration into a dimensionless
 * acceleration vector. The unit direction of that vector gives pitch and roll angles, and
 * projecting the corner vector onto it gives a liquid height. The corner with the largest
 * acceleration-times-height product is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public class PcPressureHeadCalculator
    {
        /// <summary>
        /// Below this norm the entrywise product counts as zero, and a unit acceleration along −z
        /// is used instead.
        /// </summary>
        private const double ZeroTolerance = 1e-05;

        private readonly Vector                _accelerationVector;
        private readonly List<Point3D>         _tankCornerPoints;

        public PcPressureHeadCalculator(Vector accelerationVector, IEnumerable<Point3D> tankCornerPoints)
        {
            if (accelerationVector == null)
                throw new ArgumentNullException(nameof(accelerationVector));
            if (tankCornerPoints == null)
                throw new ArgumentNullException(nameof(tankCornerPoints));

            // Check tankCornerPoints
            _tankCornerPoints = tankCornerPoints.ToList();
            if(!_tankCornerPoints.Any())
                throw new ArgumentException("The tankCornerPoints list cannot be empty.");

            _accelerationVector = accelerationVector;
        }

        public PcPressureHeadResult GetMaxPressureHeadAt(Point3D pressurePoint)
        {
            if (pressurePoint == null)
                throw new ArgumentNullException(nameof(pressurePoint));

            // This start value has zero head, so only a strictly positive head replaces it and
            // ties keep the earlier corner. If no corner gives a positive head, the result is zero
            // angles, acceleration 1 and height 0.
            var result = new PcPressureHeadResult(0, 0, 1, 0);
            foreach (var cornerPoint in _tankCornerPoints)
            {
                var newResult = CalculatePressureHead(pressurePoint, cornerPoint);

                if (newResult.PressureHead > result.PressureHead)
                    result = newResult;
            }

            return result;
        }

        private PcPressureHeadResult CalculatePressureHead(Point3D pressurePoint, Point3D cornerPoint)
        {
            var vectorAtPoint = new Vector(pressurePoint, cornerPoint);

            var accelerationVector = DimensionlessAccelerationVector(vectorAtPoint);
            var directionVector = DirectionVector(accelerationVector);

            return new PcPressureHeadResult(
                PitchAngle(directionVector), 
                RollAngle(directionVector),
                accelerationVector.length(),
                -vectorAtPoint.dot(directionVector)
            );
        }
        
        private Vector DimensionlessAccelerationVector(Vector positionVector)
        {
            var vectorProduct = EntrywiseProduct(positionVector, _accelerationVector);
            var vectorProductNorm = vectorProduct.length();

            if (vectorProductNorm < ZeroTolerance)
                return new Vector(0, 0, -1);

            // Each axis is weighted by its share of the product norm, and 1 is subtracted on z.
            // Example: position (0,0,2) and acceleration (0,0,0.5) give the product (0,0,1) with
            // norm 1, so the result is (0,0,-1.5), with length 1.5 and a head of 1.5·2 = 3.
            return new Vector(
                -_accelerationVector.x*vectorProduct.x/vectorProductNorm,
                -_accelerationVector.y*vectorProduct.y/vectorProductNorm,
                -_accelerationVector.z*vectorProduct.z/vectorProductNorm - 1);
        }

        private Vector DirectionVector(Vector vector)
        {
            var norm = vector.length();

            return new Vector(
                vector.x/norm,
                vector.y/norm,
                vector.z/norm);
        }

        private Vector EntrywiseProduct(Vector vector1, Vector vector2)
        {
            return new Vector(vector1.x*vector2.x,
                vector1.y*vector2.y,
                vector1.z*vector2.z);
        }

        private double PitchAngle(Vector directionVector)
        {
            // The angle is in degrees, with its sign flipped after taking the arctangent of x over
            // z.
            return -RadToDeg(Math.Atan(directionVector.x/ directionVector.z));
        }

        private double RollAngle(Vector directionVector)
        {
            return - RadToDeg(Math.Atan(directionVector.y/ Math.Sqrt(directionVector.x * directionVector.x + directionVector.z * directionVector.z)));
        }

        private double RadToDeg(double angleInRadians)
        {
            return angleInRadians*180.0/Math.PI;
        }
    }
}
