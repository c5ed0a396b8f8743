/*
 * Turns a plate seam into a named seam concept whose curve is one curve built from NURBS pieces,
 * and returns the seam paired with the plate seam's name. The curve comes from the seam's segment
 * splines when segments exist or can be created, and otherwise from its raw curve points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Hull.CsisModel;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using OcxImport;
using Seam = OcxConceptModel.OcxConceptModel.Seam;

namespace OcxExport.Exporters
{
    public class OcxPlateSeamExporter : OcxExporterBase<PlateSeam, Tuple<string, Seam>>
    {
        public OcxPlateSeamExporter(ExportData input) : base(input)
        {
        }

        protected override Tuple<string, Seam> Export(PlateSeam plateSeam)
        {
            Seam ocxSeam = GetOcxConcept<Seam>(plateSeam.Name, "seam");

            var curve = plateSeam.GetCurve();

            // Segments are built on demand only when the curve has none; if creation still yields
            // none, the else branch fits NURBS through the curve points instead.
            if (curve.Segments.Count == 0)
                curve.CreateCurveSegments();

            if (curve.Segments.Count > 0)
            {
                var nurbsList = new List<Nurbs3D>();
                // The NURBS lists of all segments are appended in segment order, so the exported
                // curve runs from the first segment to the last.
                foreach (var segment in curve.Segments)
                {
                    nurbsList.AddRange(OcxCreate.GetNurbs3DListFromSpline3D(segment.Spline3D));
                }

                ocxSeam.Curve = OcxCurveWithId(OcxCreate.GetOcxCurve(nurbsList));
            }
            else
            {
                ocxSeam.Curve = OcxCurveWithId(OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DListFromPoints(curve.CurvePoints.Select(a => a.Point3D).ToArray())));
            }

            return new Tuple<string, Seam>(plateSeam.Name, ocxSeam);
        }
    }
}
