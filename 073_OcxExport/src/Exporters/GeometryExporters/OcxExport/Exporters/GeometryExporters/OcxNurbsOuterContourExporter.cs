/*
 * Converts the parameter-boundary edges of a trimmed patch's NURBS surface into OCX curves for its
 * outer contour. Export reads the U and V parameter ranges. For each edge not flagged as
 * degenerate, it takes the isocurve at that bound, pads its knot vector and turns its control
 * points into unit-weight OCX control points. It then names each curve after the face and collects
 * them in UMin, UMax, VMin, VMax order.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using Rhino.Geometry;
using System.Collections.Generic;
using System.Linq;
using OcxImport;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxExport.Exporters.GeometryExporters.OcxExport.Exporters.GeometryExporters
{
    /// <summary>
    /// Yields between zero and four curves per patch, one for each non-degenerate surface edge that
    /// returns a curve.
    /// </summary>
    public class OcxNurbsOuterContourExporter : OcxExporterBase<SurfaceTrimmedPatch, List<OcxConceptModel.OcxConceptModel.OcxCurve>>
    {
        /// <inheritdoc />
        public OcxNurbsOuterContourExporter(ExportData input) : base(input) { }

        /// <inheritdoc />
        protected override List<OcxCurve> Export(SurfaceTrimmedPatch patch)
        {
            // Returned empty when every edge is degenerate or no edge yields a curve.
            var curves = new List<OcxCurve>();
            // 获取参数范围（通用方式）
            patch.NurbsSurface.GetParameterRangeU(out double uMin, out double uMax);
            // The ends of each range pick the constant-parameter lines that bound the untrimmed
            // surface.
            patch.NurbsSurface.GetParameterRangeV(out double vMin, out double vMax);

            // 提取边界曲线（直接使用GetCurveAt）
            if (!patch.NurbsSurface.IsDegeneratedUStart)
            {
                // Isocurve at constant u = uMin, the edge at the U start, which is skipped when
                // IsDegeneratedUStart reports it collapsed.
                var rhinoCurveUMin = patch.NurbsSurface.GetCurveAt(EnumUVCoordinate.U_Coordinate, uMin);
                // A null result drops only this edge, and the remaining edges are still tried.
                if (rhinoCurveUMin != null)
                {
                    List<double> knots1 = rhinoCurveUMin.Knots.ToList();
                    // Repeating the first and last knot adds one end knot on each side. An order-4
                    // curve with 4 points and knots [0,0,0,1,1,1] becomes [0,0,0,0,1,1,1,1],
                    // giving 8 knots, which is points plus order. At least one knot is required,
                    // since index 0 is read.
                    knots1.Insert(0, knots1[0]);
                    knots1.Add(knots1[knots1.Count - 1]);
                    // Each control point is copied into a Point3D with weight 1, so the exported
                    // curve is non-rational, and the order is passed through unchanged.
                    OcxCurve curveUMin = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DList(rhinoCurveUMin.Points.Select(x =>
                    OcxCreate.GetControlPt3D(new Point3D(x.X, x.Y, x.Z)
                    , 1)).ToList(), knots1, rhinoCurveUMin.Order), false, null));
                    curveUMin.Name = patch.Face.Name + "_CurveUMin";
                    curves.Add(curveUMin);
                }
            }

            if (!patch.NurbsSurface.IsDegeneratedUEnd)
            {
                // Same steps as the UMin edge, taken at the upper U bound.
                var rhinoCurveUMax = patch.NurbsSurface.GetCurveAt(EnumUVCoordinate.U_Coordinate, uMax);
                if (rhinoCurveUMax != null)
                {
                    List<double> knots1 = rhinoCurveUMax.Knots.ToList();
                    knots1.Insert(0, knots1[0]);
                    knots1.Add(knots1[knots1.Count - 1]);
                    OcxCurve curveUMax = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DList(rhinoCurveUMax.Points.Select(x =>
                    OcxCreate.GetControlPt3D(new Point3D(x.X, x.Y, x.Z)
                    , 1)).ToList(), knots1, rhinoCurveUMax.Order), false, null));
                    curveUMax.Name = patch.Face.Name + "_CurveUMax";
                    curves.Add(curveUMax);
                }
            }

            if (!patch.NurbsSurface.IsDegeneratedVStart)
            {
                // Constant v = vMin, the edge at the V start.
                var rhinoCurveVMin = patch.NurbsSurface.GetCurveAt(EnumUVCoordinate.V_Coordinate, vMin);
                if (rhinoCurveVMin != null)
                {
                    List<double> knots1 = rhinoCurveVMin.Knots.ToList();
                    knots1.Insert(0, knots1[0]);
                    knots1.Add(knots1[knots1.Count - 1]);
                    OcxCurve curveVMin = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DList(rhinoCurveVMin.Points.Select(x =>
                    OcxCreate.GetControlPt3D(new Point3D(x.X, x.Y, x.Z)
                    , 1)).ToList(), knots1, rhinoCurveVMin.Order), false, null));
                    curveVMin.Name = patch.Face.Name + "_CurveVMin";
                    curves.Add(curveVMin);
                }
            }

            if (!patch.NurbsSurface.IsDegeneratedVEnd)
            {
                var rhinoCurveVMax = patch.NurbsSurface.GetCurveAt(EnumUVCoordinate.V_Coordinate, vMax);
                if (rhinoCurveVMax != null)
                {
                    List<double> knots1 = rhinoCurveVMax.Knots.ToList();
                    knots1.Insert(0, knots1[0]);
                    knots1.Add(knots1[knots1.Count - 1]);
                    OcxCurve curveVMax = OcxCurveWithId(OcxImport.OcxCreate.GetOcxCurve(OcxCreate.GetNurbs3DList(rhinoCurveVMax.Points.Select(x =>
                    OcxCreate.GetControlPt3D(new Point3D(x.X, x.Y, x.Z)
                    , 1)).ToList(), knots1, rhinoCurveVMax.Order), false, null));
                    curveVMax.Name = patch.Face.Name + "_CurveVMax";
                    curves.Add(curveVMax);
                }
            }

            return curves;
        }
    }
}
