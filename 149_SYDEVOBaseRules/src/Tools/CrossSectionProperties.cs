using System;
using System.Collections.Generic;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.Base.Rules.Tools
{
    /// <summary>
    /// Cross section properties.
    /// </summary>
    public class CrossSectionProperties
    {
        /// <summary>
        /// Gets the X location of the cross section.
        /// </summary>
        public double X { get; set; }
        /// <summary>
        /// Gets neutral axis in Y dimension
        /// </summary>
        public double NaY { get; set; }
        /// <summary>
        /// Gets neutral axis in Z dimension
        /// </summary>
        public double NaZ { get; set; }
        /// <summary>
        /// Gets the area of the cross section.
        /// </summary>
        public double Area { get; set; }
        /// <summary>
        /// Gets the Moment of Inertia around Z axis.
        /// </summary>
        public double MoiZ { get; set; }
        /// <summary>
        /// Gets the Moment of Inertia around Y axis.
        /// </summary>
        public double MoiY { get; set; }
        /// <summary>
        /// Gets the multiplier derived from mat id.
        /// </summary>
        public double Factor { get; set; }
        /// <summary>
        /// Gets elements
        /// </summary>
        public IList<Element> Elements { get; set; }
        /// <summary>
        /// Gets countedElements
        /// </summary>
        public IList<Element> ThinnerElementsOnX { get; set; }
        /// <summary>
        /// Unit Force applied on nodes
        /// </summary>
        public Dictionary<int, List<KeyValuePair<Node, double>>> NodeUnitForce { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x">
        /// X Location of the NSA
        /// </param>
        /// <param name="naY">
        /// NA around Y axis.
        /// </param>
        /// <param name="naZ">
        /// NA around Z axis.
        /// </param>
        /// <param name="area">
        /// Area of the cross section.
        /// </param>
        /// <param name="moiY">
        /// Moment of Inertia around Y axis.
        /// </param>
        /// <param name="moiZ">
        /// Moment of Inertia around Z axis.
        /// </param>
        /// <param name="factor"></param>
        /// <param name="elements"></param>
        /// <param name="thinnerElementsOnX"></param>
        public CrossSectionProperties(
            double x,  double naY, double naZ, double area, double moiY,
            double moiZ, double factor, IList<Element> elements, IList<Element> thinnerElementsOnX)
        {
            X = x;
            NaY = naY;
            NaZ = naZ;
            Area = area;
            MoiY = moiY;
            MoiZ = moiZ;
            Factor = factor;
            Elements = elements;
            ThinnerElementsOnX = thinnerElementsOnX;
            // Starts empty on every new instance; callers fill it with node forces keyed by an
            // int.
            NodeUnitForce = new Dictionary<int, List<KeyValuePair<Node, double>>>();
        }

        /// <summary>
        /// Tries to match cross section properities by x and factor.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="factor"></param>
        /// <returns></returns>
        public bool Match(double x, double factor)
        {
            // Both x and factor must match within 1e-3, so 10.0004 matches 10.0 while 10.002 does
            // not.
            const double precision = 1e-3;
            return Math.Abs(x - X) < precision && Math.Abs(factor - this.Factor) < precision;
        }
    }
}
