/*
 * Shared helpers for strategies whose segments are circular arcs given by three points. They
 * sample the arc through start, intermediate and end into points, and they write such an arc into
 * a CurveUVConcept or a CurveUV. The segment type T is passed on to OcxCurveConversionStrategyBase
 * and is limited to reference types.
 */
namespace OcxImport.OcxGeometryConverter.OcxCurveConverter
{
    using OBBEBEX.One.Geometry;
    using OcxConceptModel.OcxConceptModel;
    using OcxImport.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDALOR.Commons.SurfaceConcepts;
    using GALDALOR.Commons.SurfaceGeometry;
    using OcxImport.OcxGeometryConverter.Tools;

    public abstract class CircumArcConversionStrategyBase<T> : OcxCurveConversionStrategyBase<T> where T : class
    {
        protected CircumArcConversionStrategyBase(
            OcxCurve conceptCurve,
            IOcxConverterFactory factory,
            Vessel vessel,
            Transformations transformation)
            : base(conceptCurve, factory, vessel, transformation)
        {
        }

        protected IEnumerable<Point3D> GetPointsForCircumArc(IReadOnlyList<Point3D> initial3Points)
        {
            // Exactly three points are required; any other count throws before the helper is
            // called.
            if (initial3Points.Count != 3)
            {
                throw new ArgumentException("GetPointsForCircumArc expects three input points to define a circle.");
            }

            // Asks for 50 points on the arc through the three given points, whatever the arc's
            // length.
            return CircularGeometryHelper.GeneratePointsOnCircleArc(
                initial3Points[0],
                initial3Points[1],
                initial3Points[2],
                50);
        }

        protected void CreateArc3DNurbsInCurveUvConcept(IReadOnlyList<Point3D> arcPoints, CurveUVConcept curveUvConcept)
        {
            // There is no count check here. Fewer than three points make the array indexing throw,
            // and any points after the third are ignored.
            var arcPointsArr = arcPoints.ToArray();
            var initial3Points = arcPointsArr[0];
            var intermediate3Point = arcPointsArr[1];
            var end3Point = arcPointsArr[2];

            curveUvConcept.CreateCircumArc(initial3Points, intermediate3Point, end3Point);
        }

        protected void CreateArc3DNurbsInCurveUv(IReadOnlyList<Point3D> arcPoints, CurveUV curveUv)
        {
            // Follows the same indexing rules as the concept variant, but writes a NURBS arc into
            // the CurveUV passed in.
            var arcPointsArr = arcPoints.ToArray();
            var initial3Points = arcPointsArr[0];
            var intermediate3Point = arcPointsArr[1];
            var end3Point = arcPointsArr[2];

            curveUv.CreateNurbsCircumArc(initial3Points, intermediate3Point, end3Point);
        }
    }
}
