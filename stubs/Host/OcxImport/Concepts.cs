// Stand-in for the hull application's concept model (GALDALOR.Commons.SurfaceConcepts*,
// GALDALOR.Commons.Plugin.Service.Model, GALDALOR.Commons.StructuralModel.Diagnostics): the concepts
// and diagnostics the OCX converters create and fill. Plain data holders.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.Plugin.Service.Model
{
    /// <summary>A length in metres.</summary>
    public partial class LengthParameter
    {
        public LengthParameter()
        {
        }

        public LengthParameter(double valueInMeter)
        {
            Value = valueInMeter;
        }

        public double Value { get; set; }

        public double ValueInMeter
        {
            get => Value;
            set => Value = value;
        }

        public double ValueInMillimeter
        {
            get => Value * 1000.0;
            set => Value = value / 1000.0;
        }
    }

    /// <summary>Base of every model concept: it carries the link to the exchange-file item it came from.</summary>
    public partial class Concept : WorkspaceObject
    {
        public string Name { get; set; }
        public ExternalReference ExternalReference { get; set; }
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    /// <summary>The concept container of a geometry part, where curve concepts are created.</summary>
    public partial class GeometryPartConceptModel
    {
        public List<CurveConcept> Curves { get; } = new List<CurveConcept>();

        public CurveConceptNonRelational CreateCurveConceptNonRelational(string name)
        {
            var curve = new CurveConceptNonRelational { Name = name };
            Curves.Add(curve);
            return curve;
        }
    }

    public class CurvePointConcept
    {
        public CurvePointConcept()
        {
        }

        public CurvePointConcept(CurvePoint point)
        {
            X = new LengthParameter(point.X);
            Y = new LengthParameter(point.Y);
            Z = new LengthParameter(point.Z);
            AngleInCode = point.AngleInCode;
            AngleOutCode = point.AngleOutCode;
            RoundRadius = new LengthParameter(point.RoundRadius);
            RoundTypeIn = point.RoundTypeIn;
            RoundTypeOut = point.RoundTypeOut;
        }

        public LengthParameter X { get; set; }
        public LengthParameter Y { get; set; }
        public LengthParameter Z { get; set; }
        public EnumAngleCode AngleInCode { get; set; }
        public EnumAngleCode AngleOutCode { get; set; }
        public LengthParameter RoundRadius { get; set; }
        public int RoundTypeIn { get; set; }
        public int RoundTypeOut { get; set; }

        public CurvePoint ToCurvePoint() => new CurvePoint(new Point3D(X?.Value ?? 0, Y?.Value ?? 0, Z?.Value ?? 0))
        {
            AngleInCode = AngleInCode,
            AngleOutCode = AngleOutCode,
            RoundRadius = RoundRadius?.Value ?? 0,
            RoundTypeIn = RoundTypeIn,
            RoundTypeOut = RoundTypeOut
        };
    }

    /// <summary>A curve of the model given by its points; BuildGeometry makes its geometry curve.</summary>
    public partial class CurveConcept : Concept
    {
        public List<CurvePointConcept> CurvePoints { get; } = new List<CurvePointConcept>();
        public Curve Curve { get; private set; }
        public EnumProjection CurvePlane { get; set; }
        public bool IncludeInGraphics { get; set; } = true;
        public EnumIntersectPlane IntersectionAxis { get; set; }
        public EnumIntersectPlane IntersectionAxis2 { get; set; }
        public EnumIntersectPlane IntersectionStartAxis { get; set; }
        public EnumIntersectPlane IntersectionStopAxis { get; set; }
        public LengthParameter IntersectionStartAxisValue { get; set; }
        public LengthParameter IntersectionStopAxisValue { get; set; }

        public CurvePointConcept CreateCurvePointConcept(CurvePoint point)
        {
            var concept = new CurvePointConcept(point);
            CurvePoints.Add(concept);
            return concept;
        }

        public CurvePointConcept CreateCurvePointConcept()
        {
            var concept = new CurvePointConcept();
            CurvePoints.Add(concept);
            return concept;
        }

        /// <summary>Makes the geometry curve through the points.</summary>
        public void BuildGeometry()
        {
            Curve = Curve.CreateCurveCurvedSegments(CurvePoints.Select(p => p.ToCurvePoint()).ToList());
            Curve.Name = Name;
            Curve.CurvePlane = CurvePlane;
        }
    }

    public class CurveConceptNonRelational : CurveConcept
    {
    }

    /// <summary>A trim or boundary curve concept in a surface's parameter space, or in 3D.</summary>
    public partial class CurveUVConcept : Concept
    {
        public bool Is3D { get; set; }
        public EnumTrimType TrimType { get; set; }
        public CurveUV Curve { get; } = new CurveUV();

        public void Create(int degree, double[] knots, List<Point3DS> controlPoints, double[] weights) =>
            Curve.CreateNurbs(degree, knots, controlPoints, weights);

        public void CreateCircumArc(Point3D start, Point3D intermediate, Point3D end) =>
            Curve.CreateCircumArc(start, intermediate, end);

        public void CreateNurbsCircumArc(Point3D start, Point3D intermediate, Point3D end) =>
            Curve.CreateNurbsCircumArc(start, intermediate, end);

        public void CreateLine(Point3D start, Point3D end) => Curve.CreateNurbsLine(start, end);

        public void CreatePolyline(Point3D[] points) => Curve.CreatePolyline(points);
    }
}

namespace GALDALOR.Commons.SurfaceConcepts.Curves
{
    /// <summary>A closed or open run of points of a contour.</summary>
    public class ContourCurve
    {
        public List<List<Point3D>> Segments { get; } = new List<List<Point3D>>();

        /// <summary>The points of all segments, in order.</summary>
        public IEnumerable<Point3D> GetPoints() => Segments.SelectMany(s => s);

        public void Set(List<List<Point3D>> segments)
        {
            Segments.Clear();
            Segments.AddRange(segments);
        }
    }

    /// <summary>A contour made of contour curves.</summary>
    public partial class Contour : SurfaceKnowledge.ISupportsBoundingBox
    {
        public Contour()
        {
        }

        public Contour(bool isClosed)
        {
            IsClosed = isClosed;
        }

        public bool IsClosed { get; }
        public List<ContourCurve> Curves { get; } = new List<ContourCurve>();

        public void Add(IEnumerable<ContourCurve> curves)
        {
            Curves.AddRange(curves);
        }

        /// <summary>A contour holds at least one curve.</summary>
        public bool IsValid => Curves.Any();

        /// <summary>The box around every point of the contour; null for an empty contour.</summary>
        public SurfaceKnowledge.IBoundingBox GetBoundingBox()
        {
            var points = Curves.SelectMany(c => c.Segments).SelectMany(s => s).ToList();
            if (points.Count == 0)
                return null;
            return new SurfaceKnowledge.BoundingBox(
                new Point3D(points.Min(p => p.X), points.Min(p => p.Y), points.Min(p => p.Z)),
                new Point3D(points.Max(p => p.X), points.Max(p => p.Y), points.Max(p => p.Z)));
        }
    }
}
