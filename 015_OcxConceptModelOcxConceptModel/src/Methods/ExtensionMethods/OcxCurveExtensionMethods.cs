using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConcepeModel.Curve.
    /// </summary>
    public static class OcxCurveExtensionMethods
    {
        /// <summary>
        /// Constructs and sets the Segments property of the curve 
        /// given as input by converting the given items to segments
        /// and adding them to the collection.
        /// </summary>
        /// <typeparam name="T">The type of segment. Must be a curve type placed within the global::OcxConceptModel.OcxConceptModel.Attributes namespace.</typeparam>
        /// <param name="curve"></param>
        /// <param name="items">The items to convert into segments.</param>
        public static void Add<T>(this OcxCurve curve, IEnumerable<T> items)
        {
            // The element type is taken from T, so items must be castable to the type already
            // stored in Segments; a mismatch throws InvalidCastException from the cast inside
            // GetSegmentsAsList.
            var segments = GetSegmentsAsList<T>(curve);
            segments.AddRange(items);
            // The copy built by GetSegmentsAsList replaces the old Segments object, so references
            // to the previous collection do not see the added items.
            curve.Segments = segments;
        }

        /// <summary>
        /// Checks whether the curve is empty or not.
        /// </summary>
        /// <param name="curve"></param>
        /// <returns>True if the curve contains no segments, otherwise false.</returns>
        public static bool IsEmpty(this OcxCurve curve)
            => curve.Segments == null || !curve.Segments.GetEnumerator().MoveNext();

        /// <summary>
        /// Adds the given T type item as a curve segment to the OcxCurve.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="curve"></param>
        /// <param name="item"></param>
        public static void AddItem<T>(this OcxCurve curve, T item)
        {
            // A copy is built here, so the add below changes the curve only once it is assigned
            // back to Segments.
            var segments = GetSegmentsAsList<T>(curve);
            segments.Add(item);

            curve.Segments = segments;
        }

        /// <summary>
        /// Converts curve's Segments property to be List of OcxCurve objects.
        /// The conversion is based on the type of object Segment proerty holds.
        /// </summary>
        /// <param name="curve"></param>
        /// <returns>A list of OcxCurve containing segments of type OcxCurve 
        /// representing the initial Segments property.</returns>
        public static List<OcxCurve> GetSegmentsAsList(this OcxCurve curve)
           => curve.Segments is List<OcxCurve> asOcxCurveList
               ? asOcxCurveList
               : ConvertSegmentsToOcxCurves(curve);

        /// <summary>
        /// Sets the Segments property of the OcxCurve provided.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="curve"></param>
        /// <returns>An empty list in case the Segments property is null.
        /// Otherwise, list built of the Segments property object.</returns>
        private static List<T> GetSegmentsAsList<T>(OcxCurve curve)
        {
            // A null Segments becomes an empty List of T, so a later call with another T still
            // casts cleanly while the list stays empty.
            if (curve.Segments == null)
            {
                curve.Segments = new List<T>();
            }

            // Cast works on any IEnumerable; ToList always returns a new list, even when Segments
            // already is a List of T.
            return ((IEnumerable)curve.Segments).Cast<T>().ToList();
        }

        /// <summary>
        /// Wraps the segments of the curve as a list of OcxCurve objects by taking them as sole 
        /// single item of the OcxCurve's Segments property.
        /// E.g. if the Segments property contains a list of Curve3DBase objects it converts them
        /// to be a list of OcxCurve object containing Segments property of the single Curve3DBase object.
        /// </summary>
        /// <param name="curve"></param>
        /// <returns>A List OcxCurve objects in wich their Segments property consits of 
        /// the Segments property of the OcxCurve.</returns>
        private static List<OcxCurve> ConvertSegmentsToOcxCurves(OcxCurve curve)
        {
            if (curve.Segments == null)
            {
                return new List<OcxCurve>();
            }

            // Each existing segment is wrapped in its own single-segment OcxCurve, e.g. three
            // Curve3DBase items give three curves of one segment each. Segments that are not
            // Curve3DBase make the cast throw.
            return ((IEnumerable)curve.Segments).Cast<Curve3DBase>().Select(x => new OcxCurve
            {
                Segments = new List<Curve3DBase> { x }
            }).ToList();
        }
    }
}
