/*
 * Writes unit-tagged quantities as child elements of the node it was created with. Scalars become
 * numericvalue and unit attributes, points become a space-separated coordinates attribute plus a
 * unit, and control points also get a weight. Vectors and knot vectors carry only the joined
 * numbers. Each public method picks a unit identifier from UnitsWriter and passes it to one of the
 * private node writers, and the numbers these methods format themselves use the invariant culture.
 * Values are written as given, and no method converts between units.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    /// Other writers create this through the factory on a target node and call its public methods
    /// directly, instead of passing it an entity.
    /// </summary>
    public class XmlQuantityWriter : OcxSchemaWriterBase
    {
        public XmlQuantityWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, parentNode, logger)
        {
        }

        public void WriteLengthInM(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.MeterId);
        }

        public void WriteMassInKg(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.KilogramId);
        }

        public void WriteAreaInM2(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.AreaM2Id);
        }

        public void WritePoint3DInM(string name, Point3D value)
        {
            WritePointQuantityNode(name, value, UnitsWriter.MeterId);
        }

        public void WriteNonDimensional(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.NondimensionalId);
        }

        public void WritePressureInMPa(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.MegapascalId);
        }

        public void WriteDensityInKgPerM3(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.KilogramPerCubicMeterId);
        }

        public void WriteSpeedInKnots(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.KnotId);
        }

        /// <summary>
        /// The unit here comes from the Quantity itself instead of a fixed UnitsWriter identifier.
        /// </summary>
        public void WriteQuantity(string name, Quantity quantity)
        {
            WriteQuantityNode(name, quantity.NumericValue, quantity.Unit);
        }

        /// <summary>
        /// These adapters take their arguments in the order (value, name) so they can be passed as
        /// the per-item callback of WriteOcxCollection, as the polyline writers do.
        /// </summary>
        public Action<Point3D, string> WritePoint3DInMAction => (point3D, s) => WritePoint3DInM(s, point3D);
        public Action<ControlPt3D, string> WriteControlPoint3DInMAction => (point3D, s) => WriteControlPoint3DInM(s, point3D);

        public void WriteControlPoint3DInM(string name, ControlPt3D point)
        {
            WriteControlPointQuantityNode(name, point, UnitsWriter.MeterId);
        }

        public void WriteControlPoint3DInMm(string name, ControlPt3D point)
        {
            WriteControlPointQuantityNode(name, point, UnitsWriter.MillimeterId);
        }

        public void WritePoint3DInMm(string name, Point3D value)
        {
            WritePointQuantityNode(name, value, UnitsWriter.MillimeterId);
        }

        public void WriteLengthInMm(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.MillimeterId);
        }

        public void WriteAngleInRad(string name, double value)
        {
            WriteQuantityNode(name, value, UnitsWriter.RadianId);
        }

        private void WriteQuantityNode(string nodeName, double numericValue, string unitId)
        {
            var pointNode = GetChildNode(nodeName);
            // Invariant formatting writes 0.25 as "0.25" even where the current culture would use
            // a comma.
            WriteAttribute(pointNode, "numericvalue", numericValue.ToString(CultureInfo.InvariantCulture));
            WriteAttribute(pointNode, "unit", unitId);
        }

        private void WritePointQuantityNode(string nodeName, Point3D numericValue, string unitId)
        {
            var pointNode = GetChildNode(nodeName);

            // Coordinates are joined with single spaces in X, Y, Z order, so a point (1, 2.5, -3)
            // becomes "1 2.5 -3".
            var pointString = new double[] { numericValue.X, numericValue.Y, numericValue.Z }
                .Select(x => x.ToString(CultureInfo.InvariantCulture))
                .Aggregate((x, y) => $"{x} {y}");

            WriteAttribute(pointNode, "coordinates", pointString);
            WriteAttribute(pointNode, "unit", unitId);
        }

        private void WriteControlPointQuantityNode(string nodeName, ControlPt3D point, string unitId)
        {
            var pointNode = GetChildNode(nodeName);

            var pointString = new double[] { point.Point.X, point.Point.Y, point.Point.Z }
                .Select(x => x.ToString(CultureInfo.InvariantCulture))
                .Aggregate((x, y) => $"{x} {y}");

            WriteAttribute(pointNode, "coordinates", pointString);
            WriteAttribute(pointNode, "unit", unitId);
            // Apart from the coordinates and unit, this weight attribute is the only thing a
            // control point adds to the plain point form.
            WriteAttribute(pointNode, "weight", point.Weight);
        }

        public void WriteVector3D(string nodeName, Vector3D numericValue)
        {
            var pointNode = GetChildNode(nodeName);

            var pointString = new double[] { numericValue.X, numericValue.Y, numericValue.Z }
                .Select(x => x.ToString(CultureInfo.InvariantCulture))
                .Aggregate((x, y) => $"{x} {y}");

            // Directions get no unit attribute, only the joined components.
            WriteAttribute(pointNode, "direction", pointString);
        }

        public void WriteKnotVector(string nodeName, List<double> values)
        {
            var pointNode = GetChildNode(nodeName);

            // Aggregate has no seed, so an empty list throws InvalidOperationException and callers
            // must pass at least one knot. A list of 0, 0, 1, 1 becomes "0 0 1 1".
            var pointString = values
                .Select(x => x.ToString(CultureInfo.InvariantCulture))
                .Aggregate((x, y) => $"{x} {y}");

            WriteAttribute(pointNode, "value", pointString);
        }
    }
}
