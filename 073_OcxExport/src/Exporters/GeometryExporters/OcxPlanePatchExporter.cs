/*
 * Builds an OCX plane from a surface patch by sampling its point and normal at parameter (0, 0). A
 * null patch gives null.
 */
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;

namespace OcxExport.Exporters.GeometryExporters
{
    public class OcxPlanePatchExporter : OcxExporterBase<SurfacePatch, Plane3D>
    {
        public OcxPlanePatchExporter(ExportData input) : base(input)
        {
        }

        protected override Plane3D Export(SurfacePatch modelPlanePatch)
        {
            if (modelPlanePatch == null)
            {
                return null;
            }

            var ocxPlane3D = GetOcxGeometryRepresentation<Plane3D>("", "surface");
            // Origin and normal both come from parameter (0, 0), so the plane touches the patch at
            // that corner.
            ocxPlane3D.Origin = modelPlanePatch.GetPoint3D(0, 0);

            (ocxPlane3D as SurfaceBase).Normal = modelPlanePatch.GetNormal(0, 0);

            return ocxPlane3D;
        }
    }
}
