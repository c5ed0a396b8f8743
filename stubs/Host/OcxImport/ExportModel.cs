// Stand-in for the hull application's workspace concepts, structural-model parts and surface patches
// (GALDALOR.Commons.Plugin.Service.Model, GALDALOR.Commons.StructuralModel*, GALDALOR.Commons.SurfaceGeometry,
// GALDALOR.Nauticus.ShipData.Plugin.Model) that the OCX export (073) and 085's model readers read. Plain data holders.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.NurbsLib;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.Plugin.Service.Model
{
    /// <summary>A concept that holds child items (the workspace, a ship data set, a part...).</summary>
    public partial class CompositeConcept : Concept, IWorkspaceItem
    {
        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollection<IWorkspaceItem> Children { get; } = new ObservableCollection<IWorkspaceItem>();
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    /// <summary>The workspace is the root concept of the model tree.</summary>
    public partial class PluginWorkspace : GALDALOR.Commons.Plugin.Service.Model.CompositeConcept
    {
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    using GALDALOR.Commons.Plugin.Service.Model;

    /// <summary>The ship data of a workspace: its materials.</summary>
    public partial class ShipData : CompositeConcept
    {
        public Materials Materials { get; set; } = new Materials();
    }

    /// <summary>The material list of the ship data.</summary>
    public partial class Materials
    {
        public List<Material> MaterialList { get; } = new List<Material>();
    }

    public partial class Material
    {
        public int mId { get; set; }
        public string Name { get; set; }
        public double Density { get; set; }
        public double YoungsModulus { get; set; }
        public double PoissonRatio { get; set; }
        public double YieldStress { get; set; }
        public double UltimateStress { get; set; }
        public double ThermalExpansion { get; set; }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.NurbsLib
{
    /// <summary>
    /// A NURBS surface of the geometry library: degrees, knots without the end repeats (as Rhino keeps
    /// them), control points [u, v] and weights [u][v].
    /// </summary>
    public class NurbsSurface
    {
        public int DegreeU { get; set; }
        public int DegreeV { get; set; }
        public double[] KnotsU { get; set; } = new double[0];
        public double[] KnotsV { get; set; } = new double[0];
        public Point3DS[,] Points { get; set; } = new Point3DS[0, 0];
        public double[][] Weights { get; set; } = new double[0][];
        public bool IsDegeneratedUStart { get; set; }
        public bool IsDegeneratedUEnd { get; set; }
        public bool IsDegeneratedVStart { get; set; }
        public bool IsDegeneratedVEnd { get; set; }

        public bool IsRational => Weights.Any(r => r.Any(w => Math.Abs(w - 1) > 1e-12));

        public void GetParameterRangeU(out double min, out double max)
        {
            min = KnotsU.FirstOrDefault();
            max = KnotsU.LastOrDefault();
        }

        public void GetParameterRangeV(out double min, out double max)
        {
            min = KnotsV.FirstOrDefault();
            max = KnotsV.LastOrDefault();
        }

        public void GetNurbsParameters(out int degreeU, out int degreeV, out double[] knotsU, out double[] knotsV,
            out Point3DS[,] points, out double[][] weights, out bool isRational)
        {
            degreeU = DegreeU;
            degreeV = DegreeV;
            knotsU = KnotsU;
            knotsV = KnotsV;
            points = Points;
            weights = Weights;
            isRational = IsRational;
        }

        /// <summary>
        /// The iso-curve at a boundary parameter of a clamped surface: the boundary row (u) or column (v)
        /// of control points with the other direction's degree, knots and weights.
        /// </summary>
        public Rhino.Geometry.NurbsCurve GetCurveAt(EnumUVCoordinate direction, double parameter)
        {
            var atU = direction == EnumUVCoordinate.U;
            var knots = atU ? KnotsU : KnotsV;
            var atStart = knots.Length == 0 || Math.Abs(parameter - knots.First()) <= Math.Abs(parameter - knots.Last());
            int nu = Points.GetLength(0), nv = Points.GetLength(1);
            var count = atU ? nv : nu;
            var curve = new Rhino.Geometry.NurbsCurve(3, true, (atU ? DegreeV : DegreeU) + 1, count);
            for (var k = 0; k < count; k++)
            {
                int i = atU ? (atStart ? 0 : nu - 1) : k, j = atU ? k : (atStart ? 0 : nv - 1);
                Point3D p = Points[i, j];
                curve.Points.SetPoint(k, new Rhino.Geometry.Point3d(p.X, p.Y, p.Z), Weights.Length > i && Weights[i].Length > j ? Weights[i][j] : 1);
            }
            var curveKnots = atU ? KnotsV : KnotsU;
            for (var k = 0; k < curve.Knots.Count && k < curveKnots.Length; k++)
                curve.Knots[k] = curveKnots[k];
            return curve;
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    using GALDALOR.Commons.SurfaceGeometry.NurbsLib;

    public partial class SurfacePatch
    {
        /// <summary>The area of the patch's triangles.</summary>
        public double GetArea()
        {
            if (Mesh == null)
                GenerateMesh();
            if (Mesh is not MeshTriangles mesh)
                return 0;
            var v = mesh.VertexList.Select(p => (Point3D)p).ToList();
            return mesh.Triangles.Sum(t => 0.5 * Vector3D.CrossProduct(v[t.V1] - v[t.V0], v[t.V2] - v[t.V0]).Length);
        }
    }

    /// <summary>A patch on a NURBS surface bounded by four edges, one per parameter limit.</summary>
    public class Surface4Edges : SurfacePatch
    {
        public NurbsSurface NurbsSurface { get; set; } = new NurbsSurface();
        public Edge EdgeMinUDir { get; set; }
        public Edge EdgeMaxUDir { get; set; }
        public Edge EdgeMinVDir { get; set; }
        public Edge EdgeMaxVDir { get; set; }
        public double UMin { get; set; }
        public double UMax { get; set; } = 1;
        public double VMin { get; set; }
        public double VMax { get; set; } = 1;
    }

    /// <summary>A patch on a NURBS surface with three edges (one side collapsed).</summary>
    public class Surface3Edges : Surface4Edges
    {
    }

    /// <summary>A patch on a NURBS surface whose sides are each made of several edges.</summary>
    public partial class Surface4MultiEdges : SurfacePatch
    {
        public NurbsSurface NurbsSurface { get; set; } = new NurbsSurface();
        public List<Edge> EdgeListMinUDir { get; } = new List<Edge>();
        public List<Edge> EdgeListMaxUDir { get; } = new List<Edge>();
        public List<Edge> EdgeListMinVDir { get; } = new List<Edge>();
        public List<Edge> EdgeListMaxVDir { get; } = new List<Edge>();
        public double UMin { get; set; }
        public double UMax { get; set; } = 1;
        public double VMin { get; set; }
        public double VMax { get; set; } = 1;
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Model
{
    /// <summary>A room of the geometry part, with its volume and centre of gravity.</summary>
    public class Compartment
    {
        public Compartment(GeometryPart geometryPart)
        {
            GeometryPart = geometryPart;
        }

        public GeometryPart GeometryPart { get; }
        public bool Simplified { get; set; }
        public double Volume { get; set; }
        public double CgX { get; set; }
        public double CgY { get; set; }
        public double CgZ { get; set; }
        public string ImportedName { get; set; }
        public object ImportedType { get; set; }
        public int ImportedHoldNo { get; set; }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class Curve
    {
        /// <summary>The length of the polyline through the curve's points.</summary>
        public double GetArcLength() =>
            CurvePoints.Zip(CurvePoints.Skip(1), (a, b) => a.Point3D.DistanceTo(b.Point3D)).Sum();
    }

    public partial class Edge
    {
        public string Name { get; set; }
    }

    public partial class Surface
    {
        /// <summary>The edges bounding the surface (edges of one face only) and no free curves.</summary>
        public void GetBoundary(out List<Curve> curves, out List<Edge> edges)
        {
            curves = new List<Curve>();
            edges = Faces.SelectMany(f => f.Edges).GroupBy(e => e).Where(g => g.Count() == 1).Select(g => g.Key).ToList();
        }
    }
}

namespace GALDALOR.Commons.StructuralModel.Extentions
{
    using GALDALOR.Commons.SurfaceConcepts.Curves;

    public static class ContourExtensions
    {
        /// <summary>One curve through the points of each contour curve.</summary>
        public static List<Curve> CreateCurvesFromContour(this Contour contour) =>
            contour.Curves.Select(c => Curve.CreateCurveCurvedSegments(c.GetPoints().Select(p => new CurvePoint(p)).ToList())).ToList();
    }
}

namespace GALDALOR.Commons.RefGeometry
{
    /// <summary>Edges of the reference geometry that stand at one place (shared by neighbouring faces).</summary>
    public class RefEdge
    {
        public List<Edge> Edges { get; } = new List<Edge>();
    }

    public partial class RefFace
    {
        public SurfacePatch Geometry { get; set; }
    }

    public static class RefFaceExtensions
    {
        /// <summary>The edges of the faces that bound only one of them.</summary>
        public static List<RefEdge> GetEdgesOnBoundary(this IEnumerable<RefFace> faces)
        {
            var edges = faces.SelectMany(f => f.Faces).SelectMany(f => f.Edges).ToList();
            return edges.Where(e => edges.Count(x => x == e) == 1).Select(e =>
            {
                var refEdge = new RefEdge();
                refEdge.Edges.Add(e);
                return refEdge;
            }).ToList();
        }
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    using GALDALOR.Commons.SurfaceConcepts;
    using GALDALOR.Commons.SurfaceConcepts.Curves;

    public partial class Panel
    {
        public Contour OuterContour { get; set; } = new Contour(true);
        public List<CutOut> CutOuts { get; } = new List<CutOut>();

        /// <summary>The surfaces whose scantlings this panel is.</summary>
        public List<SurfaceConceptBase> SurfaceConcepts { get; } = new List<SurfaceConceptBase>();

        public List<SurfaceConceptBase> GetSurfaceConceptsOnPanel() => SurfaceConcepts.ToList();

        public List<Surface> GetSurfaces() => SurfaceConcepts.Select(s => s.Surface).Where(s => s != null).ToList();
    }

    public partial class Plate
    {
        public Contour OuterContour { get; set; } = new Contour(true);
        public Contour InnerContour { get; set; } = new Contour(true);
    }

    public partial class StiffenerGroup
    {
        public List<Stiffener> LongitudinalStiffeners { get; } = new List<Stiffener>();
        public List<Stiffener> TransverseStiffeners { get; } = new List<Stiffener>();
        public List<Stiffener> VerticalStiffeners { get; } = new List<Stiffener>();
    }

    public partial class Stiffener
    {
        public PathDefinition Path { get; set; } = new PathDefinition();
    }

    public partial class Pillar
    {
        public int MaterialId { get; set; }
        public PathDefinition Path { get; set; } = new PathDefinition();
        public ProfilePropertiesEntry PillarProperties { get; set; }
    }

    /// <summary>A hole in a panel, bounded by a curve.</summary>
    public partial class CutOut : GALDALOR.Commons.Plugin.Service.Model.Concept
    {
        public Curve InternalBoundary { get; set; }
    }

    /// <summary>The path of a stiffener or pillar: a curve, or a wire of co-edges.</summary>
    public partial class PathDefinition
    {
        public Wire Wire { get; set; } = new Wire();
        public Curve Curve { get; set; }

        public Curve GetCurve() => Curve;

        public double GetLengthInMillimeter() => (Curve?.GetArcLength() ?? Wire.GetArcLength()) * 1000.0;
    }

    /// <summary>A chain of edges.</summary>
    public class Wire
    {
        public List<Edge> CoEdges { get; } = new List<Edge>();

        public double GetArcLength() => CoEdges.Sum(e => e.Curve?.GetArcLength() ?? 0);
    }
}

namespace GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel
{
    public partial class StiffenerProfile
    {
        /// <summary>The library key of the profile: its type, code and dimensions.</summary>
        public IdentificationData IdKey => new IdentificationData(ProfileType, Code, Dimension.ProfileHeightInMillimeter,
            Dimension.FlangeWidthInMillimeter, Dimension.WebThicknessInMillimeter, Dimension.FlangeThicknessInMillimeter);
    }
}

namespace GALDALOR.Commons.StructuralModelConcept
{
    public partial class StructuralPart
    {
        public SurfaceConcepts.ImportedCompartmentsPart ImportedCompartmentsPart { get; set; }
    }
}
