/*
 * Creates the single global OCX coordinate system. Its frame tables come straight from the frame
 * table exporter, and its transformation is the identity frame at the origin.
 */
using OcxConceptModel.OcxConceptModel;
using OcxExport.Model;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Model;

namespace OcxExport.Exporters;

public class OcxCoordinateSystemExporter
    : OcxExporterBase<PluginWorkspace, CoordinateSystem>
{
    public OcxCoordinateSystemExporter(ExportData input)
        : base(input) { }

    protected override CoordinateSystem Export(PluginWorkspace workspace)
    {
        var frameTableExporter = ExporterFactory.Create<OcxFrameTableExporter>();
        // An empty name and object type make SetBaseAttributes fall back to the type name as the
        // id category and to a generated name.
        var coordinateSystem = GetOcxConcept<CoordinateSystem>("", "");

        coordinateSystem.FrameTables = frameTableExporter.ExportFunc(workspace);
        coordinateSystem.IsGlobal = true;
        // The primary axis is X and the secondary axis is Y, both at the origin, so no
        // transformation is applied to global coordinates.
        coordinateSystem.Transformation = new Transformation()
        {
            Origin = new Point3D(0.0, 0.0, 0.0),
            PrimaryAxis = new Vector3D(1.0, 0.0, 0.0),
            SecondaryAxis = new Vector3D(0.0, 1.0, 0.0),
        };

        return coordinateSystem;
    }
}
