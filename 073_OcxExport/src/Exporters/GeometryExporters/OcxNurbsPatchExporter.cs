/*
 * Converts a trimmed surface patch into an OCX NURBS surface; null and any other patch type give
 * null. Control points and weights come from the patch's jagged arrays, while knot vectors and the
 * rational flag come from its NURBS surface.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using System.Collections.Generic;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxNurbsPatchExporter : OcxExporterBase<SurfacePatch, NurbsSurface>
    {
        public OcxNurbsPatchExporter(ExportData input) : base(input) { }

        protected override NurbsSurface Export(SurfacePatch modelSurfacePatch)
        {
            if (modelSurfacePatch == null)
            {
                return null;
            }
            else if (modelSurfacePatch is SurfaceTrimmedPatch)
            {
                var fs = (modelSurfacePatch as SurfaceTrimmedPatch);

                // Checking basic parameters before exporting
                if (fs.ControlPoints.Length == 0 || fs.ControlPoints.Length != fs.Weights.Length)
                    return null;

                if (fs.ControlPoints[0].Length == 0 || fs.ControlPoints[0].Length != fs.Weights[0].Length)
                    return null;

                var nurbsSurface = GetOcxGeometryRepresentation<NurbsSurface>("", "surface");
                nurbsSurface.ControlPoints3D = new List<ControlPt3D>();

                // Rows are flattened in order, so a 3 by 4 grid yields 12 control points, the four
                // of row 0 first.
                for (int i = 0; i < fs.ControlPoints.Length; i++)
                {
                    var points = fs.ControlPoints[i];
                    var weights = fs.Weights[i];
                    for (int j = 0; j < points.Length; j++)
                    {
                        var point = points[j];
                        var weight = weights[j];
                        nurbsSurface.ControlPoints3D.Add(new ControlPt3D { Point = (OBBEBEX.One.Geometry.Point3D)point, Weight = weight });
                    }
                }

                int degreeU;
                int degreeV;
                double[] knotsU;
                double[] knotsV;
                Point3DS[,] inPoints;
                double[][] inWeights;
                bool isRational;
                (fs.NurbsSurface).GetNurbsParameters(out degreeU, out degreeV, out knotsU, out knotsV, out inPoints, out inWeights, out isRational);
                

                nurbsSurface.UKnotVector = new List<double>();
                nurbsSurface.UKnotVector.AddRange(knotsU);
                // Each knot vector gets one extra copy of its first and last value, so 8 knots
                // become 10, and NumberOfKnots counts the padded list.
                nurbsSurface.UKnotVector.Insert(0, nurbsSurface.UKnotVector[0]);
                nurbsSurface.UKnotVector.Add(nurbsSurface.UKnotVector[nurbsSurface.UKnotVector.Count - 1]);

                nurbsSurface.VKnotVector = new List<double>();
                nurbsSurface.VKnotVector.AddRange(knotsV);
                nurbsSurface.VKnotVector.Insert(0, nurbsSurface.VKnotVector[0]);
                nurbsSurface.VKnotVector.Add(nurbsSurface.VKnotVector[nurbsSurface.VKnotVector.Count - 1]);

                // U counts rows and V counts the entries of the first row; the degrees are the
                // patch's DegreeU and DegreeV unchanged.
                nurbsSurface.UNurbsProperties = new NurbsProperties { Degree = fs.DegreeU, IsRational = isRational, NumberOfControlPoints = fs.ControlPoints.GetLength(0), NumberOfKnots = nurbsSurface.UKnotVector.Count };
                nurbsSurface.VNurbsProperties = new NurbsProperties { Degree = fs.DegreeV, IsRational = isRational, NumberOfControlPoints = fs.ControlPoints[0].GetLength(0), NumberOfKnots = nurbsSurface.VKnotVector.Count };
                return nurbsSurface;
            }

            return null;
        }
    }
}
