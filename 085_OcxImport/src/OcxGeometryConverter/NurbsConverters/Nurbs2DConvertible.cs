using OcxConceptModel.OcxConceptModel;
using OcxImport.OcxGeometryConverter.Tools;
using OBBEBEX.One.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter.NurbsConverters
{
    /// <summary>
    /// Nurbs2D interface converter implementation.
    /// </summary>
    public class Nurbs2DConvertible : NurbsConvertible<Nurbs2D>, INurbsConvertible<Nurbs2D>
    {
        /// <summary>
        /// Converts the control points.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <returns></returns>
        public List<Point3D> ConvertControlPoints(Nurbs2D nurbs)
        {
            // The order of control points matches ConvertWeights index by index.
            return nurbs
                   .ControlPts
                   .Select(x => x.Point)
                   .ToList();
        }

        /// <summary>
        /// Converts the weights.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <returns></returns>
        public double[] ConvertWeights(Nurbs2D nurbs)
        {
            // Weights come from the same ControlPts list, one per point, in the same order.
            return nurbs
                   .ControlPts
                   .Select(x => x.Weight)
                   .ToArray();
        }

        /// <summary>
        /// Validates the specified nurbs.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <exception cref="System.IO.InvalidDataException">Invalid control points.</exception>
        public void Validate(Nurbs2D nurbs)
        {
            // At least two control points are required; a null list or a list with fewer than two
            // points throws InvalidDataException.
            if (nurbs.ControlPts == null || nurbs.ControlPts.Count < 2)
            {
                throw new System.IO.InvalidDataException("Invalid control points.");
            }
        }

    }
}
