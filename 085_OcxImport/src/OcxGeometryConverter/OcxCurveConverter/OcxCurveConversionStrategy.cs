/*
 * Converts a curve whose segments are themselves curves: each nested curve gets a strategy from
 * OcxCurveConversionStrategyProvider, and every per-segment question is passed on to it. The base
 * class still walks the segment list, and this class answers from the nested strategy's world
 * points, mapping them back to local space where the base expects local points. A nested curve
 * counts as curved or straight based only on the type of its first segment and, for NURBS, on the
 * segments' orders.
 */
using OBBEBEX.One.Geometry;

using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;

using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.DexCurveConverter;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter
{
    public class OcxCurveConversionStrategy : OcxCurveConversionStrategyBase<OcxCurve>
    {
        public OcxCurveConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Tools.Transformations transformation) : base(conceptCurve, factory, vessel, transformation)
        {
            StrategyProvider = new OcxCurveConversionStrategyProvider(factory, vessel, Logger, transformation.ItemAdditionalTransformation, transformation.VesselToWorldTransformation);
        }

        private OcxCurveConversionStrategyProvider StrategyProvider { get; }

        private IOcxCurveConversionStrategy GetConversionStrategy(OcxCurve segment)
        {
            return StrategyProvider.GetStrategy(segment);
        }

        protected override List<CurvePoint> ConvertToGlobalCoord(OcxCurve segment)
        {
            return GetConversionStrategy(segment).ConvertToGlobalCoords();
        }

        protected override bool IsSegmentCurved(OcxCurve segment)
        {
            // An empty list is returned when the segments are not a sequence of Curve3DBase, so
            // such curves count as straight.
            var segmentsAsList = GetSegmentsAsList<Curve3DBase>(segment);
            if (segmentsAsList == null || !segmentsAsList.Any())
            {
                return false;
            }
            switch (segmentsAsList.First())
            {
                case CircumArc2D _:
                case CircumArc3D _:
                    return true;
                // A curve led by a NURBS segment counts as curved when any of its 2D or 3D NURBS
                // segments has an order above 2; order 2 describes linear spans.
                case Nurbs _:
                    {
                        var segmentsAsListNurbs2D = segmentsAsList.OfType<Nurbs2D>();
                        var segmentsAsListNurbs3D = segmentsAsList.OfType<Nurbs3D>();
                        var hasOrder3Curves = segmentsAsListNurbs2D.Any(x => x.Order > 2);
                        hasOrder3Curves = hasOrder3Curves || segmentsAsListNurbs3D.Any(x => x.Order > 2);
                        return hasOrder3Curves;
                    }
                default:
                    return false;
            }
        }

        public static IList<T> GetSegmentsAsList<T>(OcxCurve segment)
        {
            // Casting through object lets the as-conversion test the runtime type of Segments
            // against IEnumerable<T>; a failed test gives null, which becomes an empty list.
            var segments = (object)segment.Segments as IEnumerable<T>;
            return segments?.ToList() ?? new List<T>();
        }

        protected override Point3D GetPointInLocalCoord(OcxCurve segment, int pointIndex)
        {
            var points = GetConversionStrategy(segment).ConvertToGlobalCoords();
            // The nested strategy gives world points, so the inverse transformation brings the
            // chosen point back to local space; an index past the end throws
            // ArgumentOutOfRangeException.
            return ItemLocalToWorldTransformation.Inverse().Transform(points[pointIndex].Point3D);
        }

        protected override int GetSegmentCount(OcxCurve segment)
        {
            // The count is the number of world points in the nested curve, so the base class's
            // index count - 1 selects its final point.
            return GetConversionStrategy(segment).ConvertToGlobalCoords().Count;
        }

        protected override void ChangeDirection(OcxCurve segment)
        {
            GetConversionStrategy(segment).ChangeDirection();
        }

        protected override List<CurveUVConcept> ConvertToCurveUv(OcxCurve segment)
        {
            return GetConversionStrategy(segment).ConvertSegmentsToUvCurves();
        }

        protected override List<CurveUV> ConvertToGeometryCurveUv(OcxCurve segment)
        {
            return GetConversionStrategy(segment).ConvertSegmentsToGeometryUvCurves();
        }

        public override List<Point3D> ConvertToLocalCoords()
        {
            return ConvertToGlobalCoords().Select(x => x.Point3D).ToList();
        }
    }
}
