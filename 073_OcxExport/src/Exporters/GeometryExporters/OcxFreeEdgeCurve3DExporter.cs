/*
 * Exports a set of free edges sharing one curve reference as OCX curves. Edges with a NURBS curve
 * on their first face are exported directly and named after the edge. The remaining edges are
 * exported through model curves: the reference's whole curve when every one of its edges is given,
 * the edges cover it and none is NURBS, otherwise one curve per edge. Segments are sampled and
 * become lines or NURBS curves named after the reference curve.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;
using OcxExport.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using static OcxImport.OcxCreate;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxFreeEdgeCurve3DExporter : OcxExporterBase<Tuple<CurveReference, List<Edge>>, List<OcxCurve>>
    {
        public OcxFreeEdgeCurve3DExporter(ExportData input) : base(input) { }

        protected override List<OcxCurve> Export(Tuple<CurveReference, List<Edge>> data)
        {
            var ocxCurves = new List<OcxCurve>();
            var onlyNurbsEdgesWithCompleteRtrimCurve = false;

            // The flag needs the given edge list to be as long as the reference's own edge list,
            // not just overlapping it, and the reference curve to be covered by its edges.
            if (data.Item2.Count == data.Item1.Edges.Count && Surface.IsCurvedCoveredWithEdges(data.Item1))
            {
                //Export geometry with spline's only as nurbs and not as individual edge data.
                onlyNurbsEdgesWithCompleteRtrimCurve = true;
            }

            //==== convert nurbs ======
            //If edges is a nurbs curve export nurbs curve from owners surface/edge.
            var notNurbsCurveEdges = new List<Edge>();

            foreach (var edge in data.Item2)
            {
                // The NURBS curve is read from the edge's first face; an edge with no faces makes
                // First throw InvalidOperationException.
                var nurbsCurve = OcxImport.Tools.ModelDataProvider.GetNurbsCurveFromFaceEdge(edge.Faces.First(), edge);

                if (nurbsCurve != null)
                {
                    var knots = nurbsCurve.Knots.ToList();
                    // As in the curve exporter, the first and last knot each get one extra copy,
                    // giving two more knots than the source.
                    knots.Insert(0, knots[0]);
                    knots.Add(knots[knots.Count - 1]);
                    var exportedCurve = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxImport.OcxCreate.GetNurbs3DList(nurbsCurve.Points.Select(x => OcxImport.OcxCreate.GetControlPt3D(new OBBEBEX.One.Geometry.Point3D(x.X, x.Y, x.Z), 1)).ToList(), knots, nurbsCurve.Order)
                                           , false));
                    exportedCurve.Name = edge.Name;
                    ocxCurves.Add(exportedCurve);
                }
                else
                {
                    //To create curve from edges
                    notNurbsCurveEdges.Add(edge);
                }
            }

            //==== convert non nurbs ======
            var modelCurveObjects = new List<Curve>();

            if (notNurbsCurveEdges.Count == data.Item1.Edges.Count && onlyNurbsEdgesWithCompleteRtrimCurve)
            {
                modelCurveObjects.Add(data.Item1.Curve);
            }
            else
            {
                foreach (var edge in notNurbsCurveEdges)
                {
                    var curve = edge.CreateCurveFromEdge();
                    modelCurveObjects.Add(curve);
                }
            }

            foreach (var modelCurve in modelCurveObjects)
            {
                foreach (var curveSeg in modelCurve.Segments)
                {
                    var curvePoints = curveSeg.GetCurvePointsOnSegment(0, curveSeg.Spline3D.Length, true, true);
                    // A segment sampled to fewer than two points is skipped. Exactly two points
                    // give a straight line between them, and more give a NURBS curve built from
                    // the segment spline, not from the samples.
                    if (curvePoints.Count > 1)
                    {
                        if (curvePoints.Count == 2)
                        {
                            var exportedCurve = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurveAsLine3D(curvePoints[0].Item2.Point3D, curvePoints[1].Item2.Point3D));
                            exportedCurve.Name = data.Item1.Curve.Name;
                            ocxCurves.Add(exportedCurve);
                        }
                        else
                        {
                            var exportedCurve = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxImport.OcxCreate.GetNurbs3DListFromSpline3D(curveSeg.Spline3D), false));
                            exportedCurve.Name = data.Item1.Curve.Name;
                            ocxCurves.Add(exportedCurve);
                        }
                    }
                }
            }
            return ocxCurves;
        }
    }
}
