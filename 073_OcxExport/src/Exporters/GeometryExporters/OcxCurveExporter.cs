/*
 * Converts one model curve, given with its edges, the face owning them and a flag, into a list of
 * OCX curves. Each edge is first tried as a NURBS curve read from the face. Edges that yield none
 * are exported from model curves instead: either the whole tuple curve, or one curve built per
 * edge. Every segment of those curves becomes an OCX line when straight and an OCX NURBS curve
 * otherwise, each given an ID by OcxCurveWithId.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxCurveExporter : OcxExporterBase<Tuple<Curve, List<Edge>, Face, bool>, List<OcxCurve>>
    {
        public OcxCurveExporter(ExportData input) : base(input) { }

        /// <summary>
        /// This method converts from NAUTICUS curve to OCX curve
        /// </summary>
        /// <param name="curveExportData">Curve to convert.</param>
        /// <returns>The converted OCX curves.</returns>
        protected override List<OcxCurve> Export(Tuple<Curve, List<Edge>, Face, bool> curveExportData)
        {
            var ocxCurves = new List<OcxCurve>();

            var notNurbsCurveEdges = new List<Edge>();

            foreach (var edge in curveExportData.Item2)
            {
                var nurbsCurve = OcxImport.Tools.ModelDataProvider.GetNurbsCurveFromFaceEdge(curveExportData.Item3, edge);
                if (nurbsCurve != null)
                {
                    var knots = nurbsCurve.Knots.ToList();
                    // One more copy of the first and last knot is added at each end, so [0,0,1,1]
                    // becomes [0,0,0,1,1,1]; an empty knot list would throw here.
                    knots.Insert(0, knots[0]);
                    knots.Add(knots[knots.Count - 1]);
                    ocxCurves.Add(OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxImport.OcxCreate.GetNurbs3DList(nurbsCurve.Points.Select(x=> OcxImport.OcxCreate.GetControlPt3D(new OBBEBEX.One.Geometry.Point3D(x.X, x.Y, x.Z), 1)).ToList(), knots, nurbsCurve.Order)
                               ,false)));
                }
                else
                {
                    notNurbsCurveEdges.Add(edge);
                }
            }

            var modelCurveObjects = new List<Curve>();
            // The whole curve is used only when no edge gave a NURBS curve and the fourth tuple
            // item is true. With an empty edge list and the flag set, 0 equals 0 and the full
            // curve is still exported. Otherwise each remaining edge yields its own curve, so
            // edges already exported as NURBS are not exported twice.
            if (notNurbsCurveEdges.Count == curveExportData.Item2.Count && curveExportData.Item4)
            {
                modelCurveObjects.Add(curveExportData.Item1);
            }
            else
            {
                foreach (var edge in notNurbsCurveEdges)
                {
                    //Creates a complete curve from a full or partial edge curve
                    var curve = edge.CreateCurveFromEdge();
                    modelCurveObjects.Add(curve);
                }
            }

            foreach (var modelCurve in modelCurveObjects)
            {
                foreach (var curveSeg in modelCurve.Segments)
                {
                    if (curveSeg.IsSegmentStraight())
                    {
                        ocxCurves.Add(OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurveAsLine3D(curveSeg.StartPoint.Point3D, curveSeg.EndPoint.Point3D)));
                    }
                    else
                    {
                        ocxCurves.Add(OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxImport.OcxCreate.GetNurbs3DListFromSpline3D(curveSeg.Spline3D), false)));
                    }
                }
            }

            return ocxCurves;
        }
    }
}
