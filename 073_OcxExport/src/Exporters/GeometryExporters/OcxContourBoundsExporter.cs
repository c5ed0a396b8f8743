/*
 * Wraps a pair of 3D points into ContourBounds, taking the first tuple item as the contour start
 * and the second as its end, with no checks.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using System;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxContourBoundsExporter : OcxExporterBase<Tuple<Point3D, Point3D>, ContourBounds>
    {
        public OcxContourBoundsExporter(ExportData input) : base(input) { }

        protected override ContourBounds Export(Tuple<Point3D, Point3D> endPoints)
        {
            return new ContourBounds { ContourStart = endPoints.Item1, ContourEnd = endPoints.Item2 };
        }
    }
}
