/*
 * Converts a NURBS library surface into an OCX NURBS surface, reading everything from one
 * GetNurbsParameters call. A null surface, an empty point grid, or weights whose shape doesn't
 * match the grid give null. Control points are flattened row by row, knot vectors are padded at
 * both ends, and the properties are filled from the grid dimensions.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Interfaces;
using OcxExport.Model;
using System.Collections.Generic;
using GALDALOR.Commons.SurfaceGeometry.NurbsLib;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxNurbsSurfaceExporter : OcxExporterBase<GALDALOR.Commons.SurfaceGeometry.NurbsLib.NurbsSurface, OcxConceptModel.OcxConceptModel.NurbsSurface>
    {
        public OcxNurbsSurfaceExporter(ExportData input) : base(input) { }

        protected override OcxConceptModel.OcxConceptModel.NurbsSurface Export(GALDALOR.Commons.SurfaceGeometry.NurbsLib.NurbsSurface modelNurbsPatch)
        {
            if (modelNurbsPatch == null)
            {
                return null;
            }
            else
            {
                int degreeU, degreeV;
                double[] knotsU, knotsV;
                Point3DS[,] inPoints;
                double[][] inWeights;
                bool isRational;

                modelNurbsPatch.GetNurbsParameters(out degreeU, out degreeV, out knotsU, out knotsV, out inPoints, out inWeights, out isRational);


                // The grid's row count must equal the number of weight rows, and its column count
                // the length of the first weight row.
                if (inPoints.Length == 0 || inPoints.Rank != 2 || inPoints.GetLength(0) != inWeights.Length || inPoints.GetLength(1) != inWeights[0].Length)
                {
                    return null;
                }
                var nurbsSurface = GetOcxGeometryRepresentation<OcxConceptModel.OcxConceptModel.NurbsSurface>("", "surface");
                nurbsSurface.ControlPoints3D = new List<ControlPt3D>();
                // Index i runs over grid rows (U) and j over columns (V), so point [i, j] is
                // paired with weight inWeights[i][j].
                for (int i = 0; i < inPoints.GetLength(0); i++)
                {
                    var weights = inWeights[i];
                    for (int j = 0; j < inPoints.GetLength(1); j++)
                    {
                        var point = inPoints[i, j];
                        var weight = weights[j];
                        nurbsSurface.ControlPoints3D.Add(new ControlPt3D { Point = (OBBEBEX.One.Geometry.Point3D)point, Weight = weight});
                    }
                }

                nurbsSurface.UKnotVector = new List<double>();
                nurbsSurface.UKnotVector.AddRange(knotsU);
                // The first and last knot each get one extra copy, e.g. [0,0,0,1,1,1] becomes
                // [0,0,0,0,1,1,1,1].
                nurbsSurface.UKnotVector.Insert(0, nurbsSurface.UKnotVector[0]);
                nurbsSurface.UKnotVector.Add(nurbsSurface.UKnotVector[nurbsSurface.UKnotVector.Count - 1]);

                nurbsSurface.VKnotVector = new List<double>();
                nurbsSurface.VKnotVector.AddRange(knotsV);
                nurbsSurface.VKnotVector.Insert(0, nurbsSurface.VKnotVector[0]);
                nurbsSurface.VKnotVector.Add(nurbsSurface.VKnotVector[nurbsSurface.VKnotVector.Count - 1]);

                // The stored Degree is the reported value minus one, so 4 becomes 3; control point
                // counts are the grid's row and column counts.
                nurbsSurface.UNurbsProperties = new NurbsProperties { Degree = degreeU - 1, IsRational = isRational, NumberOfControlPoints = inPoints.GetLength(0), NumberOfKnots = nurbsSurface.UKnotVector.Count };
                nurbsSurface.VNurbsProperties = new NurbsProperties { Degree = degreeV - 1, IsRational = isRational, NumberOfControlPoints = inPoints.GetLength(1), NumberOfKnots = nurbsSurface.VKnotVector.Count };

                return nurbsSurface;
            }

        }
    }
}
