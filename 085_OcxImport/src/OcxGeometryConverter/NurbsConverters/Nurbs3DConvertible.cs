using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.OcxGeometryConverter.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter.NurbsConverters
{
    /// <summary>
    /// Nurbs3D interface converter implementation.
    /// </summary>
    public class Nurbs3DConvertible : NurbsConvertible<Nurbs3D>, INurbsConvertible<Nurbs3D>
    {
        /// <summary>
        /// Converts the control points.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <returns></returns>
        public List<Point3D> ConvertControlPoints(Nurbs3D nurbs)
        {
            // The order of control points matches ConvertWeights index by index.
            return nurbs
                .ControlPoints3D
                .Select(x => x.Point)
                .ToList();
        }

        /// <summary>
        /// Converts the weights.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <returns></returns>
        public double[] ConvertWeights(Nurbs3D nurbs)
        {
            // Weights come from the same ControlPoints3D list, one per point, in the same order.
            return nurbs
                   .ControlPoints3D
                   .Select(x => x.Weight)
                   .ToArray();
        }

        /// <summary>
        /// Validates the specified nurbs.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <exception cref="System.IO.InvalidDataException">Invalid control points.</exception>
        public void Validate(Nurbs3D nurbs)
        {
            // At least two control points are required; a null list or a list with fewer than two
            // points throws InvalidDataException.
            if (nurbs.ControlPoints3D == null || nurbs.ControlPoints3D.Count < 2)
            {
                throw new System.IO.InvalidDataException("Invalid control points.");
            }
        }
    }
}
