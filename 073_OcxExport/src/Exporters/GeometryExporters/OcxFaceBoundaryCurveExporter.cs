using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Exporters.GeometryExporters.OcxExport.Exporters.GeometryExporters;
using OcxExport.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxExport.Exporters.GeometryExporters
{
    /// <summary>
    /// Trimmed patches with no trim curves use the NURBS outer contour. All other patches are
    /// exported edge by edge.
    /// </summary>
    public class OcxFaceBoundaryCurveExporter : OcxExporterBase<SurfacePatch, List<OcxCurve>>
    {

        public OcxFaceBoundaryCurveExporter(ExportData input) : base(input) { }

        /// <summary>
        /// Exports the boundary of a surface patch into OCX curves.
        /// </summary>
        /// <param name="surfacePatch">the surface patch to convert</param>
        protected override List<OcxCurve> Export(SurfacePatch surfacePatch)
        {
            var nurbsPatch = surfacePatch as SurfaceTrimmedPatch;

            if(nurbsPatch != null && nurbsPatch.TrimCurves.Count == 0)
            {
                 return ExportNurbsFaceBoundary(nurbsPatch);
            }

            return ExportFaceBoundary(surfacePatch);
        }

        private List<OcxCurve> ExportFaceBoundary(SurfacePatch surfacePatch)
        {
            var ocxCurveList = new List<OcxCurve>();
            var modelCurveExportList = new List<Tuple<Curve, List<Edge>, Face, bool>>();

            var planarSurface = surfacePatch is SurfacePlanePatch;

            foreach (var faceEdge in surfacePatch.Face.Edges)
            {
                // Skips edges already included in a queued curve, so a curve shared by several
                // edges is exported only once.
                if (!modelCurveExportList.Any(c => c.Item2.Contains(faceEdge)))
                {
                    //If same FaceEdge object is referenced from this face and another, select the correct face.
                    var edgeOwner = surfacePatch.Face;
                    // An edge shared by a planar face and a curved face takes the curved face as
                    // owner. Its NURBS geometry is read from that owner.
                    if (planarSurface && faceEdge.NumberOfFaces == 2)
                    {
                        var otherFace = faceEdge.Faces.First(f => f != edgeOwner);
                        //If other face is not a planar surface, it must be used as edge owner.
                        if (!(otherFace.Geometry is SurfacePlanePatch))
                            edgeOwner = otherFace;
                    }

                    //If curve is covered with edges, export the edges as full curve. Otherwise export the whole curve.

                    if (faceEdge.CurveReference.Edges.All(e => surfacePatch.Face.Edges.Contains(e)) && Surface.IsCurvedCoveredWithEdges(faceEdge.CurveReference))
                    {
                        // The full curve is used only when all its edges belong to this face and
                        // they cover the curve. Otherwise only this edge is exported.
                        modelCurveExportList.Add(new Tuple<Curve, List<Edge>, Face, bool>(faceEdge.CurveReference.Curve, faceEdge.CurveReference.Edges, edgeOwner, true));
                    }
                    else
                    {
                        modelCurveExportList.Add(new Tuple<Curve, List<Edge>, Face, bool>(faceEdge.CurveReference.Curve, new List<Edge> { faceEdge }, edgeOwner, false));
                    }
                }
            }

            // The results of each curve export are flattened into one list, in edge order.
            foreach (var list in ExportCollection(modelCurveExportList, ExporterFactory.Create<OcxCurveExporter>().ExportFunc))
            {
                ocxCurveList.AddRange(list);
            }

            return ocxCurveList;
        }

        private List<OcxCurve> ExportNurbsFaceBoundary(SurfaceTrimmedPatch nurbsPatch)
        {
            return ExportItem(nurbsPatch, ExporterFactory.Create<OcxNurbsOuterContourExporter>().ExportFunc);
        }
    }
}
