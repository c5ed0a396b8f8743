/*
 * Turns a structural concept's boundary into a list of OCX curves, one per continuous piece of
 * geometry. Panels take their own path: only the first surface concept on the panel is read, and
 * only its free edges, those with exactly one face, contribute. Each free edge is exported
 * directly when its face edge yields a NURBS curve. Otherwise it is rebuilt, either from the edge
 * itself or, for a reference whose edges are all free and that passes the circle check, from the
 * reference's own curve. Other concepts take their outer contour curves from the model data
 * provider. Rebuilt curves are split per segment into lines or NURBS, each wrapped with an id.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;
using OcxImport;
using OcxImport.Tools;
using Rhino.Geometry;
using Curve = GALDALOR.Commons.SurfaceGeometry.Curve;
using CurveSegment = GALDALOR.Commons.SurfaceGeometry.CurveSegment;
using Edge = GALDALOR.Commons.SurfaceGeometry.Edge;
using Surface = GALDALOR.Commons.SurfaceGeometry.Surface;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using Point3D = OBBEBEX.One.Geometry.Point3D;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxOuterContourExporter : OcxExporterBase<CompositeConcept, List<OcxCurve>>
    {
        public OcxOuterContourExporter(ExportData input) : base(input)
        {
        }

        protected override List<OcxCurve> Export(CompositeConcept compositeConcept)
        {
            var modelDataProvider = new ModelDataProvider(Model);

            var listWithAllCurves = new List<OcxCurve>();

            // Hull with panels
            if (compositeConcept is Panel panelConcept)
            {
                // Only the first surface concept is used. A panel without one returns an empty
                // list and never reaches the contour fallback below.
                var surfaceConcept = panelConcept.GetSurfaceConceptsOnPanel().FirstOrDefault();
                if (surfaceConcept != null)
                {
                    foreach (CurveReference curveReference in surfaceConcept.Surface.CurveReferences)
                    {
                        bool isCurveReferenceCircle = false;

                        // An edge with a single face lies on the open boundary of the surface, so
                        // these are the edges that outline the panel.
                        Edge[] edges1NoFace = curveReference.Edges.Where(edge => edge.NumberOfFaces == 1)
                            .ToArray();

                        // Both conditions must hold: every edge of the reference is free and the
                        // surface check succeeds. A reference mixing free and shared edges is
                        // never treated as a circle.
                        if (edges1NoFace.Length == curveReference.Edges.Count && Surface.IsCurvedCoveredWithEdges(curveReference))
                            isCurveReferenceCircle = true;


                        // References with no free edge are interior or shared and add no curves.
                        if (curveReference.Edges.Any(edge => edge.NumberOfFaces == 1))
                        {
                            var edgesToGenerateCurvesFrom = new List<Edge>();
                            // there are free edges find them
                            foreach (var edgeNoFace in curveReference.Edges.Where(edge => edge.NumberOfFaces == 1))
                            {
                                // A free edge has exactly one face, so First picks the face that
                                // owns it.
                                var nurbsCurve = ModelDataProvider.GetNurbsCurveFromFaceEdge(edgeNoFace.Faces.First(), edgeNoFace);

                                if (nurbsCurve != null)
                                {
                                    // Repeating the first and last knot adds two knots, e.g.
                                    // [0,0,1,1] becomes [0,0,0,1,1,1]. This lifts a knot vector of
                                    // points + order − 2 entries to points + order.
                                    var knots = nurbsCurve.Knots.ToList();
                                    knots.Insert(0, knots[0]);
                                    knots.Add(knots[knots.Count - 1]);
                                    listWithAllCurves.Add(OcxCurveWithId(OcxCreate.GetOcxCurve(
                                        OcxCreate.GetNurbs3DList(nurbsCurve.Points.Select(x =>
                                            OcxCreate.GetControlPt3D(new Point3D(x.X, x.Y, x.Z), x.Weight)).ToList(),
                                        knots, nurbsCurve.Order))));
                                }
                                else
                                {
                                    // Edges with no NURBS from their face are kept and rebuilt
                                    // from other geometry below.
                                    edgesToGenerateCurvesFrom.Add(edgeNoFace);
                                }
                            }

                            var curvesCreatedFromUninitiatedEdges = new List<Curve>();

                            // The whole reference curve replaces the edges only when every edge
                            // fell back here and the reference is flagged as a circle. Otherwise
                            // each fallback edge is rebuilt on its own.
                            if (edgesToGenerateCurvesFrom.Count == curveReference.Edges.Count && isCurveReferenceCircle)
                            {
                                // the panel has 1 curve Circle
                                curvesCreatedFromUninitiatedEdges.Add(curveReference.Curve);
                            }
                            else
                            {
                                // the panel has 1 curve that is not a circle and is '1 edge'
                                foreach (var edge in edgesToGenerateCurvesFrom)
                                {
                                    var createdCurveInPanel = edge.CreateCurveFromEdge();
                                    curvesCreatedFromUninitiatedEdges.Add(createdCurveInPanel);
                                }
                            }

                            foreach (var curve in curvesCreatedFromUninitiatedEdges)
                            {
                                // The curve might return too many curvesegments and an Ocxcurve can only support one continous curve therefor we will create one new ocxcurve per curvesegment
                                foreach (var curveSegment in curve.Segments)
                                {
                                    // Handle as linear if possible
                                    if (curveSegment.IsSegmentStraight())
                                    {
                                        // A straight segment needs only its end points, so it is
                                        // written as a line rather than a NURBS curve.
                                        listWithAllCurves.Add(OcxCurveWithId(OcxCreate.GetOcxCurveAsLine3D(curveSegment.StartPoint.Point3D, curveSegment.EndPoint.Point3D)));
                                        continue;
                                    }

                                    // Handle more complex curves as nurbs
                                    listWithAllCurves.Add(OcxCurveWithId(OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DListFromSpline3D(curveSegment.Spline3D))));
                                }
                            }
                        }
                    }
                }

                // Panels always return here, even with an empty list, so the generic contour path
                // serves only non-panel concepts.
                return listWithAllCurves;
            }


            // Get all curves that represent the outer contour of the surface/mesh that is given.
            foreach (Curve curve in modelDataProvider.GetOuterContourCurves(compositeConcept))
            {
                // The curve might return to many curvesegments and an Ocxcurve can only support one continous curve therefor we will create one new ocxcurve per curvesegment
                foreach (var curveSegment in curve.Segments)
                {
                    // Handle as linear if possible
                    if (curveSegment.IsSegmentStraight())
                    {
                        // Same line-or-NURBS split as in the panel path, applied to every segment
                        // of each contour curve.
                        listWithAllCurves.Add(OcxCurveWithId(OcxCreate.GetOcxCurveAsLine3D(curveSegment.StartPoint.Point3D, curveSegment.EndPoint.Point3D)));
                        continue;
                    }

                    // Handle more complex curves as nurbs
                    listWithAllCurves.Add(OcxCurveWithId(OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DListFromSpline3D(curveSegment.Spline3D))));
                }
            }

            // Empty when the provider yields no contour curves.
            return listWithAllCurves;
        }
    }
}
