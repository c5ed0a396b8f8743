// Stand-in for the hull application's model-creation helpers that the OCX import (085) calls
// (GALDALOR.Commons.StructuralModel.Model.Operations / .Helpers / .OcxModelCreationHelpers): they put
// stiffeners, face plates and cut-outs into a panel and read a panel's limits. Plain bookkeeping on
// the model's data holders: no geometric placement.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.RefGeometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.StructuralModel.Model.Operations
{
    /// <summary>How new stiffeners are grouped.</summary>
    public enum StiffenerGroupingOptions { InSinglePanelOrientationDirection, InAllPanelsOrientationDirection }

    public static class CreateStiffenerHelper
    {
        /// <summary>Puts the stiffeners into one new stiffener group of the panel; an empty list makes no group.</summary>
        public static StiffenerGroup CreateStiffenersConcepts(Panel panel, List<Stiffener> stiffeners, int firstIdNo,
            bool updateRelations, StiffenerGroupingOptions grouping, bool keepNames)
        {
            if (stiffeners == null || stiffeners.Count == 0)
                return null;
            var group = new StiffenerGroup { Name = panel.Name };
            foreach (var stiffener in stiffeners)
            {
                stiffener.Panel = panel;
                group.Stiffeners.Add(stiffener);
            }
            panel.StiffenerGroups.Add(group);
            return group;
        }
    }

    /// <summary>Something a face plate's trace refers to: a cut-out or a named limit.</summary>
    public abstract class ReferencePathObject
    {
    }

    public class CutoutReferenceObject : ReferencePathObject
    {
        public CutOut Cutout { get; set; }
    }

    public class LimitNameReferenceObject : ReferencePathObject
    {
        public string LimitName { get; set; }
    }

    public static class CreateFacePlateHelper
    {
        /// <summary>A face plate of the panel running along the given points.</summary>
        public static FacePlate CreateFacePlateConcept(Panel panel, Stiffener flange, List<Point3D> path)
        {
            flange.Panel = panel;
            flange.Path = new PathDefinition { Curve = Curve.CreateCurveCurvedSegments(path.Select(p => new CurvePoint(p)).ToList()) };
            return AddFacePlate(panel, flange, new List<ReferencePathObject>());
        }

        /// <summary>A face plate of the panel along the referenced cut-outs and limits, from start to end.</summary>
        public static FacePlate CreateFacePlateConcept(Panel panel, Stiffener flange, List<ReferencePathObject> references,
            Point3D? start, Point3D? end, Point3D? pointOnPath)
        {
            flange.Panel = panel;
            var points = new[] { start, pointOnPath, end }.Where(p => p.HasValue).Select(p => new CurvePoint(p.Value)).ToList();
            flange.Path = new PathDefinition { Curve = points.Count > 1 ? Curve.CreateCurveCurvedSegments(points) : null };
            return AddFacePlate(panel, flange, references);
        }

        private static FacePlate AddFacePlate(Panel panel, Stiffener flange, List<ReferencePathObject> references)
        {
            var group = panel.FacePlateGroups.FirstOrDefault();
            if (group == null)
            {
                group = new FacePlateGroup { Name = panel.Name };
                panel.FacePlateGroups.Add(group);
            }
            var facePlate = new FacePlate { Name = flange.Name };
            facePlate.References.AddRange(references);
            facePlate.StiffenerGroup.Stiffeners.Add(flange);
            group.FacePlates.Add(facePlate);
            return facePlate;
        }
    }

    public static class Utilities
    {
        /// <summary>Every limit of the panel's surface objects, with and without geometry.</summary>
        public static List<SurfaceLimitConcept> GetPanelLimitsIncludeNonGeometryLimits(Panel panel) =>
            panel.SurfaceConcepts.OfType<SurfaceObjectConcept>()
                .Select(s => s.Definition).OfType<OwnerLimitsSurfaceObjectDefinition>()
                .SelectMany(d => d.SurfaceLimits).ToList();
    }
}

namespace GALDALOR.Commons.StructuralModel.Model
{
    public partial class FacePlate
    {
        public List<Operations.ReferencePathObject> References { get; } = new List<Operations.ReferencePathObject>();
    }

    public partial class CutOut
    {
        public bool IsWaterTight { get; set; }
    }
}

namespace GALDALOR.Commons.StructuralModel.Helpers
{
    using GALDALOR.Commons.StructuralModel.Model;

    public static class CreateCutOutHelper
    {
        /// <summary>A cut-out of the panel bounded by the curve through the points.</summary>
        public static CutOut CreateGeneralCutOutConcept(Panel panel, List<CurvePoint> points, string id)
        {
            var cutOut = new CutOut { Name = id, InternalBoundary = Curve.CreateCurveCurvedSegments(points.ToList()) };
            panel.CutOuts.Add(cutOut);
            return cutOut;
        }
    }
}

namespace GALDALOR.Commons.StructuralModel.Model.OcxModelCreationHelpers
{
    /// <summary>Reads the seams and limits that bound groups of faces of a panel's plate topology.</summary>
    public class CreateGeneralPlateGroupHelper
    {
        public CreateGeneralPlateGroupHelper(Panel panel, bool update, RefTopology topology)
        {
            Panel = panel;
            Topology = topology;
        }

        public Panel Panel { get; }
        public RefTopology Topology { get; }

        /// <summary>
        /// The seams and limits on the boundary of the face group: the names of its boundary edges
        /// that name a seam of the panel's general plate groups (seams) or anything else (limits).
        /// </summary>
        public void GetSeamsAndLimitsInFaceGroup(List<RefFace> faces, out List<PlateSeamLimit> seams, out List<string> limits, bool includeLimits)
        {
            var seamNames = Panel.GetAllGeneralPlateGroups().SelectMany(g => g.Seams).Select(s => s.Name).ToHashSet();
            var edgeNames = faces.GetEdgesOnBoundary().SelectMany(e => e.Edges).Select(e => e.Name).Where(n => n != null).Distinct().ToList();
            seams = edgeNames.Where(seamNames.Contains).Select(n => new PlateSeamLimit { Name = n }).ToList();
            limits = includeLimits ? edgeNames.Where(n => !seamNames.Contains(n)).ToList() : new List<string>();
        }
    }
}
