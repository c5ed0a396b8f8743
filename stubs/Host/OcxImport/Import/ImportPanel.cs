// Stand-in for the hull application's structural model as the OCX import (085) fills it: the model
// panel's reference surfaces and its container of OCX-only display curves, a face's corner points.
// Plain data holders.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;

namespace GALDALOR.Commons.StructuralModel.Model
{
    public partial class Panel
    {
        /// <summary>The reference surfaces the panel lies on.</summary>
        public List<SurfaceConceptBase> RefSurfaces { get; } = new List<SurfaceConceptBase>();

        /// <summary>Curves of the imported OCX panel kept for display only.</summary>
        public OcxGeometryContainer OcxGeometryContainer { get; } = new OcxGeometryContainer();
    }

    /// <summary>The OCX seams, free edge curves, face boundary curves and outer contour of a panel, as read.</summary>
    public class OcxGeometryContainer
    {
        public List<CurveConcept> Seams { get; set; } = new List<CurveConcept>();
        public List<CurveConcept> FreeEdgeCurves { get; set; } = new List<CurveConcept>();
        public List<CurveConcept> FaceBoundaryCurves { get; set; } = new List<CurveConcept>();
        public List<CurveConcept> OuterContour { get; set; } = new List<CurveConcept>();
        public List<string> LimitSurfaceNames { get; set; } = new List<string>();
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class Face
    {
        /// <summary>The corner points of the face: the start of each of its edges, in edge order.</summary>
        public List<Vertex> GetVertices() => GetEdgesSorted().Select(e => e.Start).Where(v => v != null).ToList();
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    using System;
    using GALDALOR.Commons.Plugin.Service.Model;
    using GALDALOR.Commons.RefGeometry;
    using GALDALOR.Commons.SurfaceGeometry;
    using OBBEBEX.One.Geometry;

    public partial class StructuralObject
    {
    }

    /// <summary>An object of scantlings that has an outer contour (a plate).</summary>
    public interface ScantlingsObjectBase
    {
        Contour OuterContour { get; }
    }

    public partial class Panel
    {
        public RefTopology PlateTopology { get; set; }
        public bool IsWaterTight { get; set; }
        public SurfaceGeometry.BoundingBox BoundingBox { get; set; }

        /// <summary>The lowest X of the panel's outer contour [m].</summary>
        public double StartCoordinate => OuterContour?.GetBoundingBox()?.MinPoint.X ?? 0;

        public ExternalReference GetExternalReference() => ExternalReference;

        /// <summary>A panel lies transverse when its surfaces' normal runs along X.</summary>
        public bool IsTransverse()
        {
            var normal = GetPanelNormal(Point3D.Origin);
            return !Vector3D.IsUndefined(normal) && Math.Abs(normal.X) > Math.Max(Math.Abs(normal.Y), Math.Abs(normal.Z));
        }

        /// <summary>The normal of the first surface of the panel that has one.</summary>
        public Vector3D GetPanelNormal(Point3D point) =>
            GetSurfaces().Select(s => s.GetSurfaceNormal(point)).Where(n => !Vector3D.IsUndefined(n)).DefaultIfEmpty(Vector3D.Undefined).First();

        /// <summary>Links the groups and their members back to the panel.</summary>
        public void UpdateRelations()
        {
            foreach (var plate in PlateGroups.SelectMany(g => g.Plates))
                plate.Panel = this;
            foreach (var stiffener in StiffenerGroups.SelectMany(g => g.Stiffeners))
                stiffener.Panel = this;
        }

        public PlateGroupIndexedFace CreatePlateGroupIndexedFace(string name)
        {
            var group = new PlateGroupIndexedFace { Name = name, Panel = this };
            PlateGroups.Add(group);
            return group;
        }

        public GeneralPlateGroup CreateGeneralPlateGroup()
        {
            var group = new GeneralPlateGroup { Name = Name, Panel = this };
            PlateGroups.Add(group);
            return group;
        }

        public IEnumerable<GeneralPlateGroup> GetAllGeneralPlateGroups() => PlateGroups.OfType<GeneralPlateGroup>();
    }

    public partial class PlateGroup
    {
        public Panel Panel { get; set; }

        public GeneralPlate CreateGeneralPlate(string name)
        {
            var plate = new GeneralPlate { Name = name, Panel = Panel };
            Plates.Add(plate);
            return plate;
        }
    }

    /// <summary>A plate group whose plates are given by faces of the panel.</summary>
    public class PlateGroupIndexedFace : PlateGroup
    {
        public PlateIndexedFace CreateIndexedPlate(string name)
        {
            var plate = new PlateIndexedFace { Name = name, Panel = Panel };
            Plates.Add(plate);
            return plate;
        }
    }

    /// <summary>A plate group split into plates by seams.</summary>
    public class GeneralPlateGroup : PlateGroup
    {
        public List<PlateSeam> Seams { get; } = new List<PlateSeam>();

        public PlateSeam CreateCurvePath(string id, string name)
        {
            var seam = new PlateSeam { Name = name, Path = new CurvePath { Name = name } };
            Seams.Add(seam);
            return seam;
        }
    }

    public partial class PlateSeam
    {
        public PathDefinition Path { get; set; }
    }

    public partial class Plate : ScantlingsObjectBase
    {
        public Panel Panel { get; set; }
    }

    public partial class GeneralPlate
    {
        public SurfaceGeometry.BoundingBox ExpectedBoundingBox { get; set; }

        public void SetExpectedBoudingBoxFromOuterContour()
        {
            var box = OuterContour?.GetBoundingBox();
            ExpectedBoundingBox = box == null ? null : new SurfaceGeometry.BoundingBox(new[] { box.MinPoint, box.MaxPoint });
        }
    }

    /// <summary>
    /// A path given by its points: a curve concept whose geometry curve is rebuilt as each point is
    /// added, with the directions in and out of each point.
    /// </summary>
    public class CurvePath : PathDefinition
    {
        public string Name { get; set; }
        public List<SurfaceConcepts.CurvePointConceptSimple> Points { get; } = new List<SurfaceConcepts.CurvePointConceptSimple>();

        /// <summary>The path's curve concept (its Curve is the geometry curve the path definition holds).</summary>
        public new SurfaceConcepts.CurveConcept Curve { get; } = new SurfaceConcepts.CurveConceptNonRelational();

        public SurfaceConcepts.CurvePointConceptSimple CreateNonRelationalCurvePoint(CurvePoint point)
        {
            var pathPoint = new SurfaceConcepts.CurvePointConceptSimple(new CurvePoint(point));
            Points.Add(pathPoint);
            Curve.Name = Name;
            Curve.CreateCurvePointConcept(point);
            Curve.BuildGeometry();
            var points = Curve.Curve.CurvePoints;
            for (var i = 0; i < points.Count; i++)
            {
                if (i > 0)
                    points[i].DirectionIn = (points[i].Point3D - points[i - 1].Point3D).Normalized();
                if (i + 1 < points.Count)
                    points[i].DirectionOut = (points[i + 1].Point3D - points[i].Point3D).Normalized();
            }
            base.Curve = Curve.Curve;
            return pathPoint;
        }
    }

    public partial class Stiffener
    {
        public Panel Panel { get; set; }
        public WebOrientations WebOrientationValue { get; set; }
        public ValueParameter<WebOrientations> PSMWebOrientationAft { get; } = new ValueParameter<WebOrientations>();
        public ValueParameter<WebOrientations> PSMWebOrientationFwd { get; } = new ValueParameter<WebOrientations>();
        public FlangeOrientations FlangeOrientationValue { get; set; }
        public int IdNo { get; set; }
        public double WebAnglePlateInDegrees { get; set; } = 90;
        public StiffenerContours StiffenerContours { get; } = new StiffenerContours();
        public List<StiffenerConnectionConcept> StiffenerConnectionConcepts { get; } = new List<StiffenerConnectionConcept>();
        public List<ConnectionConfiguration> ConnectionConfigurations { get; } = new List<ConnectionConfiguration>();

        public StiffenerConnectionConcept CreateStiffenerConnectionConcept()
        {
            var concept = new StiffenerConnectionConcept();
            StiffenerConnectionConcepts.Add(concept);
            return concept;
        }

        /// <summary>A stiffener runs longitudinally when its path runs mostly along X.</summary>
        public bool IsLongitudinal
        {
            get
            {
                var points = Path?.GetCurve()?.CurvePoints;
                if (points == null || points.Count < 2)
                    return false;
                var d = points[^1].Point3D - points[0].Point3D;
                return Math.Abs(d.X) > Math.Abs(d.Y) && Math.Abs(d.X) > Math.Abs(d.Z);
            }
        }

        /// <summary>
        /// The direction of the path at the point nearest the position, and the web direction there:
        /// across the path in the panel's normal direction (Z when the panel has none).
        /// </summary>
        public void GetStiffenerWebDirection(Point3D position, ref Vector3D webDirection, ref Vector3D direction, bool checkSameDirection)
        {
            var points = Path?.GetCurve()?.CurvePoints;
            if (points == null || points.Count < 2)
                return;
            var nearest = points.Select((p, i) => (i, d: p.Point3D.DistanceTo(position))).OrderBy(t => t.d).First().i;
            var from = Math.Min(nearest, points.Count - 2);
            direction = (points[from + 1].Point3D - points[from].Point3D).Normalized();
            var normal = Panel?.GetPanelNormal(position) ?? Vector3D.Undefined;
            if (Vector3D.IsUndefined(normal))
                normal = Vector3D.UnitZ;
            webDirection = (normal - direction * Vector3D.DotProduct(normal, direction)).Normalized();
        }

        public ConnectionConfiguration CreateConnectionConfiguration(string ocxId, string name)
        {
            var configuration = new ConnectionConfiguration { OcxId = ocxId, Name = name };
            ConnectionConfigurations.Add(configuration);
            return configuration;
        }
    }

    /// <summary>The web and flange contours of a stiffener as read from the exchange file.</summary>
    public class StiffenerContours
    {
        public List<ContourCurve> WebContour { get; } = new List<ContourCurve>();
        public List<List<ContourCurve>> FlangeContours { get; } = new List<List<ContourCurve>>();

        public void AddWebContour(IEnumerable<ContourCurve> contour) => WebContour.AddRange(contour);

        public void AddFlangeContours(IEnumerable<List<ContourCurve>> contours) => FlangeContours.AddRange(contours);
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    using GALDALOR.Commons.SurfaceGeometry;

    /// <summary>A point of a path with its angle codes.</summary>
    public class CurvePointConceptSimple
    {
        public CurvePointConceptSimple(CurvePoint point)
        {
            Point = point;
        }

        public CurvePoint Point { get; }
        public EnumAngleCode AngleInCode { get; set; }
        public EnumAngleCode AngleOutCode { get; set; }
    }
}

namespace GALDALOR.Commons.SurfaceConcepts.Curves
{
    public partial class Contour
    {
        /// <summary>The curves of the contour.</summary>
        public List<ContourCurve> Get() => Curves;

        /// <summary>Contours that are penetrations (slots) rather than holes.</summary>
        public List<ContourCurve> PenetrationCurves { get; } = new List<ContourCurve>();

        public void AddContour(IEnumerable<ContourCurve> curves, bool isPenetration = false)
        {
            var list = curves.ToList();
            Curves.AddRange(list);
            if (isPenetration)
                PenetrationCurves.AddRange(list);
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    using OBBEBEX.One.Geometry;

    public partial class CurvePoint
    {
        /// <summary>Unit direction of the curve into and out of the point (zero where the curve starts or ends).</summary>
        public Vector3DS DirectionIn { get; set; } = new Vector3DS(0, 0, 0);
        public Vector3DS DirectionOut { get; set; } = new Vector3DS(0, 0, 0);
    }

    public partial class Vector3DS
    {
        public double LengthSquared => X * X + Y * Y + Z * Z;

        public Vector3DS Normalized()
        {
            var copy = new Vector3DS(X, Y, Z);
            copy.Normalize();
            return copy;
        }

        public static Vector3DS operator -(Vector3DS a, Vector3DS b) => new Vector3DS(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3DS operator +(Vector3DS a, Vector3DS b) => new Vector3DS(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3DS operator /(Vector3DS a, double d) => new Vector3DS(a.X / d, a.Y / d, a.Z / d);
    }
}
