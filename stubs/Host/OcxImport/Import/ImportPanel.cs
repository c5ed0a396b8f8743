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
