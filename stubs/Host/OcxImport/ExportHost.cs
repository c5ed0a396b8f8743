// Stand-in for the hull application's structural model as the OCX export (073) walks it
// (GALDALOR.Commons.StructuralModel*, GALDALOR.Commons.SurfaceConcepts, GALDALOR.Commons.SurfaceGeometry,
// profile library dimensions, export options). Plain data holders and the small lookups the exporters call.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.NurbsLib;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.Plugin.Service.Model
{
    /// <summary>A model value that is read through Value.</summary>
    public class ValueParameter<T>
    {
        public T Value { get; set; }
    }

    public static partial class Constants
    {
        public const string LogServiceModellingCategory = "Modelling";
    }
}

namespace GALDALOR.Commons.Plugin.Service
{
    public static partial class LogService
    {
        public static void Warning(string category, string message, Exception exception = null)
        {
            Log.Warn($"{category}: {message}", exception);
        }
    }

    /// <summary>Progress of the running export.</summary>
    public static class ExportOptions
    {
        public static int ProgressTotalCount { get; set; }
        public static int ProgressCount { get; private set; }
        public static string ProgressText { get; private set; }

        public static void UpdateProgress(string text, string detail)
        {
            ProgressCount++;
            ProgressText = text;
        }
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    public partial class PluginWorkspace
    {
        /// <summary>The model shown in the 3D view.</summary>
        public object Current3DModel { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Interfaces
{
    /// <summary>An object built after the objects it depends on.</summary>
    public interface ISortableObject
    {
        string Name { get; }

        IEnumerable<ISortableObject> GetDependencies();
    }

    public static class SortableObjectExtensions
    {
        /// <summary>Levels of objects: each object comes one level after the deepest object it depends on.</summary>
        public static List<List<ISortableObject>> ToLeveledListSortedByDependency(this List<ISortableObject> objects)
        {
            var levels = new Dictionary<ISortableObject, int>();
            int LevelOf(ISortableObject o, HashSet<ISortableObject> path)
            {
                if (levels.TryGetValue(o, out var known)) return known;
                if (!path.Add(o)) return 0;
                var deps = o.GetDependencies().Where(objects.Contains).ToList();
                var level = deps.Count == 0 ? 0 : deps.Max(d => LevelOf(d, path)) + 1;
                path.Remove(o);
                return levels[o] = level;
            }
            foreach (var o in objects) LevelOf(o, new HashSet<ISortableObject>());
            return objects.GroupBy(o => levels[o]).OrderBy(g => g.Key).Select(g => g.ToList()).ToList();
        }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    /// <summary>Who and what the ship data describe.</summary>
    public class IdentificationData
    {
        public string ShipId { get; set; }
        public string ProjectName { get; set; }
        public string Signature { get; set; }
    }

    public partial class ShipData
    {
        public IdentificationData IdentificationData { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel
{
    public partial class DimensionsForCircularTube
    {
        public double OuterRadiusInMillimeter => ProfileHeightInMillimeter / 2;
    }

    public class DimensionsForFlatBar : ProfileDimension { }

    public class DimensionsForBulb : ProfileDimension
    {
        public double BulbNeckAngleInDegrees { get; set; }
        public double BulbNoseRadiusInMillimeter { get; set; }
        public double BulbToWebInnerRadiusInMillimeter { get; set; }
        public double BulbToWebOuterRadiusInMillimeter { get; set; }
        public double BulbWebEndRadiusInMillimeter { get; set; }
        public double BulbWidthCInMillimeter { get; set; }
    }

    public class DimensionsForLprofile : ProfileDimension
    {
        public double WeldOverlapFlangeToWebInMillimeter { get; set; }
        public double WeldOverlapFlangeToWebOnWebInMillimeter { get; set; }
    }

    public class DimensionsForTprofile : ProfileDimension
    {
        public double WeldOverlapFlangeToWebInMillimeter { get; set; }
        public double WeldOverlapFlangeToWebOnWebInMillimeter { get; set; }
    }

    public class DimensionsForIprofile : ProfileDimension
    {
        public double WeldOverlapFlangeToWebInMillimeter { get; set; }
        public double WeldOverlapFlangeToWebOnWebInMillimeter { get; set; }
    }

    public class DimensionsForUProfile : ProfileDimension { }

    public class DimensionsForCprofile : ProfileDimension { }

    public class DimensionsForBentCorrugated : ProfileDimension { }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    public static partial class Tolerance
    {
        /// <summary>Angle [rad] under which a vertex is not inserted.</summary>
        public const double AngleInsertVertex = 0.001;
    }

    public enum SurfaceFunctionTypeLevel2 { Undefined, Bracket, Deck, Bulkhead, Shell, Girder, Stringer, Floor, Web }

    public partial class Surface
    {
        public SurfaceFunctionTypeLevel2 FunctionTypeLevel2 { get; set; }

        public List<CurveReference> CurveReferences => Curves;

        public double GetArea() => Faces.Sum(f => f.Geometry?.GetArea() ?? 0);

        /// <summary>Whether the edges along the curve cover all of its length.</summary>
        public static bool IsCurvedCoveredWithEdges(CurveReference curve) =>
            curve.Edges.Count > 0 && curve.Edges.Sum(e => e.Curve?.GetArcLength() ?? 0) >= curve.Curve.GetArcLength() - Tolerance.Snap;

        public void SetOutside(Vector3D outside) => Outside = new Vector3DS(outside.X, outside.Y, outside.Z);
    }

    public partial class CurveReference
    {
        public List<Edge> Edges { get; } = new List<Edge>();
    }

    public partial class Face
    {
        public string Name { get; set; }

        /// <summary>The edges of the face, each following the one it ends at.</summary>
        public List<Edge> GetEdgesSorted()
        {
            var rest = Edges.ToList();
            var sorted = new List<Edge>();
            while (rest.Count > 0)
            {
                var next = sorted.Count == 0 ? rest[0] : rest.FirstOrDefault(e => e.Start == sorted.Last().End) ?? rest[0];
                sorted.Add(next);
                rest.Remove(next);
            }
            return sorted;
        }
    }

    public partial class Edge
    {
        public Vertex Start { get; set; }
        public Vertex End { get; set; }
        public CurveReference CurveReference { get; set; }
    }

    public static class EdgeExtensions
    {
        public static Curve CreateCurveFromEdge(this Edge edge) => edge.Curve;
    }

    /// <summary>A corner point of the topology, where edges meet.</summary>
    public class Vertex
    {
        public Vertex(CurvePoint point)
        {
            Point = point;
        }

        public CurvePoint Point { get; }
    }

    public partial class SurfacePatch
    {
        public Face Face { get; set; }

        /// <summary>A point of the patch; a plane patch is its origin.</summary>
        public virtual Point3D GetPoint3D(double u, double v) => this is SurfacePlanePatch plane ? plane.Origin : Point3D.Undefined;

        public virtual Vector3D GetNormal(double u, double v) => this is SurfacePlanePatch plane ? plane.Normal : Vector3D.Undefined;
    }

    public partial class SurfaceTrimmedPatch
    {
        public NurbsSurface NurbsSurface { get; set; } = new NurbsSurface();
        public int DegreeU => NurbsSurface.DegreeU;
        public int DegreeV => NurbsSurface.DegreeV;

        /// <summary>The control points by rows of constant u.</summary>
        public Point3DS[][] ControlPoints => ControlPointGrid == null ? new Point3DS[0][]
            : Enumerable.Range(0, ControlPointGrid.GetLength(0)).Select(i =>
                Enumerable.Range(0, ControlPointGrid.GetLength(1)).Select(j => ControlPointGrid[i, j]).ToArray()).ToArray();
    }

    public partial class Surface4MultiEdges
    {
        public Face Face { get; set; }
    }

    public partial class SurfaceLimit
    {
        public string Name { get; set; }
        public Surface Surface { get; set; }
        public List<Curve> IntersectionCurves { get; } = new List<Curve>();

        public bool HasSurface(ref Surface surface)
        {
            if (Surface == null) return false;
            surface = Surface;
            return true;
        }
    }

    public partial class SurfaceObject
    {
        /// <summary>The surface this one is cut from.</summary>
        public Surface OwnerSurface => BaseSurface;
    }

    public partial class Curve
    {
        public List<string> LimitNames { get; } = new List<string>();

        public Vector3D GetDirectionAtStartPoint() => CurvePoints.Count < 2 ? Vector3D.Undefined
            : (CurvePoints[1].Point3D - CurvePoints[0].Point3D).Normalized();

        public Vector3D GetDirectionAtEndPoint() => CurvePoints.Count < 2 ? Vector3D.Undefined
            : (CurvePoints[CurvePoints.Count - 1].Point3D - CurvePoints[CurvePoints.Count - 2].Point3D).Normalized();
    }

    public partial class CurveSegment
    {
        public CurvePoint StartPoint => Start;
        public CurvePoint EndPoint => End;

        /// <summary>The segment as a spline through its end points.</summary>
        public Spline3D Spline3D => new Spline3D(new List<Point3D> { Start.Point3D, End.Point3D },
            new List<Vector3D> { End.Point3D - Start.Point3D, End.Point3D - Start.Point3D });

        public bool IsSegmentStraight() => true;

        /// <summary>The points of the segment between two spline parameters, each with its parameter.</summary>
        public List<Tuple<double, CurvePoint>> GetCurvePointsOnSegment(double startT, double endT, bool includeStart, bool includeEnd)
        {
            var points = new List<Tuple<double, CurvePoint>>();
            if (includeStart) points.Add(Tuple.Create(startT, Start));
            if (includeEnd) points.Add(Tuple.Create(endT, End));
            return points;
        }
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    public partial class SurfaceConceptBase : ISortableObject
    {
        public string ScriptableName => Name;
        public bool IsReferenceSurface { get; set; }
        public ValueParameter<bool> IsWaterTight { get; } = new ValueParameter<bool>();

        /// <summary>The surfaces this one is combined from; none for a plain surface.</summary>
        public List<SurfaceConceptBase> CombinedSurfaces { get; } = new List<SurfaceConceptBase>();

        public IEnumerable<ISortableObject> GetDependencies() => CombinedSurfaces;

        public IEnumerable<SurfaceConceptBase> GetCombinedTargets() => CombinedSurfaces;

        public bool IsCombined() => CombinedSurfaces.Count > 0;

        public bool IsCombined(out List<SurfaceConceptBase> subSurfaces)
        {
            subSurfaces = CombinedSurfaces.ToList();
            return subSurfaces.Count > 0;
        }

        public StructuralModel.Model.Panel GetScantlingsPanelThisOrTarget() => ScantlingsPanel;

        /// <summary>A copy of the surface concept under a new name, on the same surface.</summary>
        public SurfaceConceptBase CreateCopy(StructuralModel.StructuralPartModel model, string name, CopyMapping mapping, TransformationInfo transformation)
        {
            var copy = (SurfaceConceptBase)MemberwiseClone();
            copy.Name = name;
            return copy;
        }
    }

    public class CopyMapping
    {
    }

    public class TransformationInfo
    {
    }

    /// <summary>A surface cut out of an owner surface by limits.</summary>
    public partial class SurfaceObjectConcept : SurfaceConceptBase
    {
        public SurfaceObjectDefinition Definition { get; set; }

        public SurfaceConceptBase GetOwner() => (Definition as OwnerLimitsSurfaceObjectDefinition)?.Owner?.Value;
    }

    public class SurfaceObjectDefinition
    {
    }

    public partial class OwnerLimitsSurfaceObjectDefinition : SurfaceObjectDefinition
    {
        public ConceptReference<SurfaceConceptBase> Owner { get; set; }
        public List<SurfaceLimitConcept> SurfaceLimits { get; } = new List<SurfaceLimitConcept>();
    }

    public partial class SurfaceLimitConcept
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public SurfaceLimit SurfaceLimit { get; set; }

        public string GetLimitName() => Name ?? Surface?.Value?.Name;

        public bool HasCurve(ref Curve curve)
        {
            if (SurfaceLimit?.Curve == null) return false;
            curve = SurfaceLimit.Curve;
            return true;
        }
    }
}

namespace GALDALOR.Commons.StructuralModel
{
    public partial class StructuralPartModel
    {
        public IEnumerable<Model.Panel> Panels => StructuralObjects.SelectMany(o => o.Panels);

        public List<Model.Panel> GetPanels() => Panels.ToList();

        /// <summary>The surface concepts of the model: those the panels lie on.</summary>
        public IEnumerable<SurfaceConceptBase> GetDescendantsOfTypeSurface() => Panels.SelectMany(p => p.SurfaceConcepts).Distinct();

        public void Delete(object concept, bool deleteChildren, bool updateGeometry)
        {
            foreach (var panel in Panels)
                panel.SurfaceConcepts.Remove(concept as SurfaceConceptBase);
        }
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    public partial class Panel
    {
        /// <summary>The topology of the stiffeners; none in the stand-in.</summary>
        public object StiffenerTopology { get; set; }

        public List<PlateSeam> PlateSeams { get; } = new List<PlateSeam>();

        public List<PlateSeam> GetAllPlateSeams() => PlateSeams.ToList();

        public List<PlateGroup> GetAllPlateGroups() => PlateGroups.ToList();

        public List<Stiffener> GetAllStiffeners() => StiffenerGroups.SelectMany(g => g.Stiffeners).ToList();

        public List<Stiffener> GetAllValidFacePlateStiffeners() => FacePlateGroups.SelectMany(g => g.FacePlates)
            .SelectMany(f => f.StiffenerGroup.Stiffeners).ToList();
    }

    public partial class PlateGroup
    {
        public List<Plate> GetValidPlates() => Plates.Where(p => p != null).ToList();
    }

    public partial class Plate
    {
        public double GetArea() => Faces.Where(f => !f.IsCutCutoutFace).Sum(f => f.Geometry?.GetArea() ?? 0);
    }

    /// <summary>A plate given by indexed faces of the panel's surfaces.</summary>
    public class PlateIndexedFace : Plate
    {
    }

    /// <summary>A seam or limit that bounds a general plate.</summary>
    public class PlateSeamLimit
    {
        public string Name { get; set; }
    }

    public partial class Stiffener
    {
        public PanelSides PanelSideValue { get; set; }
        public ValueParameter<FlangeOrientations> FlangeOrientation { get; } = new ValueParameter<FlangeOrientations>();
    }

    public partial class PathDefinition
    {
        public Point3D StartPoint => Curve?.CurvePoints.FirstOrDefault()?.Point3D ?? Point3D.Undefined;
        public Point3D EndPoint => Curve?.CurvePoints.LastOrDefault()?.Point3D ?? Point3D.Undefined;
    }
}

namespace GALDALOR.Commons.StructuralModel.Helpers
{
    /// <summary>Splits the scantlings of a panel over the panels made from its combined surface.</summary>
    public static class ExplodeScantlingsHelper
    {
        public static void Explode(Panel panel, List<Panel> explodedPanels)
        {
            foreach (var target in explodedPanels)
            {
                target.PlateGroups.AddRange(panel.PlateGroups);
                target.StiffenerGroups.AddRange(panel.StiffenerGroups);
            }
        }
    }

    /// <summary>The points, tangents and web normals along a stiffener's path.</summary>
    public static class TransverseStiffenerGeometry
    {
        public static void GetGeometry(Stiffener stiffener, List<CurvePoint> points, List<Vector3D> tangents, List<Vector3D> normals) =>
            GetGeometry(stiffener, points, tangents, normals, false);

        /// <summary>
        /// The points of the stiffener's path, the path's direction at each and the web normal
        /// there (webNormals asks for the same): across the path in the normal direction of the
        /// panel it stiffens (+z when it has none), turned to the other side for a stiffener on
        /// the panel's forward side (the web against the normal, as the import sets it), and
        /// leaned towards web x tangent, the side of a parallel flange, by the amount its web
        /// angle to the plate falls short of 90 degrees.
        /// </summary>
        public static void GetGeometry(Stiffener stiffener, List<CurvePoint> points, List<Vector3D> tangents, List<Vector3D> normals, bool webNormals)
        {
            var curve = stiffener.Path?.Curve;
            if (curve == null) return;
            points.AddRange(curve.CurvePoints);
            var side = stiffener.PanelSideValue == PanelSides.Forward ? -1.0 : 1.0;
            var lean = (90 - stiffener.WebAnglePlateInDegrees) * Math.PI / 180;
            foreach (var point in curve.CurvePoints)
            {
                var tangent = curve.GetDirectionVector(point.Point3D);
                var panelNormal = stiffener.Panel?.GetPanelNormal(point.Point3D) ?? Vector3D.Undefined;
                if (Vector3D.IsUndefined(panelNormal))
                    panelNormal = Vector3D.UnitZ;
                var web = (panelNormal - tangent * Vector3D.DotProduct(panelNormal, tangent)).Normalized() * side;
                tangents.Add(tangent);
                normals.Add(web * Math.Cos(lean) + Vector3D.CrossProduct(web, tangent) * Math.Sin(lean));
            }
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    /// <summary>The hull model's surface function (level 1).</summary>
    public enum EnumSurfaceFunctionType
    {
        UNDEFINED, ANODE, BACK_EDGE, BULKHEAD, BULKHEAD_OR_NONSTRUCTURAL_BOUNDARY, CLOSURE, COFFERDAM_BOUNDARY,
        COFFERDAM_WEATHERDECK, DECK, DUCT, FROM_PROFILE_PICKLOU_FLANGE, FROM_PROFILE_PICKLOU_SIDE,
        HIGH_DENSITY_PRODUCT_BOUNDARY, INNER_BOTTOM, INNER_LONG_BHD, NON_STRUCTURAL_BOUNDARY, OPEN_BOUNDARY,
        OPEN_BRACKET_EDGE, OPEN_DECK_EDGE, OPEN_FRAME_EDGE, OPEN_NON_STRUCTURAL_BOUNDARY, OPEN_SUBMERGED_AREA,
        OPEN_WATERLINE_AREA, PERIMETER, PERIMETER_BAFFLE, PLATFORM, SHELL, SIDE_SHELL, SKIRT_BARREL,
        SKIRT_BARREL_EDGE, STRUCTURE_FOR_CONTAINMENT_MPV, TANK_TOP, TRIPPING_BRACKETS, TRIPPING_BRACKET_BULB,
        UACS_MODULE, XBAR
    }

    /// <summary>The hull model's surface function (level 2).</summary>
    public enum EnumSurfaceFunctionTypeLevel2
    {
        UNDEFINED_LEVEL2, PERIMETER, STANDARD_DEFINITION, TANK_TOP_HOUSE_TOP, TRACKED_EQUIPMENT_DECK_PLATE,
        TRACKED_EQUIPMENT_DECK_SUPPORT, TRIPPING_BRACKET_FACE, XBAR_BRACKET, XBAR_SKEG,
        Structural_Bracket
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    public partial class SurfaceConceptBase
    {
        public EnumSurfaceFunctionType FunctionType { get; set; }
        public EnumSurfaceFunctionTypeLevel2 FunctionTypeLevel2 { get; set; }
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    public partial class Panel
    {
        public string ScriptableName => Name;

        /// <summary>The functions of the surfaces the panel lies on.</summary>
        public List<EnumSurfaceFunctionType> FunctionTypes => SurfaceConcepts.Select(s => s.FunctionType).Distinct().ToList();

        public List<EnumSurfaceFunctionTypeLevel2> FunctionTypesLevel2 => SurfaceConcepts.Select(s => s.FunctionTypeLevel2).Distinct().ToList();
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Interfaces
{
    /// <summary>A concept that carries a geometry curve.</summary>
    public interface ICurveConcept
    {
        Curve Curve { get; }
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    public partial class CurveConcept : GALDALOR.Commons.SurfaceGeometry.Interfaces.ICurveConcept
    {
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class Curve
    {
        /// <summary>The first point where the straight pieces of the two curves meet (within the snap tolerance), or null.</summary>
        public CurvePoint IntersectCurveCurve(Curve other)
        {
            for (var i = 0; i + 1 < CurvePoints.Count; i++)
            for (var j = 0; j + 1 < other.CurvePoints.Count; j++)
            {
                Point3D p = CurvePoints[i].Point3D, q = other.CurvePoints[j].Point3D;
                Vector3D d1 = CurvePoints[i + 1].Point3D - p, d2 = other.CurvePoints[j + 1].Point3D - q, r = p - q;
                double a = Vector3D.DotProduct(d1, d1), b = Vector3D.DotProduct(d1, d2), c = Vector3D.DotProduct(d2, d2);
                double d = Vector3D.DotProduct(d1, r), e = Vector3D.DotProduct(d2, r), den = a * c - b * b;
                if (a <= 0 || c <= 0 || Math.Abs(den) < 1e-15) continue;
                double s = Math.Min(Math.Max((b * e - c * d) / den, 0), 1), t = Math.Min(Math.Max((a * e - b * d) / den, 0), 1);
                Point3D onThis = p + d1 * s, onOther = q + d2 * t;
                if ((onThis - onOther).Length <= Tolerance.Snap)
                    return new CurvePoint(onThis);
            }
            return null;
        }
    }
}
