/*
 * Every conversion returns a new empty list, and setting a logger or changing direction does
 * nothing, so a curve given this strategy yields no geometry and no error.
 */
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.Interfaces;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter
{

    /// <summary>
    /// Default conversion strategy for OcxCurve.
    /// </summary>
    public class DefaultConversionStrategy : IOcxCurveConversionStrategy
    {
        public List<Point3D> Convert()
        {
            return new List<Point3D>();
        }

        public List<CurvePoint> ConvertToClosedCurve()
        {
            return new List<CurvePoint>();
        }

        public List<CurvePoint> ConvertToGlobalCoords()
        {
            return new List<CurvePoint>();
        }

        public List<CurvePoint> ConvertToCurvePointsInLocalCoords()
        {
            return new List<CurvePoint>();
        }

        public List<CurveUVConcept> ConvertSegmentsToUvCurves()
        {
            return new List<CurveUVConcept>();
        }

        public List<CurveUV> ConvertSegmentsToGeometryUvCurves()
        {
            return new List<CurveUV>();
        }

        /// <summary>
        /// The logger is discarded, since this strategy never logs.
        /// </summary>
        public void SetLogger(IOcxLogger logger)
        {
        }

        /// <summary>
        /// There is nothing to reverse because no geometry is held.
        /// </summary>
        public void ChangeDirection()
        {
        }
    }
}
